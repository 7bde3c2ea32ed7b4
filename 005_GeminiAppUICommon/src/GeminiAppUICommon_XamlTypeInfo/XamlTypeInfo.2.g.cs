namespace GeminiAppUICommon.GeminiAppUICommon_XamlTypeInfo
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media;

    internal partial class XamlTypeInfoProvider
    {
        private List<IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (this._otherProviders == null)
                {
                    var otherProviders = new List<IXamlMetadataProvider>();
                    IXamlMetadataProvider otherProvider;
                    otherProvider = new global::Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    otherProvider = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Core_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    otherProvider = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_DataGrid_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    otherProvider = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Input_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    otherProvider = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Layout_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    otherProvider = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Markdown_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    otherProvider = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Media_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    otherProvider = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    otherProvider = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(otherProvider);
                    this._otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        private IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            IXamlType xamlType = null;
            IXamlType returnIfNoConstructible = null;
            foreach (IXamlMetadataProvider provider in this.OtherProviders)
            {
                xamlType = provider.GetXamlType(typeName);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnIfNoConstructible = xamlType;
                }
            }
            return returnIfNoConstructible;
        }

        private IXamlType CheckOtherMetadataProvidersForType(Type type)
        {
            IXamlType xamlType = null;
            IXamlType returnIfNoConstructible = null;
            foreach (IXamlMetadataProvider provider in this.OtherProviders)
            {
                xamlType = provider.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnIfNoConstructible = xamlType;
                }
            }
            return returnIfNoConstructible;
        }

    private object get_0_StylusPressureCurveEditor_Delegate(object instance)
    {
        var that = (global::gemini_ui.StylusPressureCurveEditor)instance;
        return that.Delegate;
    }
    private void set_0_StylusPressureCurveEditor_Delegate(object instance, object Value)
    {
        var that = (global::gemini_ui.StylusPressureCurveEditor)instance;
        that.Delegate = (global::gemini_ui.IStylusPressureCurveEditorDelegate)Value;
    }
    private object get_1_BottomHudViewContainer_HideBottomBarEvent(object instance)
    {
        var that = (global::GeminiAppUICommon.BottomHudViewContainer)instance;
        return that.HideBottomBarEvent;
    }
    private void set_1_BottomHudViewContainer_HideBottomBarEvent(object instance, object Value)
    {
        var that = (global::GeminiAppUICommon.BottomHudViewContainer)instance;
        that.HideBottomBarEvent = (global::System.Action)Value;
    }
    private object get_2_WebView2_CanGoBack(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        return that.CanGoBack;
    }
    private void set_2_WebView2_CanGoBack(object instance, object Value)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        that.CanGoBack = (global::System.Boolean)Value;
    }
    private object get_3_WebView2_CanGoForward(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        return that.CanGoForward;
    }
    private void set_3_WebView2_CanGoForward(object instance, object Value)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        that.CanGoForward = (global::System.Boolean)Value;
    }
    private object get_4_WebView2_CoreWebView2(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        return that.CoreWebView2;
    }
    private object get_5_WebView2_DefaultBackgroundColor(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        return that.DefaultBackgroundColor;
    }
    private void set_5_WebView2_DefaultBackgroundColor(object instance, object Value)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        that.DefaultBackgroundColor = (global::Windows.UI.Color)Value;
    }
    private object get_6_WebView2_Source(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        return that.Source;
    }
    private void set_6_WebView2_Source(object instance, object Value)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
        that.Source = (global::System.Uri)Value;
    }
    private object get_7_ProgressBar_IsIndeterminate(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
        return that.IsIndeterminate;
    }
    private void set_7_ProgressBar_IsIndeterminate(object instance, object Value)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
        that.IsIndeterminate = (global::System.Boolean)Value;
    }
    private object get_8_SpectrumCircleLoader_Size(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        return that.Size;
    }
    private void set_8_SpectrumCircleLoader_Size(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        that.Size = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoaderSize)Value;
    }
    private object get_9_SpectrumCircleLoader_AnimateForever(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        return that.AnimateForever;
    }
    private void set_9_SpectrumCircleLoader_AnimateForever(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        that.AnimateForever = (global::System.Boolean)Value;
    }
    private object get_10_SpectrumCircleLoader_Start(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        return that.Start;
    }
    private void set_10_SpectrumCircleLoader_Start(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        that.Start = (global::System.Double)Value;
    }
    private object get_11_SpectrumCircleLoader_Outline(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        return that.Outline;
    }
    private void set_11_SpectrumCircleLoader_Outline(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        that.Outline = (global::Microsoft.UI.Xaml.Media.Brush)Value;
    }
    private object get_12_SpectrumCircleLoader_Thickness(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        return that.Thickness;
    }
    private void set_12_SpectrumCircleLoader_Thickness(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        that.Thickness = (global::System.Double)Value;
    }
    private object get_13_SpectrumCircleLoader_IsOverColor(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        return that.IsOverColor;
    }
    private void set_13_SpectrumCircleLoader_IsOverColor(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader)instance;
        that.IsOverColor = (global::System.Boolean)Value;
    }
    private object get_14_ProgressBar_ShowError(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
        return that.ShowError;
    }
    private void set_14_ProgressBar_ShowError(object instance, object Value)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
        that.ShowError = (global::System.Boolean)Value;
    }
    private object get_15_ProgressBar_ShowPaused(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
        return that.ShowPaused;
    }
    private void set_15_ProgressBar_ShowPaused(object instance, object Value)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
        that.ShowPaused = (global::System.Boolean)Value;
    }
    private object get_16_ProgressBar_TemplateSettings(object instance)
    {
        var that = (global::Microsoft.UI.Xaml.Controls.ProgressBar)instance;
        return that.TemplateSettings;
    }
    private object get_17_DropShadowPanel_ShadowOpacity(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.ShadowOpacity;
    }
    private void set_17_DropShadowPanel_ShadowOpacity(object instance, object Value)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        that.ShadowOpacity = (global::System.Double)Value;
    }
    private object get_18_DropShadowPanel_DropShadow(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.DropShadow;
    }
    private object get_19_DropShadowPanel_Mask(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.Mask;
    }
    private void set_19_DropShadowPanel_Mask(object instance, object Value)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        that.Mask = (global::Microsoft.UI.Composition.CompositionBrush)Value;
    }
    private object get_20_DropShadowPanel_BlurRadius(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.BlurRadius;
    }
    private void set_20_DropShadowPanel_BlurRadius(object instance, object Value)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        that.BlurRadius = (global::System.Double)Value;
    }
    private object get_21_DropShadowPanel_Color(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.Color;
    }
    private void set_21_DropShadowPanel_Color(object instance, object Value)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        that.Color = (global::Windows.UI.Color)Value;
    }
    private object get_22_DropShadowPanel_OffsetX(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.OffsetX;
    }
    private void set_22_DropShadowPanel_OffsetX(object instance, object Value)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        that.OffsetX = (global::System.Double)Value;
    }
    private object get_23_DropShadowPanel_OffsetY(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.OffsetY;
    }
    private void set_23_DropShadowPanel_OffsetY(object instance, object Value)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        that.OffsetY = (global::System.Double)Value;
    }
    private object get_24_DropShadowPanel_OffsetZ(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.OffsetZ;
    }
    private void set_24_DropShadowPanel_OffsetZ(object instance, object Value)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        that.OffsetZ = (global::System.Double)Value;
    }
    private object get_25_DropShadowPanel_IsMasked(object instance)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        return that.IsMasked;
    }
    private void set_25_DropShadowPanel_IsMasked(object instance, object Value)
    {
        var that = (global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel)instance;
        that.IsMasked = (global::System.Boolean)Value;
    }
    private object get_26_ColorPanelContainer_PanelContentUpdatedEvent(object instance)
    {
        var that = (global::GeminiAppUICommon.ColorPanelContainer)instance;
        return that.PanelContentUpdatedEvent;
    }
    private void set_26_ColorPanelContainer_PanelContentUpdatedEvent(object instance, object Value)
    {
        var that = (global::GeminiAppUICommon.ColorPanelContainer)instance;
        that.PanelContentUpdatedEvent = (global::gemini_ui.PanelContentUpdatedHandler)Value;
    }
    private object get_27_ColorPanelContainer_UpdateHeaderEvent(object instance)
    {
        var that = (global::GeminiAppUICommon.ColorPanelContainer)instance;
        return that.UpdateHeaderEvent;
    }
    private void set_27_ColorPanelContainer_UpdateHeaderEvent(object instance, object Value)
    {
        var that = (global::GeminiAppUICommon.ColorPanelContainer)instance;
        that.UpdateHeaderEvent = (global::gemini_ui.UpdateHeaderHandler)Value;
    }
    private object get_28_CanvasView_IsDocumentUndergoingRotation(object instance)
    {
        var that = (global::GeminiAppUICommon.CanvasView)instance;
        return that.IsDocumentUndergoingRotation;
    }
    private void set_28_CanvasView_IsDocumentUndergoingRotation(object instance, object Value)
    {
        var that = (global::GeminiAppUICommon.CanvasView)instance;
        that.IsDocumentUndergoingRotation = (global::System.Boolean)Value;
    }
    private object get_29_SpectrumTooltip_IsIconShown(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumTooltip)instance;
        return that.IsIconShown;
    }
    private void set_29_SpectrumTooltip_IsIconShown(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumTooltip)instance;
        that.IsIconShown = (global::System.Boolean)Value;
    }
    private object get_30_SpectrumTooltip_Text(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumTooltip)instance;
        return that.Text;
    }
    private void set_30_SpectrumTooltip_Text(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumTooltip)instance;
        that.Text = (global::System.String)Value;
    }
    private object get_31_SpectrumTooltip_Type(object instance)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumTooltip)instance;
        return that.Type;
    }
    private void set_31_SpectrumTooltip_Type(object instance, object Value)
    {
        var that = (global::Adobe.SpectrumComponents.Controls.SpectrumTooltip)instance;
        that.Type = (global::Adobe.SpectrumComponents.Controls.SpectrumToolTipType)Value;
    }
    private object get_32_Thickness_Left(object instance)
    {
        global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
        return that.Left;
    }
    private void set_32_Thickness_Left(object instance, object Value)
    {
        global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
        that.Left = (global::System.Double)Value;
    }
    private object get_33_Thickness_Top(object instance)
    {
        global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
        return that.Top;
    }
    private void set_33_Thickness_Top(object instance, object Value)
    {
        global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
        that.Top = (global::System.Double)Value;
    }
    private object get_34_Thickness_Right(object instance)
    {
        global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
        return that.Right;
    }
    private void set_34_Thickness_Right(object instance, object Value)
    {
        global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
        that.Right = (global::System.Double)Value;
    }
    private object get_35_Thickness_Bottom(object instance)
    {
        global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
        return that.Bottom;
    }
    private void set_35_Thickness_Bottom(object instance, object Value)
    {
        global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
        that.Bottom = (global::System.Double)Value;
    }
    private object get_36_DocumentBrowser_DisplaySource(object instance)
    {
        var that = (global::gemini_ui.DocumentBrowser)instance;
        return that.DisplaySource;
    }
    private void set_36_DocumentBrowser_DisplaySource(object instance, object Value)
    {
        var that = (global::gemini_ui.DocumentBrowser)instance;
        that.DisplaySource = (global::gemini_uwp_bridge.athena_model.OrganizerDisplaySource)Value;
    }
    private object get_37_DocumentBrowser_SortControlsDataSource(object instance)
    {
        var that = (global::gemini_ui.DocumentBrowser)instance;
        return that.SortControlsDataSource;
    }
    private void set_37_DocumentBrowser_SortControlsDataSource(object instance, object Value)
    {
        var that = (global::gemini_ui.DocumentBrowser)instance;
        that.SortControlsDataSource = (global::gemini_ui.ISortControlsDataSource)Value;
    }
    private object get_38_DocumentBrowser_ActiveView(object instance)
    {
        var that = (global::gemini_ui.DocumentBrowser)instance;
        return that.ActiveView;
    }
    private void set_38_DocumentBrowser_ActiveView(object instance, object Value)
    {
        var that = (global::gemini_ui.DocumentBrowser)instance;
        that.ActiveView = (global::gemini_uwp_bridge.DocumentViewPresenter)Value;
    }
    private object get_39_DocumentBrowser_Documents(object instance)
    {
        var that = (global::gemini_ui.DocumentBrowser)instance;
        return that.Documents;
    }
    private void set_39_DocumentBrowser_Documents(object instance, object Value)
    {
        var that = (global::gemini_ui.DocumentBrowser)instance;
        that.Documents = (global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.Document>)Value;
    }
    private object get_40_Document_LocalId(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.LocalId;
    }
    private void set_40_Document_LocalId(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.LocalId = (global::System.String)Value;
    }
    private object get_41_Document_CloudId(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.CloudId;
    }
    private void set_41_Document_CloudId(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.CloudId = (global::System.String)Value;
    }
    private object get_42_Document_Name(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.Name;
    }
    private void set_42_Document_Name(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.Name = (global::System.String)Value;
    }
    private object get_43_Document_Path(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.Path;
    }
    private void set_43_Document_Path(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.Path = (global::System.String)Value;
    }
    private object get_44_Document_RepositoryId(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.RepositoryId;
    }
    private void set_44_Document_RepositoryId(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.RepositoryId = (global::System.String)Value;
    }
    private object get_45_Document_Index(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.Index;
    }
    private void set_45_Document_Index(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.Index = (global::System.String)Value;
    }
    private object get_46_Document_InBatchOperationsMode(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.InBatchOperationsMode;
    }
    private void set_46_Document_InBatchOperationsMode(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.InBatchOperationsMode = (global::System.Boolean)Value;
    }
    private object get_47_Document_BatchOperationsDocumentSelectCheckboxVisible(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.BatchOperationsDocumentSelectCheckboxVisible;
    }
    private void set_47_Document_BatchOperationsDocumentSelectCheckboxVisible(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.BatchOperationsDocumentSelectCheckboxVisible = (global::System.Boolean)Value;
    }
    private object get_48_Document_BatchOperationsDocumentSelectCheckboxChecked(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.BatchOperationsDocumentSelectCheckboxChecked;
    }
    private void set_48_Document_BatchOperationsDocumentSelectCheckboxChecked(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.BatchOperationsDocumentSelectCheckboxChecked = (global::System.Boolean)Value;
    }
    private object get_49_Document_IsPinned(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsPinned;
    }
    private void set_49_Document_IsPinned(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsPinned = (global::System.Boolean)Value;
    }
    private object get_50_Document_IsEnabled(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsEnabled;
    }
    private void set_50_Document_IsEnabled(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsEnabled = (global::System.Boolean)Value;
    }
    private object get_51_Document_CanDragItem(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.CanDragItem;
    }
    private void set_51_Document_CanDragItem(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.CanDragItem = (global::System.Boolean)Value;
    }
    private object get_52_Document_IsPartialDim(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsPartialDim;
    }
    private void set_52_Document_IsPartialDim(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsPartialDim = (global::System.Boolean)Value;
    }
    private object get_53_Document_IsShowMoreButtonVisible(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsShowMoreButtonVisible;
    }
    private void set_53_Document_IsShowMoreButtonVisible(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsShowMoreButtonVisible = (global::Microsoft.UI.Xaml.Visibility)Value;
    }
    private object get_54_Document_Opacity(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.Opacity;
    }
    private void set_54_Document_Opacity(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.Opacity = (global::System.Double)Value;
    }
    private object get_55_Document_ThumbnailRendition(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.ThumbnailRendition;
    }
    private void set_55_Document_ThumbnailRendition(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.ThumbnailRendition = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
    }
    private object get_56_Document_RenditionImageHeight(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.RenditionImageHeight;
    }
    private void set_56_Document_RenditionImageHeight(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.RenditionImageHeight = (global::System.Double)Value;
    }
    private object get_57_Document_RenditionImageWidth(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.RenditionImageWidth;
    }
    private void set_57_Document_RenditionImageWidth(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.RenditionImageWidth = (global::System.Double)Value;
    }
    private object get_58_Document_CreatedDate(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.CreatedDate;
    }
    private void set_58_Document_CreatedDate(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.CreatedDate = (global::System.String)Value;
    }
    private object get_59_Document_ModifiedDate(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.ModifiedDate;
    }
    private void set_59_Document_ModifiedDate(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.ModifiedDate = (global::System.String)Value;
    }
    private object get_60_Document_SharedDate(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.SharedDate;
    }
    private void set_60_Document_SharedDate(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.SharedDate = (global::System.String)Value;
    }
    private object get_61_Document_Location(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.Location;
    }
    private void set_61_Document_Location(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.Location = (global::System.String)Value;
    }
    private object get_62_Document_AssetSize(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.AssetSize;
    }
    private void set_62_Document_AssetSize(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.AssetSize = (global::System.String)Value;
    }
    private object get_63_Document_AutomationId(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.AutomationId;
    }
    private void set_63_Document_AutomationId(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.AutomationId = (global::System.String)Value;
    }
    private object get_64_Document_AutomationName(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.AutomationName;
    }
    private void set_64_Document_AutomationName(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.AutomationName = (global::System.String)Value;
    }
    private object get_65_Document_BadgeAutomationId(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.BadgeAutomationId;
    }
    private void set_65_Document_BadgeAutomationId(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.BadgeAutomationId = (global::System.String)Value;
    }
    private object get_66_Document_BadgeAutomationName(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.BadgeAutomationName;
    }
    private void set_66_Document_BadgeAutomationName(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.BadgeAutomationName = (global::System.String)Value;
    }
    private object get_67_Document_CheckerboardVisibility(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.CheckerboardVisibility;
    }
    private void set_67_Document_CheckerboardVisibility(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.CheckerboardVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
    }
    private object get_68_Document_IsSyncStatusVisible(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsSyncStatusVisible;
    }
    private void set_68_Document_IsSyncStatusVisible(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsSyncStatusVisible = (global::Microsoft.UI.Xaml.Visibility)Value;
    }
    private object get_69_Document_ImageBrushStretch(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.ImageBrushStretch;
    }
    private void set_69_Document_ImageBrushStretch(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.ImageBrushStretch = (global::Microsoft.UI.Xaml.Media.Stretch)Value;
    }
    private object get_70_Document_IsCreateDateVisibile(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsCreateDateVisibile;
    }
    private void set_70_Document_IsCreateDateVisibile(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsCreateDateVisibile = (global::Microsoft.UI.Xaml.Visibility)Value;
    }
    private object get_71_Document_IsModifyDateVisibile(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsModifyDateVisibile;
    }
    private void set_71_Document_IsModifyDateVisibile(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsModifyDateVisibile = (global::Microsoft.UI.Xaml.Visibility)Value;
    }
    private object get_72_Document_IsSharedDateVisibile(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsSharedDateVisibile;
    }
    private void set_72_Document_IsSharedDateVisibile(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsSharedDateVisibile = (global::Microsoft.UI.Xaml.Visibility)Value;
    }
    private object get_73_Document_IsLocationVisible(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsLocationVisible;
    }
    private void set_73_Document_IsLocationVisible(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.IsLocationVisible = (global::Microsoft.UI.Xaml.Visibility)Value;
    }
    private object get_74_Document_DateWidth(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.DateWidth;
    }
    private void set_74_Document_DateWidth(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.DateWidth = (global::System.Double)Value;
    }
    private object get_75_Document_SortOrder(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.SortOrder;
    }
    private void set_75_Document_SortOrder(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.SortOrder = (global::gemini_uwp_bridge.athena_model.SortOrder)Value;
    }
    private object get_76_Document_Type(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.Type;
    }
    private void set_76_Document_Type(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.Type = (global::gemini_uwp_bridge.AssetType)Value;
    }
    private object get_77_Document_DocumentBrowserOrientation(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.DocumentBrowserOrientation;
    }
    private void set_77_Document_DocumentBrowserOrientation(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.DocumentBrowserOrientation = (global::gemini_uwp_bridge.DocumentViewPresenter)Value;
    }
    private object get_78_Document_SyncStatus(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.SyncStatus;
    }
    private void set_78_Document_SyncStatus(object instance, object Value)
    {
        var that = (global::gemini_ui.Document)instance;
        that.SyncStatus = (global::gemini_uwp_bridge.DocumentSyncStatus)Value;
    }
    private object get_79_Document_IsNormalHomeStorageDocument(object instance)
    {
        var that = (global::gemini_ui.Document)instance;
        return that.IsNormalHomeStorageDocument;
    }
    private object get_80_HeaderView_SortSource(object instance)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        return that.SortSource;
    }
    private void set_80_HeaderView_SortSource(object instance, object Value)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        that.SortSource = (global::gemini_ui.ISortControlsDataSource)Value;
    }
    private object get_81_HeaderView_IsFolderButtonVisible(object instance)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        return that.IsFolderButtonVisible;
    }
    private void set_81_HeaderView_IsFolderButtonVisible(object instance, object Value)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        that.IsFolderButtonVisible = (global::System.Boolean)Value;
    }
    private object get_82_HeaderView_IsFolderButtonEnabled(object instance)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        return that.IsFolderButtonEnabled;
    }
    private void set_82_HeaderView_IsFolderButtonEnabled(object instance, object Value)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        that.IsFolderButtonEnabled = (global::System.Boolean)Value;
    }
    private object get_83_HeaderView_IsBreadCrumbVisible(object instance)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        return that.IsBreadCrumbVisible;
    }
    private void set_83_HeaderView_IsBreadCrumbVisible(object instance, object Value)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        that.IsBreadCrumbVisible = (global::System.Boolean)Value;
    }
    private object get_84_HeaderView_IsSortPanelVisible(object instance)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        return that.IsSortPanelVisible;
    }
    private void set_84_HeaderView_IsSortPanelVisible(object instance, object Value)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        that.IsSortPanelVisible = (global::System.Boolean)Value;
    }
    private object get_85_HeaderView_IsForSharedAssets(object instance)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        return that.IsForSharedAssets;
    }
    private void set_85_HeaderView_IsForSharedAssets(object instance, object Value)
    {
        var that = (global::gemini_ui.HeaderView)instance;
        that.IsForSharedAssets = (global::System.Boolean)Value;
    }

    }
}
