#pragma warning disable 1591

namespace gemini_ui.gemini_ui_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_154_SpectrumProperties_SelectedIconHover(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedIconHover((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_154_SpectrumProperties_SelectedIconHover(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedIconHover((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_155_SpectrumProperties_ForegroundHover(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetForegroundHover((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_155_SpectrumProperties_ForegroundHover(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetForegroundHover((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_156_SpectrumProperties_ForegroundFocus(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetForegroundFocus((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_156_SpectrumProperties_ForegroundFocus(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetForegroundFocus((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_157_SpectrumProperties_ForegroundPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetForegroundPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_157_SpectrumProperties_ForegroundPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetForegroundPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_158_SpectrumProperties_IconPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_158_SpectrumProperties_IconPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_159_SpectrumProperties_SelectedIconPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedIconPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_159_SpectrumProperties_SelectedIconPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedIconPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_160_SpectrumProperties_BorderDisabled(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetBorderDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_160_SpectrumProperties_BorderDisabled(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetBorderDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_161_SpectrumProperties_BackgroundDisabled(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetBackgroundDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_161_SpectrumProperties_BackgroundDisabled(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetBackgroundDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_162_SpectrumProperties_ForegroundDisabled(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetForegroundDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_162_SpectrumProperties_ForegroundDisabled(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetForegroundDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_163_SpectrumProperties_IconDisabled(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_163_SpectrumProperties_IconDisabled(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_164_SpectrumProperties_SelectedBorder(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedBorder((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_164_SpectrumProperties_SelectedBorder(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedBorder((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_165_SpectrumProperties_SelectedBorderHover(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedBorderHover((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_165_SpectrumProperties_SelectedBorderHover(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedBorderHover((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_166_SpectrumProperties_SelectedBorderPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedBorderPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_166_SpectrumProperties_SelectedBorderPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedBorderPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_167_SpectrumProperties_SelectedForeground(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedForeground((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_167_SpectrumProperties_SelectedForeground(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedForeground((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_168_SpectrumProperties_BorderPadding(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetBorderPadding((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_168_SpectrumProperties_BorderPadding(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetBorderPadding((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Thickness)Value);
        }

        private object get_169_SpectrumProperties_IconWidth(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconWidth((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_169_SpectrumProperties_IconWidth(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconWidth((global::Microsoft.UI.Xaml.DependencyObject)instance, (double)Value);
        }

        private object get_170_SpectrumProperties_IconHeight(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconHeight((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_170_SpectrumProperties_IconHeight(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconHeight((global::Microsoft.UI.Xaml.DependencyObject)instance, (double)Value);
        }

        private object get_171_SpectrumProperties_BorderThickness(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetBorderThickness((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_171_SpectrumProperties_BorderThickness(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetBorderThickness((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Thickness)Value);
        }

        private object get_172_SpectrumProperties_KeyBoardFocusedBorderThickness(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetKeyBoardFocusedBorderThickness((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_172_SpectrumProperties_KeyBoardFocusedBorderThickness(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetKeyBoardFocusedBorderThickness((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Thickness)Value);
        }

        private object get_173_SpectrumProperties_CornerRadius(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetCornerRadius((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_173_SpectrumProperties_CornerRadius(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetCornerRadius((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.CornerRadius)Value);
        }

        private object get_174_SpectrumProperties_QuietStyle(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetQuietStyle((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_174_SpectrumProperties_QuietStyle(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetQuietStyle((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Style)Value);
        }

        private object get_175_SpectrumProperties_ErrorStyle(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetErrorStyle((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_175_SpectrumProperties_ErrorStyle(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetErrorStyle((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Style)Value);
        }

        private object get_176_SpectrumProperties_TextTrimming(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetTextTrimming((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_176_SpectrumProperties_TextTrimming(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetTextTrimming((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.TextTrimming)Value);
        }

        private object get_177_BrushManagementPage_CurrBrushCollection(object instance)
        {
            return ((BrushManagementPage)instance).CurrBrushCollection;
        }

        private object get_178_BrushManagementPage_CurrBrushList(object instance)
        {
            return ((BrushManagementPage)instance).CurrBrushList;
        }

        private object get_179_SpectrumCheckerboardBrush_DarkColor(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).DarkColor;
        }

        private void set_179_SpectrumCheckerboardBrush_DarkColor(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).DarkColor = (global::Windows.UI.Color)Value;
        }

        private object get_180_SpectrumCheckerboardBrush_LightColor(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).LightColor;
        }

        private void set_180_SpectrumCheckerboardBrush_LightColor(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).LightColor = (global::Windows.UI.Color)Value;
        }

        private object get_181_SpectrumCheckerboardBrush_Size(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).Size;
        }

        private void set_181_SpectrumCheckerboardBrush_Size(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).Size = (double)Value;
        }

        private object get_182_SpectrumCheckerboardBrush_OffsetX(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).OffsetX;
        }

        private void set_182_SpectrumCheckerboardBrush_OffsetX(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).OffsetX = (double)Value;
        }

        private object get_183_SpectrumCheckerboardBrush_OffsetY(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).OffsetY;
        }

        private void set_183_SpectrumCheckerboardBrush_OffsetY(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush)instance).OffsetY = (double)Value;
        }

        private object get_184_CircularSlider_SliderValue(object instance)
        {
            return ((global::gemini_ui.colorPanel.CircularSlider)instance).SliderValue;
        }

        private void set_184_CircularSlider_SliderValue(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.CircularSlider)instance).SliderValue = (double)Value;
        }

        private object get_185_ColorHistory_HistoryGridView(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorHistory)instance).HistoryGridView;
        }

        private object get_186_ColorHistory_CurrentColor(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorHistory)instance).CurrentColor;
        }

        private void set_186_ColorHistory_CurrentColor(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorHistory)instance).CurrentColor = (global::gemini_uwp_bridge.IColorData)Value;
        }

        private object get_187_ColorPaletteAccordionHeader_SelectedTab(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPaletteAccordionHeader)instance).SelectedTab;
        }

        private void set_187_ColorPaletteAccordionHeader_SelectedTab(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPaletteAccordionHeader)instance).SelectedTab = (global::gemini_ui.colorPanel.ColorPaletteAccordionHeader.Tab)Value;
        }

        private object get_188_SpectrumPopoverMenu_IsKeyBoardNavigationEnabled(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).IsKeyBoardNavigationEnabled;
        }

        private void set_188_SpectrumPopoverMenu_IsKeyBoardNavigationEnabled(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).IsKeyBoardNavigationEnabled = (bool)Value;
        }

        private object get_189_SpectrumPopoverMenu_HeaderItemContent(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).HeaderItemContent;
        }

        private void set_189_SpectrumPopoverMenu_HeaderItemContent(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).HeaderItemContent = (string)Value;
        }

        private object get_190_SpectrumPopoverMenu_HeaderItemRightIconSource(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).HeaderItemRightIconSource;
        }

        private void set_190_SpectrumPopoverMenu_HeaderItemRightIconSource(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).HeaderItemRightIconSource = (global::System.Uri)Value;
        }

        private object get_191_SpectrumSelectorListViewItem_IconSource(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem)instance).IconSource;
        }

        private void set_191_SpectrumSelectorListViewItem_IconSource(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem)instance).IconSource = (global::System.Uri)Value;
        }

        private object get_192_SpectrumSelectorListViewItem_ImageDimension(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem)instance).ImageDimension;
        }

        private void set_192_SpectrumSelectorListViewItem_ImageDimension(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem)instance).ImageDimension = (double)Value;
        }

        private object get_193_SpectrumSelectorListViewItem_ImageSource(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem)instance).ImageSource;
        }

        private void set_193_SpectrumSelectorListViewItem_ImageSource(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem)instance).ImageSource = (global::System.Uri)Value;
        }

        private object get_194_SpectrumSelectorListViewItem_IsDivider(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem)instance).IsDivider;
        }

        private void set_194_SpectrumSelectorListViewItem_IsDivider(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem)instance).IsDivider = (bool)Value;
        }

        private object get_195_ColorPickerAccordionHeader_DropdownSelection(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerAccordionHeader)instance).DropdownSelection;
        }

        private void set_195_ColorPickerAccordionHeader_DropdownSelection(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerAccordionHeader)instance).DropdownSelection = (global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColorType)Value;
        }

        private object get_196_PalettesView_Palettes(object instance)
        {
            return ((global::gemini_ui.colorPanel.PalettesView)instance).Palettes;
        }

        private object get_197_PalettesView_CurrentColor(object instance)
        {
            return ((global::gemini_ui.colorPanel.PalettesView)instance).CurrentColor;
        }

        private void set_197_PalettesView_CurrentColor(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.PalettesView)instance).CurrentColor = (global::gemini_uwp_bridge.IColorData)Value;
        }

        private object get_198_PalettesView_SelectedPaletteGuid(object instance)
        {
            return ((global::gemini_ui.colorPanel.PalettesView)instance).SelectedPaletteGuid;
        }

        private object get_199_PalettesView_CollectionsListView(object instance)
        {
            return ((global::gemini_ui.colorPanel.PalettesView)instance).CollectionsListView;
        }

        private object get_200_PalettesView_CollectionContentListView(object instance)
        {
            return ((global::gemini_ui.colorPanel.PalettesView)instance).CollectionContentListView;
        }

        private object get_201_ColorSpace_CurrentColorSpace(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorSpace)instance).CurrentColorSpace;
        }

        private void set_201_ColorSpace_CurrentColorSpace(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorSpace)instance).CurrentColorSpace = (global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColorType)Value;
        }

        private object get_202_ColorSpace_PreviousColorSpace(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorSpace)instance).PreviousColorSpace;
        }

        private void set_202_ColorSpace_PreviousColorSpace(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorSpace)instance).PreviousColorSpace = (global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColorType)Value;
        }

        private object get_203_ColorSpace_CurrentColor(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorSpace)instance).CurrentColor;
        }

        private void set_203_ColorSpace_CurrentColor(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorSpace)instance).CurrentColor = (global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColor)Value;
        }

        private object get_204_ColorSpace_SlidersEnabled(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorSpace)instance).SlidersEnabled;
        }

        private void set_204_ColorSpace_SlidersEnabled(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorSpace)instance).SlidersEnabled = (bool)Value;
        }

        private object get_205_ColorWheelSection_CurrentColor(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorWheelSection)instance).CurrentColor;
        }

        private void set_205_ColorWheelSection_CurrentColor(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorWheelSection)instance).CurrentColor = (global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColor)Value;
        }

        private object get_206_ColorWheelSection_CurrentOpacity(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorWheelSection)instance).CurrentOpacity;
        }

        private object get_207_ColorWheelSection_ColorSlidersEnabled(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorWheelSection)instance).ColorSlidersEnabled;
        }

        private void set_207_ColorWheelSection_ColorSlidersEnabled(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorWheelSection)instance).ColorSlidersEnabled = (bool)Value;
        }

        private object get_208_ColorWheelSection_OpacitySliderEnabled(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorWheelSection)instance).OpacitySliderEnabled;
        }

        private void set_208_ColorWheelSection_OpacitySliderEnabled(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorWheelSection)instance).OpacitySliderEnabled = (bool)Value;
        }

        private object get_209_ColorWheelSection_EyedropperEnabled(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorWheelSection)instance).EyedropperEnabled;
        }

        private void set_209_ColorWheelSection_EyedropperEnabled(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorWheelSection)instance).EyedropperEnabled = (bool)Value;
        }

        private object get_210_ColorWheelSection_EyedropperChipVisible(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorWheelSection)instance).EyedropperChipVisible;
        }

        private void set_210_ColorWheelSection_EyedropperChipVisible(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorWheelSection)instance).EyedropperChipVisible = (bool)Value;
        }

        private object get_211_ColorWheelSection_OpacitySliderVisible(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorWheelSection)instance).OpacitySliderVisible;
        }

        private void set_211_ColorWheelSection_OpacitySliderVisible(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorWheelSection)instance).OpacitySliderVisible = (bool)Value;
        }

        private object get_212_ColorPickerPanel_PanelType(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PanelType;
        }

        private void set_212_ColorPickerPanel_PanelType(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PanelType = (PanelType)Value;
        }

        private object get_213_ColorPickerPanel_OpacityControlsEnabled(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).OpacityControlsEnabled;
        }

        private void set_213_ColorPickerPanel_OpacityControlsEnabled(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).OpacityControlsEnabled = (bool)Value;
        }

        private object get_214_ColorPickerPanel_EyedropperEnabled(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).EyedropperEnabled;
        }

        private void set_214_ColorPickerPanel_EyedropperEnabled(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).EyedropperEnabled = (bool)Value;
        }

        private object get_215_ColorPickerPanel_EyedropperChipVisible(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).EyedropperChipVisible;
        }

        private void set_215_ColorPickerPanel_EyedropperChipVisible(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).EyedropperChipVisible = (bool)Value;
        }

        private object get_216_ColorPickerPanel_PalettesEnabled(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PalettesEnabled;
        }

        private void set_216_ColorPickerPanel_PalettesEnabled(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PalettesEnabled = (bool)Value;
        }

        private object get_217_ColorPickerPanel_ColorHistoryView(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).ColorHistoryView;
        }

        private object get_218_ColorPickerPanel_PalettesView(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PalettesView;
        }

        private object get_219_ColorPickerPanel_ColorWheelSection(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).ColorWheelSection;
        }

        private object get_220_ColorPickerPanel_CurrentColorPaletteTab(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).CurrentColorPaletteTab;
        }

        private void set_220_ColorPickerPanel_CurrentColorPaletteTab(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).CurrentColorPaletteTab = (global::gemini_uwp_bridge.ColorPanelTab)Value;
        }

        private object get_221_ColorPickerPanel_RecentsScrollPosition(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).RecentsScrollPosition;
        }

        private void set_221_ColorPickerPanel_RecentsScrollPosition(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).RecentsScrollPosition = (double)Value;
        }

        private object get_222_ColorPickerPanel_PaletteListScrollPosition(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PaletteListScrollPosition;
        }

        private void set_222_ColorPickerPanel_PaletteListScrollPosition(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PaletteListScrollPosition = (double)Value;
        }

        private object get_223_ColorPickerPanel_PaletteContentScrollPosition(object instance)
        {
            return ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PaletteContentScrollPosition;
        }

        private void set_223_ColorPickerPanel_PaletteContentScrollPosition(object instance, object Value)
        {
            ((global::gemini_ui.colorPanel.ColorPickerPanel)instance).PaletteContentScrollPosition = (double)Value;
        }

        private object get_224_SpectrumColorSlider_IsLoupeEnabled(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).IsLoupeEnabled;
        }

        private void set_224_SpectrumColorSlider_IsLoupeEnabled(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).IsLoupeEnabled = (bool)Value;
        }

        private object get_225_SpectrumColorSlider_IsLoupeShownOnPen(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).IsLoupeShownOnPen;
        }

        private void set_225_SpectrumColorSlider_IsLoupeShownOnPen(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).IsLoupeShownOnPen = (bool)Value;
        }

        private object get_226_SpectrumColorSlider_IsLoupeShownOnTouch(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).IsLoupeShownOnTouch;
        }

        private void set_226_SpectrumColorSlider_IsLoupeShownOnTouch(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).IsLoupeShownOnTouch = (bool)Value;
        }

        private object get_227_SpectrumColorSlider_IsKeyboardFocused(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).IsKeyboardFocused;
        }

        private object get_228_SpectrumColorSlider_GradientColors(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).GradientColors;
        }

        private void set_228_SpectrumColorSlider_GradientColors(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).GradientColors = (global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<double, global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColor>>)Value;
        }

        private object get_229_SpectrumColorSlider_ColorValue(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider)instance).ColorValue;
        }
    }
}
