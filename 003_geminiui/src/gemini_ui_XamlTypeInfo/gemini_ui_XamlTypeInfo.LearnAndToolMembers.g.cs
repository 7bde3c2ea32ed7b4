#nullable enable

#pragma warning disable 1591 // Disable missing doc comment warnings
namespace gemini_ui.gemini_ui_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider.
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        private void set_519_StackView_Selection(object instance, object Value)
        {
            ((global::gemini_ui.layers.StackView)instance).Selection = (global::gemini_ui.layers.StackViewSelection)Value;
        }
        private object get_520_StackView_LayerCount(object instance)
        {
            return ((global::gemini_ui.layers.StackView)instance).LayerCount;
        }
        private object get_521_LessonCard_MediaSources(object instance)
        {
            return ((global::LessonCard)instance).MediaSources;
        }
        private void set_521_LessonCard_MediaSources(object instance, object Value)
        {
            ((global::LessonCard)instance).MediaSources = (global::System.Collections.Generic.List<global::System.Uri>)Value;
        }
        private object get_522_Uri_AbsolutePath(object instance)
        {
            return ((global::System.Uri)instance).AbsolutePath;
        }
        private object get_523_Uri_AbsoluteUri(object instance)
        {
            return ((global::System.Uri)instance).AbsoluteUri;
        }
        private object get_524_Uri_Authority(object instance)
        {
            return ((global::System.Uri)instance).Authority;
        }
        private object get_525_Uri_DnsSafeHost(object instance)
        {
            return ((global::System.Uri)instance).DnsSafeHost;
        }
        private object get_526_Uri_Fragment(object instance)
        {
            return ((global::System.Uri)instance).Fragment;
        }
        private object get_527_Uri_Host(object instance)
        {
            return ((global::System.Uri)instance).Host;
        }
        private object get_528_Uri_HostNameType(object instance)
        {
            return ((global::System.Uri)instance).HostNameType;
        }
        private object get_529_Uri_IdnHost(object instance)
        {
            return ((global::System.Uri)instance).IdnHost;
        }
        private object get_530_Uri_IsAbsoluteUri(object instance)
        {
            return ((global::System.Uri)instance).IsAbsoluteUri;
        }
        private object get_531_Uri_IsDefaultPort(object instance)
        {
            return ((global::System.Uri)instance).IsDefaultPort;
        }
        private object get_532_Uri_IsFile(object instance)
        {
            return ((global::System.Uri)instance).IsFile;
        }
        private object get_533_Uri_IsLoopback(object instance)
        {
            return ((global::System.Uri)instance).IsLoopback;
        }
        private object get_534_Uri_IsUnc(object instance)
        {
            return ((global::System.Uri)instance).IsUnc;
        }
        private object get_535_Uri_LocalPath(object instance)
        {
            return ((global::System.Uri)instance).LocalPath;
        }
        private object get_536_Uri_OriginalString(object instance)
        {
            return ((global::System.Uri)instance).OriginalString;
        }
        private object get_537_Uri_PathAndQuery(object instance)
        {
            return ((global::System.Uri)instance).PathAndQuery;
        }
        private object get_538_Uri_Port(object instance)
        {
            return ((global::System.Uri)instance).Port;
        }
        private object get_539_Uri_Query(object instance)
        {
            return ((global::System.Uri)instance).Query;
        }
        private object get_540_Uri_Scheme(object instance)
        {
            return ((global::System.Uri)instance).Scheme;
        }
        private object get_541_Uri_Segments(object instance)
        {
            return ((global::System.Uri)instance).Segments;
        }
        private object get_542_Uri_UserEscaped(object instance)
        {
            return ((global::System.Uri)instance).UserEscaped;
        }
        private object get_543_Uri_UserInfo(object instance)
        {
            return ((global::System.Uri)instance).UserInfo;
        }
        private object get_544_TutorialItemDataTemplateSelector_TutorialTemplate(object instance)
        {
            return ((TutorialItemDataTemplateSelector)instance).TutorialTemplate;
        }
        private void set_544_TutorialItemDataTemplateSelector_TutorialTemplate(object instance, object Value)
        {
            ((TutorialItemDataTemplateSelector)instance).TutorialTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_545_TutorialItemDataTemplateSelector_DoubleWideTutorialTemplate(object instance)
        {
            return ((TutorialItemDataTemplateSelector)instance).DoubleWideTutorialTemplate;
        }
        private void set_545_TutorialItemDataTemplateSelector_DoubleWideTutorialTemplate(object instance, object Value)
        {
            ((TutorialItemDataTemplateSelector)instance).DoubleWideTutorialTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_546_WrapPanel_Orientation(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).Orientation;
        }
        private void set_546_WrapPanel_Orientation(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_547_WrapPanel_HorizontalSpacing(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).HorizontalSpacing;
        }
        private void set_547_WrapPanel_HorizontalSpacing(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).HorizontalSpacing = (global::System.Double)Value;
        }
        private object get_548_WrapPanel_VerticalSpacing(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).VerticalSpacing;
        }
        private void set_548_WrapPanel_VerticalSpacing(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).VerticalSpacing = (global::System.Double)Value;
        }
        private object get_549_WrapPanel_Padding(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).Padding;
        }
        private void set_549_WrapPanel_Padding(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_550_WrapPanel_StretchChild(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).StretchChild;
        }
        private void set_550_WrapPanel_StretchChild(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.WrapPanel)instance).StretchChild = (global::CommunityToolkit.WinUI.UI.Controls.StretchChild)Value;
        }
        private object get_551_TutorialBrowser_TutorialItems(object instance)
        {
            return ((TutorialBrowser)instance).TutorialItems;
        }
        private void set_551_TutorialBrowser_TutorialItems(object instance, object Value)
        {
            ((TutorialBrowser)instance).TutorialItems = (global::System.Collections.Generic.IList<global::Tutorial>)Value;
        }
        private object get_552_Tutorial_Identifier(object instance)
        {
            return ((global::Tutorial)instance).Identifier;
        }
        private void set_552_Tutorial_Identifier(object instance, object Value)
        {
            ((global::Tutorial)instance).Identifier = (global::System.String)Value;
        }
        private object get_553_Tutorial_Name(object instance)
        {
            return ((global::Tutorial)instance).Name;
        }
        private void set_553_Tutorial_Name(object instance, object Value)
        {
            ((global::Tutorial)instance).Name = (global::System.String)Value;
        }
        private object get_554_Tutorial_Category(object instance)
        {
            return ((global::Tutorial)instance).Category;
        }
        private void set_554_Tutorial_Category(object instance, object Value)
        {
            ((global::Tutorial)instance).Category = (global::System.String)Value;
        }
        private object get_555_Tutorial_Summary(object instance)
        {
            return ((global::Tutorial)instance).Summary;
        }
        private void set_555_Tutorial_Summary(object instance, object Value)
        {
            ((global::Tutorial)instance).Summary = (global::System.String)Value;
        }
        private object get_556_Tutorial_ThumbnailRendition(object instance)
        {
            return ((global::Tutorial)instance).ThumbnailRendition;
        }
        private void set_556_Tutorial_ThumbnailRendition(object instance, object Value)
        {
            ((global::Tutorial)instance).ThumbnailRendition = (global::Microsoft.UI.Xaml.Media.ImageBrush)Value;
        }
        private object get_557_TutorialBrowser_VideoTutorialItems(object instance)
        {
            return ((TutorialBrowser)instance).VideoTutorialItems;
        }
        private void set_557_TutorialBrowser_VideoTutorialItems(object instance, object Value)
        {
            ((TutorialBrowser)instance).VideoTutorialItems = (global::System.Collections.Generic.IList<global::VideoTutorial>)Value;
        }
        private object get_558_VideoTutorial_Identifier(object instance)
        {
            return ((global::VideoTutorial)instance).Identifier;
        }
        private void set_558_VideoTutorial_Identifier(object instance, object Value)
        {
            ((global::VideoTutorial)instance).Identifier = (global::System.String)Value;
        }
        private object get_559_VideoTutorial_Name(object instance)
        {
            return ((global::VideoTutorial)instance).Name;
        }
        private void set_559_VideoTutorial_Name(object instance, object Value)
        {
            ((global::VideoTutorial)instance).Name = (global::System.String)Value;
        }
        private object get_560_VideoTutorial_Url(object instance)
        {
            return ((global::VideoTutorial)instance).Url;
        }
        private void set_560_VideoTutorial_Url(object instance, object Value)
        {
            ((global::VideoTutorial)instance).Url = (global::System.String)Value;
        }
        private object get_561_VideoTutorial_Duration(object instance)
        {
            return ((global::VideoTutorial)instance).Duration;
        }
        private void set_561_VideoTutorial_Duration(object instance, object Value)
        {
            ((global::VideoTutorial)instance).Duration = (global::System.String)Value;
        }
        private object get_562_VideoTutorial_ThumbnailRendition(object instance)
        {
            return ((global::VideoTutorial)instance).ThumbnailRendition;
        }
        private void set_562_VideoTutorial_ThumbnailRendition(object instance, object Value)
        {
            ((global::VideoTutorial)instance).ThumbnailRendition = (global::Microsoft.UI.Xaml.Media.ImageBrush)Value;
        }
        private object get_563_LibraryDiscoveryView_DiscoverPacks(object instance)
        {
            return ((LibraryDiscoveryView)instance).DiscoverPacks;
        }
        private object get_564_LibraryDiscoveryPack_ImageName(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).ImageName;
        }
        private object get_565_LibraryDiscoveryPack_Title(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).Title;
        }
        private object get_566_LibraryDiscoveryPack_Description(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).Description;
        }
        private object get_567_LibraryDiscoveryPack_Guid(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).Guid;
        }
        private object get_568_LibraryDiscoveryPack_Url(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).Url;
        }
        private object get_569_LibraryDiscoveryPack_IsNew(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).IsNew;
        }
        private object get_570_LibraryDiscoveryPack_IsFollowed(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).IsFollowed;
        }
        private void set_570_LibraryDiscoveryPack_IsFollowed(object instance, object Value)
        {
            ((global::LibraryDiscoveryPack)instance).IsFollowed = (global::System.Boolean)Value;
        }
        private object get_571_LibraryDiscoveryPack_FollowButtonVisibility(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).FollowButtonVisibility;
        }
        private void set_571_LibraryDiscoveryPack_FollowButtonVisibility(object instance, object Value)
        {
            ((global::LibraryDiscoveryPack)instance).FollowButtonVisibility = (global::System.Boolean)Value;
        }
        private object get_572_LibraryDiscoveryPack_ShowProgressLabel(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).ShowProgressLabel;
        }
        private void set_572_LibraryDiscoveryPack_ShowProgressLabel(object instance, object Value)
        {
            ((global::LibraryDiscoveryPack)instance).ShowProgressLabel = (global::System.Boolean)Value;
        }
        private object get_573_LibraryDiscoveryPack_ProgressLabelText(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).ProgressLabelText;
        }
        private void set_573_LibraryDiscoveryPack_ProgressLabelText(object instance, object Value)
        {
            ((global::LibraryDiscoveryPack)instance).ProgressLabelText = (global::System.String)Value;
        }
        private object get_574_LibraryDiscoveryPack_FollowButtonText(object instance)
        {
            return ((global::LibraryDiscoveryPack)instance).FollowButtonText;
        }
        private void set_574_LibraryDiscoveryPack_FollowButtonText(object instance, object Value)
        {
            ((global::LibraryDiscoveryPack)instance).FollowButtonText = (global::System.String)Value;
        }
        private object get_575_DocumentTimelineFrameView_IsHighlighted(object instance)
        {
            return ((DocumentTimelineFrameView)instance).IsHighlighted;
        }
        private void set_575_DocumentTimelineFrameView_IsHighlighted(object instance, object Value)
        {
            ((DocumentTimelineFrameView)instance).IsHighlighted = (global::System.Boolean)Value;
        }
        private object get_576_DocumentTimelineStackView_AllowedMaxWidth(object instance)
        {
            return ((DocumentTimelineStackView)instance).AllowedMaxWidth;
        }
        private void set_576_DocumentTimelineStackView_AllowedMaxWidth(object instance, object Value)
        {
            ((DocumentTimelineStackView)instance).AllowedMaxWidth = (global::System.Double)Value;
        }
        private object get_577_DocumentTimelineStackView_ShouldProcessFurtherActions(object instance)
        {
            return ((DocumentTimelineStackView)instance).ShouldProcessFurtherActions;
        }
        private void set_577_DocumentTimelineStackView_ShouldProcessFurtherActions(object instance, object Value)
        {
            ((DocumentTimelineStackView)instance).ShouldProcessFurtherActions = (global::System.Boolean)Value;
        }
        private object get_578_DocumentTimelineStackView_DataSource(object instance)
        {
            return ((DocumentTimelineStackView)instance).DataSource;
        }
        private void set_578_DocumentTimelineStackView_DataSource(object instance, object Value)
        {
            ((DocumentTimelineStackView)instance).DataSource = (global::gemini_ui.layers.ILayersDataSource)Value;
        }
        private object get_579_FrameItemDataTemplateSelector_FrameItemTemplate(object instance)
        {
            return ((FrameItemDataTemplateSelector)instance).FrameItemTemplate;
        }
        private void set_579_FrameItemDataTemplateSelector_FrameItemTemplate(object instance, object Value)
        {
            ((FrameItemDataTemplateSelector)instance).FrameItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_580_MotionFramesStackView_AllowedMaxWidth(object instance)
        {
            return ((MotionFramesStackView)instance).AllowedMaxWidth;
        }
        private void set_580_MotionFramesStackView_AllowedMaxWidth(object instance, object Value)
        {
            ((MotionFramesStackView)instance).AllowedMaxWidth = (global::System.Double)Value;
        }
        private object get_581_MotionFramesStackView_ShouldProcessFurtherActions(object instance)
        {
            return ((MotionFramesStackView)instance).ShouldProcessFurtherActions;
        }
        private void set_581_MotionFramesStackView_ShouldProcessFurtherActions(object instance, object Value)
        {
            ((MotionFramesStackView)instance).ShouldProcessFurtherActions = (global::System.Boolean)Value;
        }
        private object get_582_MotionFramesStackView_DataSource(object instance)
        {
            return ((MotionFramesStackView)instance).DataSource;
        }
        private void set_582_MotionFramesStackView_DataSource(object instance, object Value)
        {
            ((MotionFramesStackView)instance).DataSource = (global::gemini_ui.layers.ILayersDataSource)Value;
        }
        private object get_583_MotionFramesStackView_Selection(object instance)
        {
            return ((MotionFramesStackView)instance).Selection;
        }
        private void set_583_MotionFramesStackView_Selection(object instance, object Value)
        {
            ((MotionFramesStackView)instance).Selection = (global::gemini_ui.layers.StackViewSelection)Value;
        }
        private object get_584_MotionFramesStackView_LayerCount(object instance)
        {
            return ((MotionFramesStackView)instance).LayerCount;
        }
        private object get_585_MotionFramesStackView_EventsAddedByParent(object instance)
        {
            return ((MotionFramesStackView)instance).EventsAddedByParent;
        }
        private void set_585_MotionFramesStackView_EventsAddedByParent(object instance, object Value)
        {
            ((MotionFramesStackView)instance).EventsAddedByParent = (global::System.Boolean)Value;
        }
        private object get_586_BrushControlOptionsSlider_SliderType(object instance)
        {
            return ((BrushControlOptionsSlider)instance).SliderType;
        }
        private void set_586_BrushControlOptionsSlider_SliderType(object instance, object Value)
        {
            ((BrushControlOptionsSlider)instance).SliderType = (global::gemini_uwp_bridge.BrushControlSliderType)Value;
        }
        private object get_587_BrushControlOptionsSlider_SliderUnitType(object instance)
        {
            return ((BrushControlOptionsSlider)instance).SliderUnitType;
        }
        private void set_587_BrushControlOptionsSlider_SliderUnitType(object instance, object Value)
        {
            ((BrushControlOptionsSlider)instance).SliderUnitType = (global::SliderUnitType)Value;
        }
        private object get_588_BrushControlOptionsSlider_MinValue(object instance)
        {
            return ((BrushControlOptionsSlider)instance).MinValue;
        }
        private void set_588_BrushControlOptionsSlider_MinValue(object instance, object Value)
        {
            ((BrushControlOptionsSlider)instance).MinValue = (global::System.Single)Value;
        }
        private object get_589_BrushControlOptionsSlider_MaxValue(object instance)
        {
            return ((BrushControlOptionsSlider)instance).MaxValue;
        }
        private void set_589_BrushControlOptionsSlider_MaxValue(object instance, object Value)
        {
            ((BrushControlOptionsSlider)instance).MaxValue = (global::System.Single)Value;
        }
        private object get_590_BrushControlOptionsSlider_CurrValue(object instance)
        {
            return ((BrushControlOptionsSlider)instance).CurrValue;
        }
        private void set_590_BrushControlOptionsSlider_CurrValue(object instance, object Value)
        {
            ((BrushControlOptionsSlider)instance).CurrValue = (global::System.Double)Value;
        }
        private object get_591_BrushControlOptionsSlider_Label(object instance)
        {
            return ((BrushControlOptionsSlider)instance).Label;
        }
        private void set_591_BrushControlOptionsSlider_Label(object instance, object Value)
        {
            ((BrushControlOptionsSlider)instance).Label = (global::System.String)Value;
        }
        private object get_592_BrushControlOptionsSlider_Enabled(object instance)
        {
            return ((BrushControlOptionsSlider)instance).Enabled;
        }
        private void set_592_BrushControlOptionsSlider_Enabled(object instance, object Value)
        {
            ((BrushControlOptionsSlider)instance).Enabled = (global::System.Boolean)Value;
        }
        private object get_593_BrushControlOptionsTitleView_SelectedBrushColor(object instance)
        {
            return ((BrushControlOptionsTitleView)instance).SelectedBrushColor;
        }
        private void set_593_BrushControlOptionsTitleView_SelectedBrushColor(object instance, object Value)
        {
            ((BrushControlOptionsTitleView)instance).SelectedBrushColor = (global::gemini_uwp_bridge.IColorData)Value;
        }
        private object get_594_BrushOption_BrushAmount(object instance)
        {
            return ((global::BrushOption)instance).BrushAmount;
        }
        private void set_594_BrushOption_BrushAmount(object instance, object Value)
        {
            ((global::BrushOption)instance).BrushAmount = (global::System.Double)Value;
        }
        private void set_595_BrushOption_BrushColor(object instance, object Value)
        {
            ((global::BrushOption)instance).BrushColor = (global::gemini_uwp_bridge.IColorData)Value;
        }
        private void set_596_BrushOption_PaintInsideEnabled(object instance, object Value)
        {
            ((global::BrushOption)instance).PaintInsideEnabled = (global::System.Boolean)Value;
        }
        private object get_597_BrushOptionSize_DoubleSizeValuesEnabled(object instance)
        {
            return ((global::BrushOptionSize)instance).DoubleSizeValuesEnabled;
        }
        private void set_597_BrushOptionSize_DoubleSizeValuesEnabled(object instance, object Value)
        {
            ((global::BrushOptionSize)instance).DoubleSizeValuesEnabled = (global::System.Boolean)Value;
        }
        private object get_598_BrushOptionSize_BrushColor(object instance)
        {
            return ((global::BrushOptionSize)instance).BrushColor;
        }
        private void set_598_BrushOptionSize_BrushColor(object instance, object Value)
        {
            ((global::BrushOptionSize)instance).BrushColor = (global::Windows.UI.Color)Value;
        }
        private object get_599_RadioButtons_Items(object instance)
        {
            return (global::System.Collections.Generic.IList<object>)((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Items;
        }
        private object get_600_RadioButtons_SelectedIndex(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedIndex;
        }
        private void set_600_RadioButtons_SelectedIndex(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedIndex = (global::System.Int32)Value;
        }
        private object get_601_RadioButtons_Header(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Header;
        }
        private void set_601_RadioButtons_Header(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).Header = Value;
        }
        private object get_602_RadioButtons_HeaderTemplate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).HeaderTemplate;
        }
        private void set_602_RadioButtons_HeaderTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_603_RadioButtons_ItemTemplate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemTemplate;
        }
        private void set_603_RadioButtons_ItemTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemTemplate = Value;
        }
        private object get_604_RadioButtons_ItemsSource(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemsSource;
        }
        private void set_604_RadioButtons_ItemsSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).ItemsSource = Value;
        }
        private object get_605_RadioButtons_MaxColumns(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).MaxColumns;
        }
        private void set_605_RadioButtons_MaxColumns(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).MaxColumns = (global::System.Int32)Value;
        }
        private object get_606_RadioButtons_SelectedItem(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedItem;
        }
        private void set_606_RadioButtons_SelectedItem(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.RadioButtons)instance).SelectedItem = Value;
        }
        private object get_607_FillOption_IsWand(object instance)
        {
            return ((global::FillOption)instance).IsWand;
        }
        private void set_607_FillOption_IsWand(object instance, object Value)
        {
            ((global::FillOption)instance).IsWand = (global::System.Boolean)Value;
        }
        private object get_608_CanvasSwapChainPanel_SwapChain(object instance)
        {
            return ((global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel)instance).SwapChain;
        }
        private void set_608_CanvasSwapChainPanel_SwapChain(object instance, object Value)
        {
            ((global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel)instance).SwapChain = (global::Microsoft.Graphics.Canvas.CanvasSwapChain)Value;
        }
        private object get_609_SpectrumBarLoader_Size(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).Size;
        }
        private void set_609_SpectrumBarLoader_Size(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).Size = (global::Adobe.SpectrumComponents.Controls.SpectrumBarLoaderSize)Value;
        }
        private object get_610_SpectrumBarLoader_ClipWidth(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).ClipWidth;
        }
        private object get_611_SpectrumBarLoader_ClipRectangle(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).ClipRectangle;
        }
        private object get_612_SpectrumBarLoader_IsOverColor(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).IsOverColor;
        }
        private void set_612_SpectrumBarLoader_IsOverColor(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).IsOverColor = (global::System.Boolean)Value;
        }
        private object get_613_SpectrumBarLoader_Label(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).Label;
        }
        private void set_613_SpectrumBarLoader_Label(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).Label = (global::System.String)Value;
        }
        private object get_614_SpectrumBarLoader_ValueLabel(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).ValueLabel;
        }
        private void set_614_SpectrumBarLoader_ValueLabel(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).ValueLabel = (global::System.String)Value;
        }
        private object get_615_ProgressBarDialogContent_ProgressBarDialogContentCancelEvent(object instance)
        {
            return ((global::ProgressBarDialogContent)instance).ProgressBarDialogContentCancelEvent;
        }
        private void set_615_ProgressBarDialogContent_ProgressBarDialogContentCancelEvent(object instance, object Value)
        {
            ((global::ProgressBarDialogContent)instance).ProgressBarDialogContentCancelEvent = (global::ProgressIndicatorCancelHandler)Value;
        }
        private object get_616_ProgressBarDialogContent_ProgressBarTitleString(object instance)
        {
            return ((global::ProgressBarDialogContent)instance).ProgressBarTitleString;
        }
        private void set_616_ProgressBarDialogContent_ProgressBarTitleString(object instance, object Value)
        {
            ((global::ProgressBarDialogContent)instance).ProgressBarTitleString = (global::System.String)Value;
        }
        private object get_617_ProgressBarDialogContent_ProgressValue(object instance)
        {
            return ((global::ProgressBarDialogContent)instance).ProgressValue;
        }
        private void set_617_ProgressBarDialogContent_ProgressValue(object instance, object Value)
        {
            ((global::ProgressBarDialogContent)instance).ProgressValue = (global::System.Double)Value;
        }
        private object get_618_ProgressSpinnerDialogContent_ProgressSpinnerDialogContentCancelEvent(object instance)
        {
            return ((global::ProgressSpinnerDialogContent)instance).ProgressSpinnerDialogContentCancelEvent;
        }
        private void set_618_ProgressSpinnerDialogContent_ProgressSpinnerDialogContentCancelEvent(object instance, object Value)
        {
            ((global::ProgressSpinnerDialogContent)instance).ProgressSpinnerDialogContentCancelEvent = (global::ProgressIndicatorCancelHandler)Value;
        }
        private object get_619_ProgressSpinnerDialogContent_ProgressSpinnerText(object instance)
        {
            return ((global::ProgressSpinnerDialogContent)instance).ProgressSpinnerText;
        }
        private void set_619_ProgressSpinnerDialogContent_ProgressSpinnerText(object instance, object Value)
        {
            ((global::ProgressSpinnerDialogContent)instance).ProgressSpinnerText = (global::System.String)Value;
        }
        private object get_620_QuickActionsBarDataTemplateSelector_QuickActionsBarItemTemplate(object instance)
        {
            return ((QuickActionsBarDataTemplateSelector)instance).QuickActionsBarItemTemplate;
        }
        private void set_620_QuickActionsBarDataTemplateSelector_QuickActionsBarItemTemplate(object instance, object Value)
        {
            ((QuickActionsBarDataTemplateSelector)instance).QuickActionsBarItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_621_QuickActionsBarView_KeyboardQuickHideButtonVisibility(object instance)
        {
            return ((global::QuickActionsBarView)instance).KeyboardQuickHideButtonVisibility;
        }
        private object get_622_RotationAngleView_RotationValue(object instance)
        {
            return ((global::RotationAngleView)instance).RotationValue;
        }
        private void set_622_RotationAngleView_RotationValue(object instance, object Value)
        {
            ((global::RotationAngleView)instance).RotationValue = (global::System.String)Value;
        }
        private object get_623_RotationAngleView_IsSnapped(object instance)
        {
            return ((global::RotationAngleView)instance).IsSnapped;
        }
        private void set_623_RotationAngleView_IsSnapped(object instance, object Value)
        {
            ((global::RotationAngleView)instance).IsSnapped = (global::System.Boolean)Value;
        }
        private object get_624_SelectList_title(object instance)
        {
            return ((global::gemini_ui.selectList.SelectList)instance).title;
        }
        private void set_624_SelectList_title(object instance, object Value)
        {
            ((global::gemini_ui.selectList.SelectList)instance).title = (global::System.String)Value;
        }
        private object get_625_SelectList_checkboxTitle(object instance)
        {
            return ((global::gemini_ui.selectList.SelectList)instance).checkboxTitle;
        }
        private void set_625_SelectList_checkboxTitle(object instance, object Value)
        {
            ((global::gemini_ui.selectList.SelectList)instance).checkboxTitle = (global::System.String)Value;
        }
        private object get_626_SelectList_Identifier(object instance)
        {
            return ((global::gemini_ui.selectList.SelectList)instance).Identifier;
        }
        private void set_626_SelectList_Identifier(object instance, object Value)
        {
            ((global::gemini_ui.selectList.SelectList)instance).Identifier = (global::System.String)Value;
        }
        private object get_627_SelectList_SelectedIndex(object instance)
        {
            return ((global::gemini_ui.selectList.SelectList)instance).SelectedIndex;
        }
        private void set_627_SelectList_SelectedIndex(object instance, object Value)
        {
            ((global::gemini_ui.selectList.SelectList)instance).SelectedIndex = (global::System.Int32)Value;
        }
        private object get_628_SelectListItem_IconUri(object instance)
        {
            return ((global::gemini_ui.selectList.SelectListItem)instance).IconUri;
        }
        private void set_628_SelectListItem_IconUri(object instance, object Value)
        {
            ((global::gemini_ui.selectList.SelectListItem)instance).IconUri = (global::System.Uri)Value;
        }
        private object get_629_RecentShapesView_RecentShapeCollection(object instance)
        {
            return ((RecentShapesView)instance).RecentShapeCollection;
        }
        private void set_629_RecentShapesView_RecentShapeCollection(object instance, object Value)
        {
            ((RecentShapesView)instance).RecentShapeCollection = (global::ShapeCollectionItem)Value;
        }
        private object get_630_ShapeCollectionDataTemplateSelector_ShapeCollectionItemTemplate(object instance)
        {
            return ((ShapeCollectionDataTemplateSelector)instance).ShapeCollectionItemTemplate;
        }
        private void set_630_ShapeCollectionDataTemplateSelector_ShapeCollectionItemTemplate(object instance, object Value)
        {
            ((ShapeCollectionDataTemplateSelector)instance).ShapeCollectionItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_631_ShapeCollectionDataTemplateSelector_ShapeCollectionTitleItemTemplate(object instance)
        {
            return ((ShapeCollectionDataTemplateSelector)instance).ShapeCollectionTitleItemTemplate;
        }
        private void set_631_ShapeCollectionDataTemplateSelector_ShapeCollectionTitleItemTemplate(object instance, object Value)
        {
            ((ShapeCollectionDataTemplateSelector)instance).ShapeCollectionTitleItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_632_ShapesView_SelectedShapeCollection(object instance)
        {
            return ((ShapesView)instance).SelectedShapeCollection;
        }
        private void set_632_ShapesView_SelectedShapeCollection(object instance, object Value)
        {
            ((ShapesView)instance).SelectedShapeCollection = (global::ShapeCollectionItem)Value;
        }
    }
}
