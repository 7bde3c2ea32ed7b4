namespace GeminiAppUICommon.GeminiAppUICommon_XamlTypeInfo
{
    using global::System.CodeDom.Compiler;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Markup;

    [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
    [DebuggerNonUserCode]
    internal partial class XamlTypeInfoProvider
    {
        private IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;
            switch (longMemberName)
            {
            case "gemini_ui.StylusPressureCurveEditor.Delegate":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.StylusPressureCurveEditor");
                xamlMember = new XamlMember(this, "Delegate", "gemini_ui.IStylusPressureCurveEditorDelegate");
                xamlMember.Getter = get_0_StylusPressureCurveEditor_Delegate;
                xamlMember.Setter = set_0_StylusPressureCurveEditor_Delegate;
                break;

            case "GeminiAppUICommon.BottomHudViewContainer.HideBottomBarEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BottomHudViewContainer");
                xamlMember = new XamlMember(this, "HideBottomBarEvent", "System.Action");
                xamlMember.Getter = get_1_BottomHudViewContainer_HideBottomBarEvent;
                xamlMember.Setter = set_1_BottomHudViewContainer_HideBottomBarEvent;
                break;

            case "Microsoft.UI.Xaml.Controls.WebView2.CanGoBack":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new XamlMember(this, "CanGoBack", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_2_WebView2_CanGoBack;
                xamlMember.Setter = set_2_WebView2_CanGoBack;
                break;

            case "Microsoft.UI.Xaml.Controls.WebView2.CanGoForward":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new XamlMember(this, "CanGoForward", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_3_WebView2_CanGoForward;
                xamlMember.Setter = set_3_WebView2_CanGoForward;
                break;

            case "Microsoft.UI.Xaml.Controls.WebView2.CoreWebView2":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new XamlMember(this, "CoreWebView2", "Microsoft.Web.WebView2.Core.CoreWebView2");
                xamlMember.Getter = get_4_WebView2_CoreWebView2;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.WebView2.DefaultBackgroundColor":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new XamlMember(this, "DefaultBackgroundColor", "Windows.UI.Color");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_5_WebView2_DefaultBackgroundColor;
                xamlMember.Setter = set_5_WebView2_DefaultBackgroundColor;
                break;

            case "Microsoft.UI.Xaml.Controls.WebView2.Source":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.WebView2");
                xamlMember = new XamlMember(this, "Source", "System.Uri");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_6_WebView2_Source;
                xamlMember.Setter = set_6_WebView2_Source;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressBar.IsIndeterminate":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new XamlMember(this, "IsIndeterminate", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_7_ProgressBar_IsIndeterminate;
                xamlMember.Setter = set_7_ProgressBar_IsIndeterminate;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCircleLoader.Size":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCircleLoader");
                xamlMember = new XamlMember(this, "Size", "Adobe.SpectrumComponents.Controls.SpectrumCircleLoaderSize");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_8_SpectrumCircleLoader_Size;
                xamlMember.Setter = set_8_SpectrumCircleLoader_Size;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCircleLoader.AnimateForever":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCircleLoader");
                xamlMember = new XamlMember(this, "AnimateForever", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_9_SpectrumCircleLoader_AnimateForever;
                xamlMember.Setter = set_9_SpectrumCircleLoader_AnimateForever;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCircleLoader.Start":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCircleLoader");
                xamlMember = new XamlMember(this, "Start", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_10_SpectrumCircleLoader_Start;
                xamlMember.Setter = set_10_SpectrumCircleLoader_Start;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCircleLoader.Outline":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCircleLoader");
                xamlMember = new XamlMember(this, "Outline", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_11_SpectrumCircleLoader_Outline;
                xamlMember.Setter = set_11_SpectrumCircleLoader_Outline;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCircleLoader.Thickness":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCircleLoader");
                xamlMember = new XamlMember(this, "Thickness", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_12_SpectrumCircleLoader_Thickness;
                xamlMember.Setter = set_12_SpectrumCircleLoader_Thickness;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCircleLoader.IsOverColor":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCircleLoader");
                xamlMember = new XamlMember(this, "IsOverColor", "Boolean");
                xamlMember.Getter = get_13_SpectrumCircleLoader_IsOverColor;
                xamlMember.Setter = set_13_SpectrumCircleLoader_IsOverColor;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowError":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new XamlMember(this, "ShowError", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_14_ProgressBar_ShowError;
                xamlMember.Setter = set_14_ProgressBar_ShowError;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressBar.ShowPaused":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new XamlMember(this, "ShowPaused", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_15_ProgressBar_ShowPaused;
                xamlMember.Setter = set_15_ProgressBar_ShowPaused;
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressBar.TemplateSettings":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar");
                xamlMember = new XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressBarTemplateSettings");
                xamlMember.Getter = get_16_ProgressBar_TemplateSettings;
                xamlMember.SetIsReadOnly();
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.ShadowOpacity":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "ShadowOpacity", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_17_DropShadowPanel_ShadowOpacity;
                xamlMember.Setter = set_17_DropShadowPanel_ShadowOpacity;
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.DropShadow":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "DropShadow", "Microsoft.UI.Composition.DropShadow");
                xamlMember.Getter = get_18_DropShadowPanel_DropShadow;
                xamlMember.SetIsReadOnly();
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.Mask":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "Mask", "Microsoft.UI.Composition.CompositionBrush");
                xamlMember.Getter = get_19_DropShadowPanel_Mask;
                xamlMember.Setter = set_19_DropShadowPanel_Mask;
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.BlurRadius":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "BlurRadius", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_20_DropShadowPanel_BlurRadius;
                xamlMember.Setter = set_20_DropShadowPanel_BlurRadius;
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.Color":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "Color", "Windows.UI.Color");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_21_DropShadowPanel_Color;
                xamlMember.Setter = set_21_DropShadowPanel_Color;
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.OffsetX":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "OffsetX", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_22_DropShadowPanel_OffsetX;
                xamlMember.Setter = set_22_DropShadowPanel_OffsetX;
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.OffsetY":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "OffsetY", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_23_DropShadowPanel_OffsetY;
                xamlMember.Setter = set_23_DropShadowPanel_OffsetY;
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.OffsetZ":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "OffsetZ", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_24_DropShadowPanel_OffsetZ;
                xamlMember.Setter = set_24_DropShadowPanel_OffsetZ;
                break;

            case "CommunityToolkit.WinUI.UI.Controls.DropShadowPanel.IsMasked":
                _ = (XamlUserType)this.GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.DropShadowPanel");
                xamlMember = new XamlMember(this, "IsMasked", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_25_DropShadowPanel_IsMasked;
                xamlMember.Setter = set_25_DropShadowPanel_IsMasked;
                break;

            case "GeminiAppUICommon.ColorPanelContainer.PanelContentUpdatedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ColorPanelContainer");
                xamlMember = new XamlMember(this, "PanelContentUpdatedEvent", "gemini_ui.PanelContentUpdatedHandler");
                xamlMember.Getter = get_26_ColorPanelContainer_PanelContentUpdatedEvent;
                xamlMember.Setter = set_26_ColorPanelContainer_PanelContentUpdatedEvent;
                break;

            case "GeminiAppUICommon.ColorPanelContainer.UpdateHeaderEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ColorPanelContainer");
                xamlMember = new XamlMember(this, "UpdateHeaderEvent", "gemini_ui.UpdateHeaderHandler");
                xamlMember.Getter = get_27_ColorPanelContainer_UpdateHeaderEvent;
                xamlMember.Setter = set_27_ColorPanelContainer_UpdateHeaderEvent;
                break;

            case "GeminiAppUICommon.CanvasView.IsDocumentUndergoingRotation":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.CanvasView");
                xamlMember = new XamlMember(this, "IsDocumentUndergoingRotation", "Boolean");
                xamlMember.Getter = get_28_CanvasView_IsDocumentUndergoingRotation;
                xamlMember.Setter = set_28_CanvasView_IsDocumentUndergoingRotation;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTooltip.IsIconShown":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTooltip");
                xamlMember = new XamlMember(this, "IsIconShown", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_29_SpectrumTooltip_IsIconShown;
                xamlMember.Setter = set_29_SpectrumTooltip_IsIconShown;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTooltip.Text":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTooltip");
                xamlMember = new XamlMember(this, "Text", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_30_SpectrumTooltip_Text;
                xamlMember.Setter = set_30_SpectrumTooltip_Text;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTooltip.Type":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTooltip");
                xamlMember = new XamlMember(this, "Type", "Adobe.SpectrumComponents.Controls.SpectrumToolTipType");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_31_SpectrumTooltip_Type;
                xamlMember.Setter = set_31_SpectrumTooltip_Type;
                break;

            case "Microsoft.UI.Xaml.Thickness.Left":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new XamlMember(this, "Left", "Double");
                xamlMember.Getter = get_32_Thickness_Left;
                xamlMember.Setter = set_32_Thickness_Left;
                break;

            case "Microsoft.UI.Xaml.Thickness.Top":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new XamlMember(this, "Top", "Double");
                xamlMember.Getter = get_33_Thickness_Top;
                xamlMember.Setter = set_33_Thickness_Top;
                break;

            case "Microsoft.UI.Xaml.Thickness.Right":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new XamlMember(this, "Right", "Double");
                xamlMember.Getter = get_34_Thickness_Right;
                xamlMember.Setter = set_34_Thickness_Right;
                break;

            case "Microsoft.UI.Xaml.Thickness.Bottom":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                xamlMember = new XamlMember(this, "Bottom", "Double");
                xamlMember.Getter = get_35_Thickness_Bottom;
                xamlMember.Setter = set_35_Thickness_Bottom;
                break;

            case "gemini_ui.DocumentBrowser.DisplaySource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.DocumentBrowser");
                xamlMember = new XamlMember(this, "DisplaySource", "gemini_uwp_bridge.athena_model.OrganizerDisplaySource");
                xamlMember.Getter = get_36_DocumentBrowser_DisplaySource;
                xamlMember.Setter = set_36_DocumentBrowser_DisplaySource;
                break;

            case "gemini_ui.DocumentBrowser.SortControlsDataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.DocumentBrowser");
                xamlMember = new XamlMember(this, "SortControlsDataSource", "gemini_ui.ISortControlsDataSource");
                xamlMember.Getter = get_37_DocumentBrowser_SortControlsDataSource;
                xamlMember.Setter = set_37_DocumentBrowser_SortControlsDataSource;
                break;

            case "gemini_ui.DocumentBrowser.ActiveView":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.DocumentBrowser");
                xamlMember = new XamlMember(this, "ActiveView", "gemini_uwp_bridge.DocumentViewPresenter");
                xamlMember.Getter = get_38_DocumentBrowser_ActiveView;
                xamlMember.Setter = set_38_DocumentBrowser_ActiveView;
                break;

            case "gemini_ui.DocumentBrowser.Documents":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.DocumentBrowser");
                xamlMember = new XamlMember(this, "Documents", "System.Collections.ObjectModel.ObservableCollection`1<gemini_ui.Document>");
                xamlMember.Getter = get_39_DocumentBrowser_Documents;
                xamlMember.Setter = set_39_DocumentBrowser_Documents;
                break;

            case "gemini_ui.Document.LocalId":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "LocalId", "String");
                xamlMember.Getter = get_40_Document_LocalId;
                xamlMember.Setter = set_40_Document_LocalId;
                break;

            case "gemini_ui.Document.CloudId":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "CloudId", "String");
                xamlMember.Getter = get_41_Document_CloudId;
                xamlMember.Setter = set_41_Document_CloudId;
                break;

            case "gemini_ui.Document.Name":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "Name", "String");
                xamlMember.Getter = get_42_Document_Name;
                xamlMember.Setter = set_42_Document_Name;
                break;

            case "gemini_ui.Document.Path":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "Path", "String");
                xamlMember.Getter = get_43_Document_Path;
                xamlMember.Setter = set_43_Document_Path;
                break;

            case "gemini_ui.Document.RepositoryId":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "RepositoryId", "String");
                xamlMember.Getter = get_44_Document_RepositoryId;
                xamlMember.Setter = set_44_Document_RepositoryId;
                break;

            case "gemini_ui.Document.Index":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "Index", "String");
                xamlMember.Getter = get_45_Document_Index;
                xamlMember.Setter = set_45_Document_Index;
                break;

            case "gemini_ui.Document.InBatchOperationsMode":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "InBatchOperationsMode", "Boolean");
                xamlMember.Getter = get_46_Document_InBatchOperationsMode;
                xamlMember.Setter = set_46_Document_InBatchOperationsMode;
                break;

            case "gemini_ui.Document.BatchOperationsDocumentSelectCheckboxVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "BatchOperationsDocumentSelectCheckboxVisible", "Boolean");
                xamlMember.Getter = get_47_Document_BatchOperationsDocumentSelectCheckboxVisible;
                xamlMember.Setter = set_47_Document_BatchOperationsDocumentSelectCheckboxVisible;
                break;

            case "gemini_ui.Document.BatchOperationsDocumentSelectCheckboxChecked":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "BatchOperationsDocumentSelectCheckboxChecked", "Boolean");
                xamlMember.Getter = get_48_Document_BatchOperationsDocumentSelectCheckboxChecked;
                xamlMember.Setter = set_48_Document_BatchOperationsDocumentSelectCheckboxChecked;
                break;

            case "gemini_ui.Document.IsPinned":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsPinned", "Boolean");
                xamlMember.Getter = get_49_Document_IsPinned;
                xamlMember.Setter = set_49_Document_IsPinned;
                break;

            case "gemini_ui.Document.IsEnabled":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsEnabled", "Boolean");
                xamlMember.Getter = get_50_Document_IsEnabled;
                xamlMember.Setter = set_50_Document_IsEnabled;
                break;

            case "gemini_ui.Document.CanDragItem":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "CanDragItem", "Boolean");
                xamlMember.Getter = get_51_Document_CanDragItem;
                xamlMember.Setter = set_51_Document_CanDragItem;
                break;

            case "gemini_ui.Document.IsPartialDim":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsPartialDim", "Boolean");
                xamlMember.Getter = get_52_Document_IsPartialDim;
                xamlMember.Setter = set_52_Document_IsPartialDim;
                break;

            case "gemini_ui.Document.IsShowMoreButtonVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsShowMoreButtonVisible", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_53_Document_IsShowMoreButtonVisible;
                xamlMember.Setter = set_53_Document_IsShowMoreButtonVisible;
                break;

            case "gemini_ui.Document.Opacity":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "Opacity", "Double");
                xamlMember.Getter = get_54_Document_Opacity;
                xamlMember.Setter = set_54_Document_Opacity;
                break;

            case "gemini_ui.Document.ThumbnailRendition":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "ThumbnailRendition", "Microsoft.UI.Xaml.Media.ImageSource");
                xamlMember.Getter = get_55_Document_ThumbnailRendition;
                xamlMember.Setter = set_55_Document_ThumbnailRendition;
                break;

            case "gemini_ui.Document.RenditionImageHeight":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "RenditionImageHeight", "Double");
                xamlMember.Getter = get_56_Document_RenditionImageHeight;
                xamlMember.Setter = set_56_Document_RenditionImageHeight;
                break;

            case "gemini_ui.Document.RenditionImageWidth":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "RenditionImageWidth", "Double");
                xamlMember.Getter = get_57_Document_RenditionImageWidth;
                xamlMember.Setter = set_57_Document_RenditionImageWidth;
                break;

            case "gemini_ui.Document.CreatedDate":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "CreatedDate", "String");
                xamlMember.Getter = get_58_Document_CreatedDate;
                xamlMember.Setter = set_58_Document_CreatedDate;
                break;

            case "gemini_ui.Document.ModifiedDate":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "ModifiedDate", "String");
                xamlMember.Getter = get_59_Document_ModifiedDate;
                xamlMember.Setter = set_59_Document_ModifiedDate;
                break;

            case "gemini_ui.Document.SharedDate":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "SharedDate", "String");
                xamlMember.Getter = get_60_Document_SharedDate;
                xamlMember.Setter = set_60_Document_SharedDate;
                break;

            case "gemini_ui.Document.Location":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "Location", "String");
                xamlMember.Getter = get_61_Document_Location;
                xamlMember.Setter = set_61_Document_Location;
                break;

            case "gemini_ui.Document.AssetSize":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "AssetSize", "String");
                xamlMember.Getter = get_62_Document_AssetSize;
                xamlMember.Setter = set_62_Document_AssetSize;
                break;

            case "gemini_ui.Document.AutomationId":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "AutomationId", "String");
                xamlMember.Getter = get_63_Document_AutomationId;
                xamlMember.Setter = set_63_Document_AutomationId;
                break;

            case "gemini_ui.Document.AutomationName":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "AutomationName", "String");
                xamlMember.Getter = get_64_Document_AutomationName;
                xamlMember.Setter = set_64_Document_AutomationName;
                break;

            case "gemini_ui.Document.BadgeAutomationId":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "BadgeAutomationId", "String");
                xamlMember.Getter = get_65_Document_BadgeAutomationId;
                xamlMember.Setter = set_65_Document_BadgeAutomationId;
                break;

            case "gemini_ui.Document.BadgeAutomationName":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "BadgeAutomationName", "String");
                xamlMember.Getter = get_66_Document_BadgeAutomationName;
                xamlMember.Setter = set_66_Document_BadgeAutomationName;
                break;

            case "gemini_ui.Document.CheckerboardVisibility":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "CheckerboardVisibility", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_67_Document_CheckerboardVisibility;
                xamlMember.Setter = set_67_Document_CheckerboardVisibility;
                break;

            case "gemini_ui.Document.IsSyncStatusVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsSyncStatusVisible", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_68_Document_IsSyncStatusVisible;
                xamlMember.Setter = set_68_Document_IsSyncStatusVisible;
                break;

            case "gemini_ui.Document.ImageBrushStretch":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "ImageBrushStretch", "Microsoft.UI.Xaml.Media.Stretch");
                xamlMember.Getter = get_69_Document_ImageBrushStretch;
                xamlMember.Setter = set_69_Document_ImageBrushStretch;
                break;

            case "gemini_ui.Document.IsCreateDateVisibile":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsCreateDateVisibile", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_70_Document_IsCreateDateVisibile;
                xamlMember.Setter = set_70_Document_IsCreateDateVisibile;
                break;

            case "gemini_ui.Document.IsModifyDateVisibile":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsModifyDateVisibile", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_71_Document_IsModifyDateVisibile;
                xamlMember.Setter = set_71_Document_IsModifyDateVisibile;
                break;

            case "gemini_ui.Document.IsSharedDateVisibile":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsSharedDateVisibile", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_72_Document_IsSharedDateVisibile;
                xamlMember.Setter = set_72_Document_IsSharedDateVisibile;
                break;

            case "gemini_ui.Document.IsLocationVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsLocationVisible", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_73_Document_IsLocationVisible;
                xamlMember.Setter = set_73_Document_IsLocationVisible;
                break;

            case "gemini_ui.Document.DateWidth":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "DateWidth", "Double");
                xamlMember.Getter = get_74_Document_DateWidth;
                xamlMember.Setter = set_74_Document_DateWidth;
                break;

            case "gemini_ui.Document.SortOrder":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "SortOrder", "gemini_uwp_bridge.athena_model.SortOrder");
                xamlMember.Getter = get_75_Document_SortOrder;
                xamlMember.Setter = set_75_Document_SortOrder;
                break;

            case "gemini_ui.Document.Type":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "Type", "gemini_uwp_bridge.AssetType");
                xamlMember.Getter = get_76_Document_Type;
                xamlMember.Setter = set_76_Document_Type;
                break;

            case "gemini_ui.Document.DocumentBrowserOrientation":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "DocumentBrowserOrientation", "gemini_uwp_bridge.DocumentViewPresenter");
                xamlMember.Getter = get_77_Document_DocumentBrowserOrientation;
                xamlMember.Setter = set_77_Document_DocumentBrowserOrientation;
                break;

            case "gemini_ui.Document.SyncStatus":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "SyncStatus", "gemini_uwp_bridge.DocumentSyncStatus");
                xamlMember.Getter = get_78_Document_SyncStatus;
                xamlMember.Setter = set_78_Document_SyncStatus;
                break;

            case "gemini_ui.Document.IsNormalHomeStorageDocument":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.Document");
                xamlMember = new XamlMember(this, "IsNormalHomeStorageDocument", "Boolean");
                xamlMember.Getter = get_79_Document_IsNormalHomeStorageDocument;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.HeaderView.SortSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.HeaderView");
                xamlMember = new XamlMember(this, "SortSource", "gemini_ui.ISortControlsDataSource");
                xamlMember.Getter = get_80_HeaderView_SortSource;
                xamlMember.Setter = set_80_HeaderView_SortSource;
                break;

            case "gemini_ui.HeaderView.IsFolderButtonVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.HeaderView");
                xamlMember = new XamlMember(this, "IsFolderButtonVisible", "Boolean");
                xamlMember.Getter = get_81_HeaderView_IsFolderButtonVisible;
                xamlMember.Setter = set_81_HeaderView_IsFolderButtonVisible;
                break;

            case "gemini_ui.HeaderView.IsFolderButtonEnabled":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.HeaderView");
                xamlMember = new XamlMember(this, "IsFolderButtonEnabled", "Boolean");
                xamlMember.Getter = get_82_HeaderView_IsFolderButtonEnabled;
                xamlMember.Setter = set_82_HeaderView_IsFolderButtonEnabled;
                break;

            case "gemini_ui.HeaderView.IsBreadCrumbVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.HeaderView");
                xamlMember = new XamlMember(this, "IsBreadCrumbVisible", "Boolean");
                xamlMember.Getter = get_83_HeaderView_IsBreadCrumbVisible;
                xamlMember.Setter = set_83_HeaderView_IsBreadCrumbVisible;
                break;

            case "gemini_ui.HeaderView.IsSortPanelVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.HeaderView");
                xamlMember = new XamlMember(this, "IsSortPanelVisible", "Boolean");
                xamlMember.Getter = get_84_HeaderView_IsSortPanelVisible;
                xamlMember.Setter = set_84_HeaderView_IsSortPanelVisible;
                break;

            case "gemini_ui.HeaderView.IsForSharedAssets":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.HeaderView");
                xamlMember = new XamlMember(this, "IsForSharedAssets", "Boolean");
                xamlMember.Getter = get_85_HeaderView_IsForSharedAssets;
                xamlMember.Setter = set_85_HeaderView_IsForSharedAssets;
                break;

            case "gemini_ui.SpacesFolderHeaderView.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesFolderHeaderView");
                xamlMember = new XamlMember(this, "DataSource", "gemini_ui.IDirectoryPathDataSource");
                xamlMember.Getter = get_86_SpacesFolderHeaderView_DataSource;
                xamlMember.Setter = set_86_SpacesFolderHeaderView_DataSource;
                break;

            case "gemini_ui.SpacesFolderHeaderView.NewFolderButtonVisibility":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesFolderHeaderView");
                xamlMember = new XamlMember(this, "NewFolderButtonVisibility", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_87_SpacesFolderHeaderView_NewFolderButtonVisibility;
                xamlMember.Setter = set_87_SpacesFolderHeaderView_NewFolderButtonVisibility;
                break;

            case "gemini_ui.SpacesSortControlsHeaderView.LeftSortControlsVisibility":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesSortControlsHeaderView");
                xamlMember = new XamlMember(this, "LeftSortControlsVisibility", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_88_SpacesSortControlsHeaderView_LeftSortControlsVisibility;
                xamlMember.Setter = set_88_SpacesSortControlsHeaderView_LeftSortControlsVisibility;
                break;

            case "gemini_ui.SpacesSortControlsHeaderView.BatchOperationsSelectButtonVisibility":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesSortControlsHeaderView");
                xamlMember = new XamlMember(this, "BatchOperationsSelectButtonVisibility", "Microsoft.UI.Xaml.Visibility");
                xamlMember.Getter = get_89_SpacesSortControlsHeaderView_BatchOperationsSelectButtonVisibility;
                xamlMember.Setter = set_89_SpacesSortControlsHeaderView_BatchOperationsSelectButtonVisibility;
                break;

            case "gemini_ui.SpacesSortControlsHeaderView.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesSortControlsHeaderView");
                xamlMember = new XamlMember(this, "DataSource", "gemini_ui.ISortControlsDataSource");
                xamlMember.Getter = get_90_SpacesSortControlsHeaderView_DataSource;
                xamlMember.Setter = set_90_SpacesSortControlsHeaderView_DataSource;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumActionButton.Source":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumActionButton");
                xamlMember = new XamlMember(this, "Source", "System.Uri");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_91_SpectrumActionButton_Source;
                xamlMember.Setter = set_91_SpectrumActionButton_Source;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumActionButton.IsQuiet":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumActionButton");
                xamlMember = new XamlMember(this, "IsQuiet", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_92_SpectrumActionButton_IsQuiet;
                xamlMember.Setter = set_92_SpectrumActionButton_IsQuiet;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumActionButton.Variant":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumActionButton");
                xamlMember = new XamlMember(this, "Variant", "Adobe.SpectrumComponents.Controls.SpectrumActionButtonVariant");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_93_SpectrumActionButton_Variant;
                xamlMember.Setter = set_93_SpectrumActionButton_Variant;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumActionButton.IsHoldIconVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumActionButton");
                xamlMember = new XamlMember(this, "IsHoldIconVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_94_SpectrumActionButton_IsHoldIconVisible;
                xamlMember.Setter = set_94_SpectrumActionButton_IsHoldIconVisible;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumButton.Variant":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumButton");
                xamlMember = new XamlMember(this, "Variant", "Adobe.SpectrumComponents.Controls.SpectrumButtonVariant");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_95_SpectrumButton_Variant;
                xamlMember.Setter = set_95_SpectrumButton_Variant;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumButton.IsQuiet":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumButton");
                xamlMember = new XamlMember(this, "IsQuiet", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_96_SpectrumButton_IsQuiet;
                xamlMember.Setter = set_96_SpectrumButton_IsQuiet;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumButton.OverColorBackground":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumButton");
                xamlMember = new XamlMember(this, "OverColorBackground", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_97_SpectrumButton_OverColorBackground;
                xamlMember.Setter = set_97_SpectrumButton_OverColorBackground;
                break;

            case "GeminiAppUICommon.BatchOperationsTopBar.AreAssetsForCurrentFolderFullyLoaded":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BatchOperationsTopBar");
                xamlMember = new XamlMember(this, "AreAssetsForCurrentFolderFullyLoaded", "Boolean");
                xamlMember.Getter = get_98_BatchOperationsTopBar_AreAssetsForCurrentFolderFullyLoaded;
                xamlMember.Setter = set_98_BatchOperationsTopBar_AreAssetsForCurrentFolderFullyLoaded;
                break;

            case "GeminiAppUICommon.GalleryDocumentBrowser.DisplaySource":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.GalleryDocumentBrowser");
                xamlMember = new XamlMember(this, "DisplaySource", "gemini_uwp_bridge.athena_model.OrganizerDisplaySource");
                xamlMember.Getter = get_99_GalleryDocumentBrowser_DisplaySource;
                xamlMember.Setter = set_99_GalleryDocumentBrowser_DisplaySource;
                break;

            case "GeminiAppUICommon.GalleryDocumentBrowser.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.GalleryDocumentBrowser");
                xamlMember = new XamlMember(this, "DataSource", "GeminiAppUICommon.OrganizerViewDataSource");
                xamlMember.Getter = get_100_GalleryDocumentBrowser_DataSource;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.GalleryViewContainer.CurrentViewType":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.GalleryViewContainer");
                xamlMember = new XamlMember(this, "CurrentViewType", "gemini_ui.GalleryNavigationViewButtonInfo");
                xamlMember.Getter = get_101_GalleryViewContainer_CurrentViewType;
                xamlMember.Setter = set_101_GalleryViewContainer_CurrentViewType;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTool.IsHoldIconVisible":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTool");
                xamlMember = new XamlMember(this, "IsHoldIconVisible", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_102_SpectrumTool_IsHoldIconVisible;
                xamlMember.Setter = set_102_SpectrumTool_IsHoldIconVisible;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTool.UseSystemToggle":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTool");
                xamlMember = new XamlMember(this, "UseSystemToggle", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_103_SpectrumTool_UseSystemToggle;
                xamlMember.Setter = set_103_SpectrumTool_UseSystemToggle;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTool.Source":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTool");
                xamlMember = new XamlMember(this, "Source", "System.Uri");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_104_SpectrumTool_Source;
                xamlMember.Setter = set_104_SpectrumTool_Source;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTool.LongClickTimeThreshold":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTool");
                xamlMember = new XamlMember(this, "LongClickTimeThreshold", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_105_SpectrumTool_LongClickTimeThreshold;
                xamlMember.Setter = set_105_SpectrumTool_LongClickTimeThreshold;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTool.LongClickDragThreshold":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTool");
                xamlMember = new XamlMember(this, "LongClickDragThreshold", "Windows.Foundation.Point");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_106_SpectrumTool_LongClickDragThreshold;
                xamlMember.Setter = set_106_SpectrumTool_LongClickDragThreshold;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumTool.CustomStyleName":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumTool");
                xamlMember = new XamlMember(this, "CustomStyleName", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_107_SpectrumTool_CustomStyleName;
                xamlMember.Setter = set_107_SpectrumTool_CustomStyleName;
                break;

            case "GeminiAppUICommon.GalleryTabbedViewNavigationContainer.GalleryBrowser":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.GalleryTabbedViewNavigationContainer");
                xamlMember = new XamlMember(this, "GalleryBrowser", "GeminiAppUICommon.GalleryDocumentBrowser");
                xamlMember.Getter = get_108_GalleryTabbedViewNavigationContainer_GalleryBrowser;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.GalleryTabbedViewNavigationContainer.TeamBrowser":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.GalleryTabbedViewNavigationContainer");
                xamlMember = new XamlMember(this, "TeamBrowser", "GeminiAppUICommon.TeamDocumentBrowser");
                xamlMember.Getter = get_109_GalleryTabbedViewNavigationContainer_TeamBrowser;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.GalleryTabbedViewNavigationContainer.SpacesBrowser":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.GalleryTabbedViewNavigationContainer");
                xamlMember = new XamlMember(this, "SpacesBrowser", "GeminiAppUICommon.SpacesDocumentBrowserContainer");
                xamlMember.Getter = get_110_GalleryTabbedViewNavigationContainer_SpacesBrowser;
                xamlMember.Setter = set_110_GalleryTabbedViewNavigationContainer_SpacesBrowser;
                break;

            case "GeminiAppUICommon.GalleryTabbedViewNavigationContainer.CurrentViewType":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.GalleryTabbedViewNavigationContainer");
                xamlMember = new XamlMember(this, "CurrentViewType", "gemini_ui.GalleryNavigationViewButtonInfo");
                xamlMember.Getter = get_111_GalleryTabbedViewNavigationContainer_CurrentViewType;
                xamlMember.Setter = set_111_GalleryTabbedViewNavigationContainer_CurrentViewType;
                break;

            case "gemini_ui.GalleryNavigationView.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.GalleryNavigationView");
                xamlMember = new XamlMember(this, "DataSource", "gemini_ui.ISpacesDataSource");
                xamlMember.Getter = get_112_GalleryNavigationView_DataSource;
                xamlMember.Setter = set_112_GalleryNavigationView_DataSource;
                break;

            case "gemini_ui.GalleryNavigationView.ButtonSelected":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.GalleryNavigationView");
                xamlMember = new XamlMember(this, "ButtonSelected", "gemini_ui.GalleryNavigationViewButtonInfo");
                xamlMember.Getter = get_113_GalleryNavigationView_ButtonSelected;
                xamlMember.Setter = set_113_GalleryNavigationView_ButtonSelected;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDivider.Size":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDivider");
                xamlMember = new XamlMember(this, "Size", "Adobe.SpectrumComponents.Controls.SpectrumDividerSize");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_114_SpectrumDivider_Size;
                xamlMember.Setter = set_114_SpectrumDivider_Size;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDivider.Orientation":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDivider");
                xamlMember = new XamlMember(this, "Orientation", "Microsoft.UI.Xaml.Controls.Orientation");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_115_SpectrumDivider_Orientation;
                xamlMember.Setter = set_115_SpectrumDivider_Orientation;
                break;

            case "gemini_ui.SpacesAssetPicker.FromYourFiles":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesAssetPicker");
                xamlMember = new XamlMember(this, "FromYourFiles", "Boolean");
                xamlMember.Getter = get_116_SpacesAssetPicker_FromYourFiles;
                xamlMember.Setter = set_116_SpacesAssetPicker_FromYourFiles;
                break;

            case "gemini_ui.SpacesAssetPicker.ButtonSelected":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesAssetPicker");
                xamlMember = new XamlMember(this, "ButtonSelected", "gemini_ui.GalleryNavigationViewButtonInfo");
                xamlMember.Getter = get_117_SpacesAssetPicker_ButtonSelected;
                xamlMember.Setter = set_117_SpacesAssetPicker_ButtonSelected;
                break;

            case "gemini_ui.SpaceBrowserEmptyView.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpaceBrowserEmptyView");
                xamlMember = new XamlMember(this, "DataSource", "gemini_ui.ISpacesEmptyViewDataSource");
                xamlMember.Getter = get_118_SpaceBrowserEmptyView_DataSource;
                xamlMember.Setter = set_118_SpaceBrowserEmptyView_DataSource;
                break;

            case "gemini_ui.SpacesDocumentBrowser.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesDocumentBrowser");
                xamlMember = new XamlMember(this, "DataSource", "gemini_ui.ISpacesDataSource");
                xamlMember.Getter = get_119_SpacesDocumentBrowser_DataSource;
                xamlMember.Setter = set_119_SpacesDocumentBrowser_DataSource;
                break;

            case "gemini_ui.SpacesDocumentBrowser.SortControlsDataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesDocumentBrowser");
                xamlMember = new XamlMember(this, "SortControlsDataSource", "gemini_ui.ISortControlsDataSource");
                xamlMember.Getter = get_120_SpacesDocumentBrowser_SortControlsDataSource;
                xamlMember.Setter = set_120_SpacesDocumentBrowser_SortControlsDataSource;
                break;

            case "gemini_ui.SpacesTitleHeaderView.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesTitleHeaderView");
                xamlMember = new XamlMember(this, "DataSource", "gemini_ui.ISpacesDataSource");
                xamlMember.Getter = get_121_SpacesTitleHeaderView_DataSource;
                xamlMember.Setter = set_121_SpacesTitleHeaderView_DataSource;
                break;

            case "gemini_ui.SpacesTitleHeaderView.FromTeamsView":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpacesTitleHeaderView");
                xamlMember = new XamlMember(this, "FromTeamsView", "Boolean");
                xamlMember.Getter = get_122_SpacesTitleHeaderView_FromTeamsView;
                xamlMember.Setter = set_122_SpacesTitleHeaderView_FromTeamsView;
                break;

            case "GeminiAppUICommon.SpacesDocumentBrowserContainer.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.SpacesDocumentBrowserContainer");
                xamlMember = new XamlMember(this, "DataSource", "GeminiAppUICommon.SpaceViewDataSource");
                xamlMember.Getter = get_123_SpacesDocumentBrowserContainer_DataSource;
                xamlMember.Setter = set_123_SpacesDocumentBrowserContainer_DataSource;
                break;

            case "GeminiAppUICommon.SpacesDocumentBrowserContainer.TitleHeaderView":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.SpacesDocumentBrowserContainer");
                xamlMember = new XamlMember(this, "TitleHeaderView", "gemini_ui.SpacesTitleHeaderView");
                xamlMember.Getter = get_124_SpacesDocumentBrowserContainer_TitleHeaderView;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.TeamTitleHeaderView.Team":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.TeamTitleHeaderView");
                xamlMember = new XamlMember(this, "Team", "gemini_uwp_bridge.TeamBridge");
                xamlMember.Getter = get_125_TeamTitleHeaderView_Team;
                xamlMember.Setter = set_125_TeamTitleHeaderView_Team;
                break;

            case "gemini_ui.TeamBrowserEmptyView.Team":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.TeamBrowserEmptyView");
                xamlMember = new XamlMember(this, "Team", "gemini_uwp_bridge.TeamBridge");
                xamlMember.Getter = get_126_TeamBrowserEmptyView_Team;
                xamlMember.Setter = set_126_TeamBrowserEmptyView_Team;
                break;

            case "gemini_ui.TeamBrowserEmptyView.EmptyViewTitle":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.TeamBrowserEmptyView");
                xamlMember = new XamlMember(this, "EmptyViewTitle", "String");
                xamlMember.Getter = get_127_TeamBrowserEmptyView_EmptyViewTitle;
                xamlMember.Setter = set_127_TeamBrowserEmptyView_EmptyViewTitle;
                break;

            case "gemini_ui.TeamBrowserEmptyView.EmptyViewSubtext":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.TeamBrowserEmptyView");
                xamlMember = new XamlMember(this, "EmptyViewSubtext", "String");
                xamlMember.Getter = get_128_TeamBrowserEmptyView_EmptyViewSubtext;
                xamlMember.Setter = set_128_TeamBrowserEmptyView_EmptyViewSubtext;
                break;

            case "gemini_ui.TeamBrowserEmptyView.TeamEmptyViewImageSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.TeamBrowserEmptyView");
                xamlMember = new XamlMember(this, "TeamEmptyViewImageSource", "Microsoft.UI.Xaml.Media.ImageSource");
                xamlMember.Getter = get_129_TeamBrowserEmptyView_TeamEmptyViewImageSource;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.TeamBrowserEmptyView.Hyperlink":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.TeamBrowserEmptyView");
                xamlMember = new XamlMember(this, "Hyperlink", "System.Uri");
                xamlMember.Getter = get_130_TeamBrowserEmptyView_Hyperlink;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.TeamBrowserEmptyView.LinkText":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.TeamBrowserEmptyView");
                xamlMember = new XamlMember(this, "LinkText", "String");
                xamlMember.Getter = get_131_TeamBrowserEmptyView_LinkText;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.TeamHeaderView.SpacesList":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.TeamHeaderView");
                xamlMember = new XamlMember(this, "SpacesList", "gemini_ui.SpacesObservableList");
                xamlMember.Getter = get_132_TeamHeaderView_SpacesList;
                xamlMember.Setter = set_132_TeamHeaderView_SpacesList;
                break;

            case "gemini_ui.SpaceBrowser.SpacesList":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.SpaceBrowser");
                xamlMember = new XamlMember(this, "SpacesList", "gemini_ui.SpacesObservableList");
                xamlMember.Getter = get_133_SpaceBrowser_SpacesList;
                xamlMember.Setter = set_133_SpaceBrowser_SpacesList;
                break;

            case "GeminiAppUICommon.TeamDocumentBrowser.SpacesList":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.TeamDocumentBrowser");
                xamlMember = new XamlMember(this, "SpacesList", "gemini_ui.SpacesObservableList");
                xamlMember.Getter = get_134_TeamDocumentBrowser_SpacesList;
                xamlMember.Setter = set_134_TeamDocumentBrowser_SpacesList;
                break;

            case "GeminiAppUICommon.LassoBarContainer.HideLassoBarEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.LassoBarContainer");
                xamlMember = new XamlMember(this, "HideLassoBarEvent", "System.Action");
                xamlMember.Getter = get_135_LassoBarContainer_HideLassoBarEvent;
                xamlMember.Setter = set_135_LassoBarContainer_HideLassoBarEvent;
                break;

            case "gemini_ui.layers.PropertiesView.IsLeftToolbar":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "IsLeftToolbar", "Boolean");
                xamlMember.Getter = get_136_PropertiesView_IsLeftToolbar;
                xamlMember.Setter = set_136_PropertiesView_IsLeftToolbar;
                break;

            case "gemini_ui.layers.PropertiesView.DataSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "DataSource", "gemini_ui.layers.ILayersDataSource");
                xamlMember.Getter = get_137_PropertiesView_DataSource;
                xamlMember.Setter = set_137_PropertiesView_DataSource;
                break;

            case "gemini_ui.layers.PropertiesView.AdjustmentPropertiesViewSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "AdjustmentPropertiesViewSource", "gemini_ui.layers.AdjustmentPropertiesView");
                xamlMember.Getter = get_138_PropertiesView_AdjustmentPropertiesViewSource;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.layers.PropertiesView.MotionEffectsViewSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "MotionEffectsViewSource", "gemini_ui.layers.MotionEffectsView");
                xamlMember.Getter = get_139_PropertiesView_MotionEffectsViewSource;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.layers.PropertiesView.TextPropertiesViewSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "TextPropertiesViewSource", "gemini_ui.TextPropertiesView");
                xamlMember.Getter = get_140_PropertiesView_TextPropertiesViewSource;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.layers.PropertiesView.Header":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "Header", "gemini_ui.layers.PropertiesHeader");
                xamlMember.Getter = get_141_PropertiesView_Header;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.layers.PropertiesView.BlendingOptionsViewSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "BlendingOptionsViewSource", "gemini_ui.layers.BlendingOptionsView");
                xamlMember.Getter = get_142_PropertiesView_BlendingOptionsViewSource;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.layers.PropertiesView.MaskPropertiesViewSource":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "MaskPropertiesViewSource", "gemini_ui.layers.MaskPropertiesView");
                xamlMember.Getter = get_143_PropertiesView_MaskPropertiesViewSource;
                xamlMember.SetIsReadOnly();
                break;

            case "gemini_ui.layers.PropertiesView.ScrollViewer":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.layers.PropertiesView");
                xamlMember = new XamlMember(this, "ScrollViewer", "Microsoft.UI.Xaml.Controls.ScrollViewer");
                xamlMember.Getter = get_144_PropertiesView_ScrollViewer;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel.SwapChain":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel");
                xamlMember = new XamlMember(this, "SwapChain", "Microsoft.Graphics.Canvas.CanvasSwapChain");
                xamlMember.Getter = get_145_CanvasSwapChainPanel_SwapChain;
                xamlMember.Setter = set_145_CanvasSwapChainPanel_SwapChain;
                break;

            case "GeminiAppUICommon.LessonContainer.PanelContentUpdatedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.LessonContainer");
                xamlMember = new XamlMember(this, "PanelContentUpdatedEvent", "gemini_ui.PanelContentUpdatedHandler");
                xamlMember.Getter = get_146_LessonContainer_PanelContentUpdatedEvent;
                xamlMember.Setter = set_146_LessonContainer_PanelContentUpdatedEvent;
                break;

            case "GeminiAppUICommon.LessonContainer.UpdateHeaderEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.LessonContainer");
                xamlMember = new XamlMember(this, "UpdateHeaderEvent", "gemini_ui.UpdateHeaderHandler");
                xamlMember.Getter = get_147_LessonContainer_UpdateHeaderEvent;
                xamlMember.Setter = set_147_LessonContainer_UpdateHeaderEvent;
                break;

            case "GeminiAppUICommon.LibraryDiscoveryContainer.discoveryCloseButtonEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.LibraryDiscoveryContainer");
                xamlMember = new XamlMember(this, "discoveryCloseButtonEvent", "System.Action");
                xamlMember.Getter = get_148_LibraryDiscoveryContainer_discoveryCloseButtonEvent;
                xamlMember.Setter = set_148_LibraryDiscoveryContainer_discoveryCloseButtonEvent;
                break;

            case "GeminiAppUICommon.LibraryDiscoveryContainer.discoveryFollowClickedWhileFreeEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.LibraryDiscoveryContainer");
                xamlMember = new XamlMember(this, "discoveryFollowClickedWhileFreeEvent", "System.Action");
                xamlMember.Getter = get_149_LibraryDiscoveryContainer_discoveryFollowClickedWhileFreeEvent;
                xamlMember.Setter = set_149_LibraryDiscoveryContainer_discoveryFollowClickedWhileFreeEvent;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.IsKeyboardFocused":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "IsKeyboardFocused", "Boolean");
                xamlMember.Getter = get_150_SpectrumSlider_IsKeyboardFocused;
                xamlMember.SetIsReadOnly();
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.IsPointerOver":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "IsPointerOver", "Boolean");
                xamlMember.Getter = get_151_SpectrumSlider_IsPointerOver;
                xamlMember.SetIsReadOnly();
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.Variant":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "Variant", "Adobe.SpectrumComponents.Controls.SpectrumSliderVariant");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_152_SpectrumSlider_Variant;
                xamlMember.Setter = set_152_SpectrumSlider_Variant;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.TextValue":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "TextValue", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_153_SpectrumSlider_TextValue;
                xamlMember.Setter = set_153_SpectrumSlider_TextValue;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.FillOffset":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "FillOffset", "Adobe.SpectrumComponents.Controls.SpectrumSliderFillOffset");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_154_SpectrumSlider_FillOffset;
                xamlMember.Setter = set_154_SpectrumSlider_FillOffset;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.SliderBackground":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "SliderBackground", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_155_SpectrumSlider_SliderBackground;
                xamlMember.Setter = set_155_SpectrumSlider_SliderBackground;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.LeftFillColor":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "LeftFillColor", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_156_SpectrumSlider_LeftFillColor;
                xamlMember.Setter = set_156_SpectrumSlider_LeftFillColor;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.RightFillColor":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "RightFillColor", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_157_SpectrumSlider_RightFillColor;
                xamlMember.Setter = set_157_SpectrumSlider_RightFillColor;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.LeftFillColorDisabled":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "LeftFillColorDisabled", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_158_SpectrumSlider_LeftFillColorDisabled;
                xamlMember.Setter = set_158_SpectrumSlider_LeftFillColorDisabled;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.RightFillColorDisabled":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "RightFillColorDisabled", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_159_SpectrumSlider_RightFillColorDisabled;
                xamlMember.Setter = set_159_SpectrumSlider_RightFillColorDisabled;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.LabelPosition":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "LabelPosition", "Adobe.SpectrumComponents.Utils.Enums.SpectrumLabelPosition");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_160_SpectrumSlider_LabelPosition;
                xamlMember.Setter = set_160_SpectrumSlider_LabelPosition;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.IsEditable":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "IsEditable", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_161_SpectrumSlider_IsEditable;
                xamlMember.Setter = set_161_SpectrumSlider_IsEditable;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.IsQuiet":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "IsQuiet", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_162_SpectrumSlider_IsQuiet;
                xamlMember.Setter = set_162_SpectrumSlider_IsQuiet;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.IFormatter":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "IFormatter", "Adobe.SpectrumComponents.Interfaces.ISpectrumSliderValueFormatter");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_163_SpectrumSlider_IFormatter;
                xamlMember.Setter = set_163_SpectrumSlider_IFormatter;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.ValueTextBlockWidth":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "ValueTextBlockWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_164_SpectrumSlider_ValueTextBlockWidth;
                xamlMember.Setter = set_164_SpectrumSlider_ValueTextBlockWidth;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumSlider.TextfieldWidth":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumSlider");
                xamlMember = new XamlMember(this, "TextfieldWidth", "Double");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_165_SpectrumSlider_TextfieldWidth;
                xamlMember.Setter = set_165_SpectrumSlider_TextfieldWidth;
                break;

            case "GeminiAppUICommon.FrameActionsViewContainer.FrameOpacity":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.FrameActionsViewContainer");
                xamlMember = new XamlMember(this, "FrameOpacity", "Double");
                xamlMember.Getter = get_166_FrameActionsViewContainer_FrameOpacity;
                xamlMember.Setter = set_166_FrameActionsViewContainer_FrameOpacity;
                break;

            case "GeminiAppUICommon.PaywallPageContainer.HidePaywallEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.PaywallPageContainer");
                xamlMember = new XamlMember(this, "HidePaywallEvent", "System.Action");
                xamlMember.Getter = get_167_PaywallPageContainer_HidePaywallEvent;
                xamlMember.Setter = set_167_PaywallPageContainer_HidePaywallEvent;
                break;

            case "GeminiAppUICommon.PremiumFeaturesContainer._premiumPageSource":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.PremiumFeaturesContainer");
                xamlMember = new XamlMember(this, "_premiumPageSource", "String");
                xamlMember.Getter = get_168_PremiumFeaturesContainer__premiumPageSource;
                xamlMember.Setter = set_168_PremiumFeaturesContainer__premiumPageSource;
                break;

            case "gemini_ui.QuickActionsBarView.KeyboardQuickHideButtonVisibility":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.QuickActionsBarView");
                xamlMember = new XamlMember(this, "KeyboardQuickHideButtonVisibility", "Boolean");
                xamlMember.Getter = get_169_QuickActionsBarView_KeyboardQuickHideButtonVisibility;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.SelectionToolsContainer.SelectionToolItemSelectedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.SelectionToolsContainer");
                xamlMember = new XamlMember(this, "SelectionToolItemSelectedEvent", "GeminiAppUICommon.SelectionToolItemSelectedHandler");
                xamlMember.Getter = get_170_SelectionToolsContainer_SelectionToolItemSelectedEvent;
                xamlMember.Setter = set_170_SelectionToolsContainer_SelectionToolItemSelectedEvent;
                break;

            case "GeminiAppUICommon.ShapesHudBarContainer.HideSelectionBarEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ShapesHudBarContainer");
                xamlMember = new XamlMember(this, "HideSelectionBarEvent", "System.Action");
                xamlMember.Getter = get_171_ShapesHudBarContainer_HideSelectionBarEvent;
                xamlMember.Setter = set_171_ShapesHudBarContainer_HideSelectionBarEvent;
                break;

            case "GeminiAppUICommon.ShapesViewContainer.UpdateHeaderEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ShapesViewContainer");
                xamlMember = new XamlMember(this, "UpdateHeaderEvent", "gemini_ui.UpdateHeaderHandler");
                xamlMember.Getter = get_172_ShapesViewContainer_UpdateHeaderEvent;
                xamlMember.Setter = set_172_ShapesViewContainer_UpdateHeaderEvent;
                break;

            case "GeminiAppUICommon.ShapesViewContainer.PanelContentUpdatedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ShapesViewContainer");
                xamlMember = new XamlMember(this, "PanelContentUpdatedEvent", "gemini_ui.PanelContentUpdatedHandler");
                xamlMember.Getter = get_173_ShapesViewContainer_PanelContentUpdatedEvent;
                xamlMember.Setter = set_173_ShapesViewContainer_PanelContentUpdatedEvent;
                break;

            case "GeminiAppUICommon.ShareDocumentContainer._bitmapToExport":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ShareDocumentContainer");
                xamlMember = new XamlMember(this, "_bitmapToExport", "Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap");
                xamlMember.Getter = get_174_ShareDocumentContainer__bitmapToExport;
                xamlMember.Setter = set_174_ShareDocumentContainer__bitmapToExport;
                break;

            case "GeminiAppUICommon.SharePageSideView.sharePageSideViewDelegate":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.SharePageSideView");
                xamlMember = new XamlMember(this, "sharePageSideViewDelegate", "GeminiAppUICommon.ISharePageSideViewInterface");
                xamlMember.Getter = get_175_SharePageSideView_sharePageSideViewDelegate;
                xamlMember.Setter = set_175_SharePageSideView_sharePageSideViewDelegate;
                break;

            case "GeminiAppUICommon.SharePageSideView.bitmapToExport":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.SharePageSideView");
                xamlMember = new XamlMember(this, "bitmapToExport", "Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap");
                xamlMember.Getter = get_176_SharePageSideView_bitmapToExport;
                xamlMember.Setter = set_176_SharePageSideView_bitmapToExport;
                break;

            case "GeminiAppUICommon.BrushControlOptionsContainer.PanelContentUpdatedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushControlOptionsContainer");
                xamlMember = new XamlMember(this, "PanelContentUpdatedEvent", "gemini_ui.PanelContentUpdatedHandler");
                xamlMember.Getter = get_177_BrushControlOptionsContainer_PanelContentUpdatedEvent;
                xamlMember.Setter = set_177_BrushControlOptionsContainer_PanelContentUpdatedEvent;
                break;

            case "GeminiAppUICommon.BrushControlOptionsContainer.UpdateHeaderEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushControlOptionsContainer");
                xamlMember = new XamlMember(this, "UpdateHeaderEvent", "gemini_ui.UpdateHeaderHandler");
                xamlMember.Getter = get_178_BrushControlOptionsContainer_UpdateHeaderEvent;
                xamlMember.Setter = set_178_BrushControlOptionsContainer_UpdateHeaderEvent;
                break;

            case "GeminiAppUICommon.BrushPreviewView.HeaderText":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushPreviewView");
                xamlMember = new XamlMember(this, "HeaderText", "String");
                xamlMember.Getter = get_179_BrushPreviewView_HeaderText;
                xamlMember.Setter = set_179_BrushPreviewView_HeaderText;
                break;

            case "gemini_ui.BrushOption.BrushAmount":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.BrushOption");
                xamlMember = new XamlMember(this, "BrushAmount", "Double");
                xamlMember.Getter = get_180_BrushOption_BrushAmount;
                xamlMember.Setter = set_180_BrushOption_BrushAmount;
                break;

            case "gemini_ui.BrushOption.BrushColor":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.BrushOption");
                xamlMember = new XamlMember(this, "BrushColor", "gemini_uwp_bridge.IColorData");
                xamlMember.Setter = set_181_BrushOption_BrushColor;
                break;

            case "gemini_ui.BrushOption.PaintInsideEnabled":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.BrushOption");
                xamlMember = new XamlMember(this, "PaintInsideEnabled", "Boolean");
                xamlMember.Setter = set_182_BrushOption_PaintInsideEnabled;
                break;

            case "gemini_ui.BrushOptionSize.DoubleSizeValuesEnabled":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.BrushOptionSize");
                xamlMember = new XamlMember(this, "DoubleSizeValuesEnabled", "Boolean");
                xamlMember.Getter = get_183_BrushOptionSize_DoubleSizeValuesEnabled;
                xamlMember.Setter = set_183_BrushOptionSize_DoubleSizeValuesEnabled;
                break;

            case "gemini_ui.BrushOptionSize.BrushColor":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.BrushOptionSize");
                xamlMember = new XamlMember(this, "BrushColor", "Windows.UI.Color");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_184_BrushOptionSize_BrushColor;
                xamlMember.Setter = set_184_BrushOptionSize_BrushColor;
                break;

            case "gemini_ui.ColorWell.ColorData":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.ColorWell");
                xamlMember = new XamlMember(this, "ColorData", "gemini_uwp_bridge.IColorData");
                xamlMember.Getter = get_185_ColorWell_ColorData;
                xamlMember.Setter = set_185_ColorWell_ColorData;
                break;

            case "gemini_ui.ColorWell.ColorSize":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.ColorWell");
                xamlMember = new XamlMember(this, "ColorSize", "Windows.Foundation.Size");
                xamlMember.Getter = get_186_ColorWell_ColorSize;
                xamlMember.Setter = set_186_ColorWell_ColorSize;
                break;

            case "gemini_ui.ColorWell.RoundedButton":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.ColorWell");
                xamlMember = new XamlMember(this, "RoundedButton", "Boolean");
                xamlMember.Getter = get_187_ColorWell_RoundedButton;
                xamlMember.Setter = set_187_ColorWell_RoundedButton;
                break;

            case "GeminiAppUICommon.ColorWellContainer.BackgroundColorButtonHeight":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ColorWellContainer");
                xamlMember = new XamlMember(this, "BackgroundColorButtonHeight", "Double");
                xamlMember.Getter = get_188_ColorWellContainer_BackgroundColorButtonHeight;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.ColorWellContainer.ContainerHeight":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ColorWellContainer");
                xamlMember = new XamlMember(this, "ContainerHeight", "Double");
                xamlMember.Getter = get_189_ColorWellContainer_ContainerHeight;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.ColorWellContainer.ShowSecondaryColorOption":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.ColorWellContainer");
                xamlMember = new XamlMember(this, "ShowSecondaryColorOption", "Boolean");
                xamlMember.Getter = get_190_ColorWellContainer_ShowSecondaryColorOption;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.FillControlOptionsContainer.PanelContentUpdatedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.FillControlOptionsContainer");
                xamlMember = new XamlMember(this, "PanelContentUpdatedEvent", "gemini_ui.PanelContentUpdatedHandler");
                xamlMember.Getter = get_191_FillControlOptionsContainer_PanelContentUpdatedEvent;
                xamlMember.Setter = set_191_FillControlOptionsContainer_PanelContentUpdatedEvent;
                break;

            case "GeminiAppUICommon.FillControlOptionsContainer.UpdateHeaderEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.FillControlOptionsContainer");
                xamlMember = new XamlMember(this, "UpdateHeaderEvent", "gemini_ui.UpdateHeaderHandler");
                xamlMember.Getter = get_192_FillControlOptionsContainer_UpdateHeaderEvent;
                xamlMember.Setter = set_192_FillControlOptionsContainer_UpdateHeaderEvent;
                break;

            case "gemini_ui.FillOption.IsWand":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.FillOption");
                xamlMember = new XamlMember(this, "IsWand", "Boolean");
                xamlMember.Getter = get_193_FillOption_IsWand;
                xamlMember.Setter = set_193_FillOption_IsWand;
                break;

            case "GeminiAppUICommon.LiquifyControlOptionsContainer.PanelContentUpdatedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.LiquifyControlOptionsContainer");
                xamlMember = new XamlMember(this, "PanelContentUpdatedEvent", "gemini_ui.PanelContentUpdatedHandler");
                xamlMember.Getter = get_194_LiquifyControlOptionsContainer_PanelContentUpdatedEvent;
                xamlMember.Setter = set_194_LiquifyControlOptionsContainer_PanelContentUpdatedEvent;
                break;

            case "GeminiAppUICommon.LiquifyControlOptionsContainer.UpdateHeaderEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.LiquifyControlOptionsContainer");
                xamlMember = new XamlMember(this, "UpdateHeaderEvent", "gemini_ui.UpdateHeaderHandler");
                xamlMember.Getter = get_195_LiquifyControlOptionsContainer_UpdateHeaderEvent;
                xamlMember.Setter = set_195_LiquifyControlOptionsContainer_UpdateHeaderEvent;
                break;

            case "GeminiAppUICommon.LiquifyPreviewView.HeaderText":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.LiquifyPreviewView");
                xamlMember = new XamlMember(this, "HeaderText", "String");
                xamlMember.Getter = get_196_LiquifyPreviewView_HeaderText;
                xamlMember.Setter = set_196_LiquifyPreviewView_HeaderText;
                break;

            case "GeminiAppUICommon.PaintInsideOptionsContainer.PanelContentUpdatedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.PaintInsideOptionsContainer");
                xamlMember = new XamlMember(this, "PanelContentUpdatedEvent", "gemini_ui.PanelContentUpdatedHandler");
                xamlMember.Getter = get_197_PaintInsideOptionsContainer_PanelContentUpdatedEvent;
                xamlMember.Setter = set_197_PaintInsideOptionsContainer_PanelContentUpdatedEvent;
                break;

            case "GeminiAppUICommon.PaintInsideOptionsContainer.UpdateHeaderEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.PaintInsideOptionsContainer");
                xamlMember = new XamlMember(this, "UpdateHeaderEvent", "gemini_ui.UpdateHeaderHandler");
                xamlMember.Getter = get_198_PaintInsideOptionsContainer_UpdateHeaderEvent;
                xamlMember.Setter = set_198_PaintInsideOptionsContainer_UpdateHeaderEvent;
                break;

            case "GeminiAppUICommon.BrushesViewContainer.UpdateHeaderEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushesViewContainer");
                xamlMember = new XamlMember(this, "UpdateHeaderEvent", "gemini_ui.UpdateHeaderHandler");
                xamlMember.Getter = get_199_BrushesViewContainer_UpdateHeaderEvent;
                xamlMember.Setter = set_199_BrushesViewContainer_UpdateHeaderEvent;
                break;

            case "GeminiAppUICommon.BrushesViewContainer.PanelContentUpdatedEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushesViewContainer");
                xamlMember = new XamlMember(this, "PanelContentUpdatedEvent", "gemini_ui.PanelContentUpdatedHandler");
                xamlMember.Getter = get_200_BrushesViewContainer_PanelContentUpdatedEvent;
                xamlMember.Setter = set_200_BrushesViewContainer_PanelContentUpdatedEvent;
                break;

            case "GeminiAppUICommon.BrushesViewContainer.BrushCollections":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushesViewContainer");
                xamlMember = new XamlMember(this, "BrushCollections", "gemini_ui.BrushCollectionsObservableList");
                xamlMember.Getter = get_201_BrushesViewContainer_BrushCollections;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.BrushesViewContainer.DisplayedBrushCollection":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushesViewContainer");
                xamlMember = new XamlMember(this, "DisplayedBrushCollection", "gemini_uwp_bridge.BrushCollectionItemData");
                xamlMember.Getter = get_202_BrushesViewContainer_DisplayedBrushCollection;
                xamlMember.SetIsReadOnly();
                break;

            case "GeminiAppUICommon.BrushesViewContainer.DisplayedBrushCollectionPosition":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushesViewContainer");
                xamlMember = new XamlMember(this, "DisplayedBrushCollectionPosition", "gemini_uwp_bridge.BrushCollectionPosition");
                xamlMember.Getter = get_203_BrushesViewContainer_DisplayedBrushCollectionPosition;
                xamlMember.Setter = set_203_BrushesViewContainer_DisplayedBrushCollectionPosition;
                break;

            case "GeminiAppUICommon.BrushManagementPageContainer.HideBrushManagementPageEvent":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushManagementPageContainer");
                xamlMember = new XamlMember(this, "HideBrushManagementPageEvent", "System.Action");
                xamlMember.Getter = get_204_BrushManagementPageContainer_HideBrushManagementPageEvent;
                xamlMember.Setter = set_204_BrushManagementPageContainer_HideBrushManagementPageEvent;
                break;

            case "GeminiAppUICommon.BrushManagementPageContainer.BrushCollections":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.BrushManagementPageContainer");
                xamlMember = new XamlMember(this, "BrushCollections", "gemini_ui.BrushCollectionsObservableList");
                xamlMember.Getter = get_205_BrushManagementPageContainer_BrushCollections;
                xamlMember.SetIsReadOnly();
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCheckbox.SelectedBorderHover":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCheckbox");
                xamlMember = new XamlMember(this, "SelectedBorderHover", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_206_SpectrumCheckbox_SelectedBorderHover;
                xamlMember.SetIsReadOnly();
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCheckbox.SelectedBorderPressed":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCheckbox");
                xamlMember = new XamlMember(this, "SelectedBorderPressed", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_207_SpectrumCheckbox_SelectedBorderPressed;
                xamlMember.SetIsReadOnly();
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCheckbox.SelectedBorder":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCheckbox");
                xamlMember = new XamlMember(this, "SelectedBorder", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_208_SpectrumCheckbox_SelectedBorder;
                xamlMember.SetIsReadOnly();
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCheckbox.State":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCheckbox");
                xamlMember = new XamlMember(this, "State", "Adobe.SpectrumComponents.Controls.SpectrumCheckboxState");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_209_SpectrumCheckbox_State;
                xamlMember.Setter = set_209_SpectrumCheckbox_State;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCheckbox.IsEmphasized":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCheckbox");
                xamlMember = new XamlMember(this, "IsEmphasized", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_210_SpectrumCheckbox_IsEmphasized;
                xamlMember.Setter = set_210_SpectrumCheckbox_IsEmphasized;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumCheckbox.TouchHitDimensions":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumCheckbox");
                xamlMember = new XamlMember(this, "TouchHitDimensions", "Microsoft.UI.Xaml.Thickness");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_211_SpectrumCheckbox_TouchHitDimensions;
                xamlMember.Setter = set_211_SpectrumCheckbox_TouchHitDimensions;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.MaxDropdownHeight":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "MaxDropdownHeight", "Double");
                xamlMember.Getter = get_212_SpectrumDropdownMenu_MaxDropdownHeight;
                xamlMember.Setter = set_212_SpectrumDropdownMenu_MaxDropdownHeight;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.HeaderItemContent":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "HeaderItemContent", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_213_SpectrumDropdownMenu_HeaderItemContent;
                xamlMember.Setter = set_213_SpectrumDropdownMenu_HeaderItemContent;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.IconSource":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "IconSource", "System.Uri");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_214_SpectrumDropdownMenu_IconSource;
                xamlMember.Setter = set_214_SpectrumDropdownMenu_IconSource;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.HeaderItemRightIconSource":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "HeaderItemRightIconSource", "System.Uri");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_215_SpectrumDropdownMenu_HeaderItemRightIconSource;
                xamlMember.Setter = set_215_SpectrumDropdownMenu_HeaderItemRightIconSource;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.LabelPosition":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "LabelPosition", "Adobe.SpectrumComponents.Utils.Enums.SpectrumLabelPosition");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_216_SpectrumDropdownMenu_LabelPosition;
                xamlMember.Setter = set_216_SpectrumDropdownMenu_LabelPosition;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.State":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "State", "Adobe.SpectrumComponents.Controls.SpectrumDropdownState");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_217_SpectrumDropdownMenu_State;
                xamlMember.Setter = set_217_SpectrumDropdownMenu_State;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.PlaceholderText":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "PlaceholderText", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_218_SpectrumDropdownMenu_PlaceholderText;
                xamlMember.Setter = set_218_SpectrumDropdownMenu_PlaceholderText;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.IsQuiet":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "IsQuiet", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_219_SpectrumDropdownMenu_IsQuiet;
                xamlMember.Setter = set_219_SpectrumDropdownMenu_IsQuiet;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.ShowDropDownMenu":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "ShowDropDownMenu", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_220_SpectrumDropdownMenu_ShowDropDownMenu;
                xamlMember.Setter = set_220_SpectrumDropdownMenu_ShowDropDownMenu;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.IsThumbnailDisplayed":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "IsThumbnailDisplayed", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_221_SpectrumDropdownMenu_IsThumbnailDisplayed;
                xamlMember.Setter = set_221_SpectrumDropdownMenu_IsThumbnailDisplayed;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.Items":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "Items", "Microsoft.UI.Xaml.Controls.ItemCollection");
                xamlMember.Getter = get_222_SpectrumDropdownMenu_Items;
                xamlMember.SetIsReadOnly();
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.ItemsSource":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "ItemsSource", "Object");
                xamlMember.Getter = get_223_SpectrumDropdownMenu_ItemsSource;
                xamlMember.Setter = set_223_SpectrumDropdownMenu_ItemsSource;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.ItemTemplate":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "ItemTemplate", "Microsoft.UI.Xaml.DataTemplate");
                xamlMember.Getter = get_224_SpectrumDropdownMenu_ItemTemplate;
                xamlMember.Setter = set_224_SpectrumDropdownMenu_ItemTemplate;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.ItemContainerStyle":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "ItemContainerStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.Getter = get_225_SpectrumDropdownMenu_ItemContainerStyle;
                xamlMember.Setter = set_225_SpectrumDropdownMenu_ItemContainerStyle;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.SelectedIndex":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "SelectedIndex", "Int32");
                xamlMember.Getter = get_226_SpectrumDropdownMenu_SelectedIndex;
                xamlMember.Setter = set_226_SpectrumDropdownMenu_SelectedIndex;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.DisplayMemberPath":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "DisplayMemberPath", "String");
                xamlMember.Getter = get_227_SpectrumDropdownMenu_DisplayMemberPath;
                xamlMember.Setter = set_227_SpectrumDropdownMenu_DisplayMemberPath;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu.Header":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu");
                xamlMember = new XamlMember(this, "Header", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_228_SpectrumDropdownMenu_Header;
                xamlMember.Setter = set_228_SpectrumDropdownMenu_Header;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.TextWrapping":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "TextWrapping", "Microsoft.UI.Xaml.TextWrapping");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_229_SpectrumProperties_TextWrapping;
                xamlMember.Setter = set_229_SpectrumProperties_TextWrapping;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.TextTrimming":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "TextTrimming", "Microsoft.UI.Xaml.TextTrimming");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_230_SpectrumProperties_TextTrimming;
                xamlMember.Setter = set_230_SpectrumProperties_TextTrimming;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.IconForeground":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "IconForeground", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_231_SpectrumProperties_IconForeground;
                xamlMember.Setter = set_231_SpectrumProperties_IconForeground;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.SelectedIconForeground":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "SelectedIconForeground", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_232_SpectrumProperties_SelectedIconForeground;
                xamlMember.Setter = set_232_SpectrumProperties_SelectedIconForeground;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BorderHover":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BorderHover", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_233_SpectrumProperties_BorderHover;
                xamlMember.Setter = set_233_SpectrumProperties_BorderHover;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BorderFocus":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BorderFocus", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_234_SpectrumProperties_BorderFocus;
                xamlMember.Setter = set_234_SpectrumProperties_BorderFocus;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.IconFocus":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "IconFocus", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_235_SpectrumProperties_IconFocus;
                xamlMember.Setter = set_235_SpectrumProperties_IconFocus;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.SelectedIconFocus":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "SelectedIconFocus", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_236_SpectrumProperties_SelectedIconFocus;
                xamlMember.Setter = set_236_SpectrumProperties_SelectedIconFocus;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BorderPressed":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BorderPressed", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_237_SpectrumProperties_BorderPressed;
                xamlMember.Setter = set_237_SpectrumProperties_BorderPressed;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BackgroundHover":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BackgroundHover", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_238_SpectrumProperties_BackgroundHover;
                xamlMember.Setter = set_238_SpectrumProperties_BackgroundHover;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BackgroundPressed":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BackgroundPressed", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_239_SpectrumProperties_BackgroundPressed;
                xamlMember.Setter = set_239_SpectrumProperties_BackgroundPressed;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.IconHover":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "IconHover", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_240_SpectrumProperties_IconHover;
                xamlMember.Setter = set_240_SpectrumProperties_IconHover;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.SelectedIconHover":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "SelectedIconHover", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_241_SpectrumProperties_SelectedIconHover;
                xamlMember.Setter = set_241_SpectrumProperties_SelectedIconHover;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.ForegroundHover":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "ForegroundHover", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_242_SpectrumProperties_ForegroundHover;
                xamlMember.Setter = set_242_SpectrumProperties_ForegroundHover;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.ForegroundFocus":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "ForegroundFocus", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_243_SpectrumProperties_ForegroundFocus;
                xamlMember.Setter = set_243_SpectrumProperties_ForegroundFocus;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.ForegroundPressed":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "ForegroundPressed", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_244_SpectrumProperties_ForegroundPressed;
                xamlMember.Setter = set_244_SpectrumProperties_ForegroundPressed;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.IconPressed":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "IconPressed", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_245_SpectrumProperties_IconPressed;
                xamlMember.Setter = set_245_SpectrumProperties_IconPressed;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.SelectedIconPressed":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "SelectedIconPressed", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_246_SpectrumProperties_SelectedIconPressed;
                xamlMember.Setter = set_246_SpectrumProperties_SelectedIconPressed;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BorderDisabled":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BorderDisabled", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_247_SpectrumProperties_BorderDisabled;
                xamlMember.Setter = set_247_SpectrumProperties_BorderDisabled;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BackgroundDisabled":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BackgroundDisabled", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_248_SpectrumProperties_BackgroundDisabled;
                xamlMember.Setter = set_248_SpectrumProperties_BackgroundDisabled;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.ForegroundDisabled":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "ForegroundDisabled", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_249_SpectrumProperties_ForegroundDisabled;
                xamlMember.Setter = set_249_SpectrumProperties_ForegroundDisabled;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.IconDisabled":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "IconDisabled", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_250_SpectrumProperties_IconDisabled;
                xamlMember.Setter = set_250_SpectrumProperties_IconDisabled;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.SelectedBorder":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "SelectedBorder", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_251_SpectrumProperties_SelectedBorder;
                xamlMember.Setter = set_251_SpectrumProperties_SelectedBorder;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.SelectedBorderHover":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "SelectedBorderHover", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_252_SpectrumProperties_SelectedBorderHover;
                xamlMember.Setter = set_252_SpectrumProperties_SelectedBorderHover;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.SelectedBorderPressed":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "SelectedBorderPressed", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_253_SpectrumProperties_SelectedBorderPressed;
                xamlMember.Setter = set_253_SpectrumProperties_SelectedBorderPressed;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.SelectedForeground":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "SelectedForeground", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_254_SpectrumProperties_SelectedForeground;
                xamlMember.Setter = set_254_SpectrumProperties_SelectedForeground;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BorderPadding":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BorderPadding", "Microsoft.UI.Xaml.Thickness");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_255_SpectrumProperties_BorderPadding;
                xamlMember.Setter = set_255_SpectrumProperties_BorderPadding;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.IconWidth":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "IconWidth", "Double");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_256_SpectrumProperties_IconWidth;
                xamlMember.Setter = set_256_SpectrumProperties_IconWidth;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.IconHeight":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "IconHeight", "Double");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_257_SpectrumProperties_IconHeight;
                xamlMember.Setter = set_257_SpectrumProperties_IconHeight;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.BorderThickness":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "BorderThickness", "Microsoft.UI.Xaml.Thickness");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_258_SpectrumProperties_BorderThickness;
                xamlMember.Setter = set_258_SpectrumProperties_BorderThickness;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.KeyBoardFocusedBorderThickness":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "KeyBoardFocusedBorderThickness", "Microsoft.UI.Xaml.Thickness");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_259_SpectrumProperties_KeyBoardFocusedBorderThickness;
                xamlMember.Setter = set_259_SpectrumProperties_KeyBoardFocusedBorderThickness;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.CornerRadius":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "CornerRadius", "Microsoft.UI.Xaml.CornerRadius");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_260_SpectrumProperties_CornerRadius;
                xamlMember.Setter = set_260_SpectrumProperties_CornerRadius;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.QuietStyle":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "QuietStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_261_SpectrumProperties_QuietStyle;
                xamlMember.Setter = set_261_SpectrumProperties_QuietStyle;
                break;

            case "Adobe.SpectrumComponents.Controls.SpectrumProperties.ErrorStyle":
                _ = (XamlUserType)this.GetXamlTypeByName("Adobe.SpectrumComponents.Controls.SpectrumProperties");
                xamlMember = new XamlMember(this, "ErrorStyle", "Microsoft.UI.Xaml.Style");
                xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                xamlMember.SetIsDependencyProperty();
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_262_SpectrumProperties_ErrorStyle;
                xamlMember.Setter = set_262_SpectrumProperties_ErrorStyle;
                break;

            case "gemini_ui.EyeDropperSelectedColorPreview.Colorspace":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.EyeDropperSelectedColorPreview");
                xamlMember = new XamlMember(this, "Colorspace", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_263_EyeDropperSelectedColorPreview_Colorspace;
                xamlMember.Setter = set_263_EyeDropperSelectedColorPreview_Colorspace;
                break;

            case "gemini_ui.EyeDropperSelectedColorPreview.FirstColor":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.EyeDropperSelectedColorPreview");
                xamlMember = new XamlMember(this, "FirstColor", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_264_EyeDropperSelectedColorPreview_FirstColor;
                xamlMember.Setter = set_264_EyeDropperSelectedColorPreview_FirstColor;
                break;

            case "gemini_ui.EyeDropperSelectedColorPreview.SecondColor":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.EyeDropperSelectedColorPreview");
                xamlMember = new XamlMember(this, "SecondColor", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_265_EyeDropperSelectedColorPreview_SecondColor;
                xamlMember.Setter = set_265_EyeDropperSelectedColorPreview_SecondColor;
                break;

            case "gemini_ui.EyeDropperSelectedColorPreview.ThirdColor":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.EyeDropperSelectedColorPreview");
                xamlMember = new XamlMember(this, "ThirdColor", "String");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_266_EyeDropperSelectedColorPreview_ThirdColor;
                xamlMember.Setter = set_266_EyeDropperSelectedColorPreview_ThirdColor;
                break;

            case "gemini_ui.EyeDropperSelectedColorPreview.BrushColor":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.EyeDropperSelectedColorPreview");
                xamlMember = new XamlMember(this, "BrushColor", "Microsoft.UI.Xaml.Media.Brush");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_267_EyeDropperSelectedColorPreview_BrushColor;
                xamlMember.Setter = set_267_EyeDropperSelectedColorPreview_BrushColor;
                break;

            case "gemini_ui.EyeDropperSelectedColorPreview.ShowValues":
                _ = (XamlUserType)this.GetXamlTypeByName("gemini_ui.EyeDropperSelectedColorPreview");
                xamlMember = new XamlMember(this, "ShowValues", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_268_EyeDropperSelectedColorPreview_ShowValues;
                xamlMember.Setter = set_268_EyeDropperSelectedColorPreview_ShowValues;
                break;

            case "GeminiAppUICommon.EyedropperViewContainer.IsGestureEnded":
                _ = (XamlUserType)this.GetXamlTypeByName("GeminiAppUICommon.EyedropperViewContainer");
                xamlMember = new XamlMember(this, "IsGestureEnded", "Boolean");
                xamlMember.Getter = get_269_EyedropperViewContainer_IsGestureEnded;
                xamlMember.Setter = set_269_EyedropperViewContainer_IsGestureEnded;
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
                xamlMember.Getter = get_270_TreeViewNode_Children;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new XamlMember(this, "Content", "Object");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_271_TreeViewNode_Content;
                xamlMember.Setter = set_271_TreeViewNode_Content;
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new XamlMember(this, "Depth", "Int32");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_272_TreeViewNode_Depth;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new XamlMember(this, "HasChildren", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_273_TreeViewNode_HasChildren;
                xamlMember.SetIsReadOnly();
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                xamlMember.Getter = get_274_TreeViewNode_HasUnrealizedChildren;
                xamlMember.Setter = set_274_TreeViewNode_HasUnrealizedChildren;
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new XamlMember(this, "IsExpanded", "Boolean");
                xamlMember.SetIsDependencyProperty();
                xamlMember.Getter = get_275_TreeViewNode_IsExpanded;
                xamlMember.Setter = set_275_TreeViewNode_IsExpanded;
                break;

            case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                _ = (XamlUserType)this.GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember = new XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
                xamlMember.Getter = get_276_TreeViewNode_Parent;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUIExtensions.BindableIterator.Current":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUIExtensions.BindableIterator");
                xamlMember = new XamlMember(this, "Current", "Object");
                xamlMember.Getter = get_277_BindableIterator_Current;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUIExtensions.BindableIterator.HasCurrent":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUIExtensions.BindableIterator");
                xamlMember = new XamlMember(this, "HasCurrent", "Boolean");
                xamlMember.Getter = get_278_BindableIterator_HasCurrent;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUIExtensions.SystemEvents.CurrentTheme":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUIExtensions.SystemEvents");
                xamlMember = new XamlMember(this, "CurrentTheme", "Microsoft.UI.Xaml.ApplicationTheme");
                xamlMember.Getter = get_279_SystemEvents_CurrentTheme;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUIExtensions.SystemEvents.IsDisposed":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUIExtensions.SystemEvents");
                xamlMember = new XamlMember(this, "IsDisposed", "Boolean");
                xamlMember.Getter = get_280_SystemEvents_IsDisposed;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUIExtensions.SystemEvents.IsHighContrast":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUIExtensions.SystemEvents");
                xamlMember = new XamlMember(this, "IsHighContrast", "Boolean");
                xamlMember.Getter = get_281_SystemEvents_IsHighContrast;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUIExtensions.SystemEvents.Rotation":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUIExtensions.SystemEvents");
                xamlMember = new XamlMember(this, "Rotation", "WinUIExtensions.DisplayRotation");
                xamlMember.Getter = get_282_SystemEvents_Rotation;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUISplash.DesktopActivator.IsMainInstance":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUISplash.DesktopActivator");
                xamlMember = new XamlMember(this, "IsMainInstance", "Boolean");
                xamlMember.Getter = get_283_DesktopActivator_IsMainInstance;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUISplash.DesktopActivator.SplashScreen":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUISplash.DesktopActivator");
                xamlMember = new XamlMember(this, "SplashScreen", "WinUISplash.SplashScreen");
                xamlMember.Getter = get_284_DesktopActivator_SplashScreen;
                xamlMember.SetIsReadOnly();
                break;

            case "WinUISplash.SplashScreen.IsDisposed":
                _ = (XamlUserType)this.GetXamlTypeByName("WinUISplash.SplashScreen");
                xamlMember = new XamlMember(this, "IsDisposed", "Boolean");
                xamlMember.Getter = get_285_SplashScreen_IsDisposed;
                xamlMember.SetIsReadOnly();
                break;
            }
            return xamlMember;
        }
    }
}
