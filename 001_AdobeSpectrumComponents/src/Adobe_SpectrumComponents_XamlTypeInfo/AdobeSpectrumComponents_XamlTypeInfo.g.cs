namespace Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    internal partial class XamlTypeInfoProvider
    {
        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if(0 == global::System.String.CompareOrdinal(_typeNameTable[i], typeName))
                {
                    return i;
                }
            }
            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            for(int i=0; i<_typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        // Type activators.
        private object Activate_4_SpectrumBoolToVisibilityConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumBoolToVisibilityConverter(); }
        private object Activate_5_SpectrumAccordionItem() { return new global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem(); }
        private object Activate_11_SpectrumStringVisibilityConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumStringVisibilityConverter(); }
        private object Activate_12_SpectrumLineHeightConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumLineHeightConverter(); }
        private object Activate_13_SpectrumActionButtonMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumActionButtonMarginConverter(); }
        private object Activate_16_SpectrumActionButtonIconMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumActionButtonIconMarginConverter(); }
        private object Activate_17_SpectrumActionButtonHoldIconMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumActionButtonHoldIconMarginConverter(); }
        private object Activate_18_SpectrumIntegerIncrementConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumIntegerIncrementConverter(); }
        private object Activate_19_SpectrumActionButton() { return new global::Adobe.SpectrumComponents.Controls.SpectrumActionButton(); }
        private object Activate_25_SpectrumProperties() { return new global::Adobe.SpectrumComponents.Controls.SpectrumProperties(); }
        private object Activate_27_SpectrumAvatar() { return new global::Adobe.SpectrumComponents.Controls.SpectrumAvatar(); }
        private object Activate_28_PersonPicture() { return new global::Microsoft.UI.Xaml.Controls.PersonPicture(); }
        private object Activate_33_Contact() { return new global::Windows.ApplicationModel.Contacts.Contact(); }
        private object Activate_35_SpectrumBarLoader() { return new global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader(); }
        private object Activate_36_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
        private object Activate_42_SpectrumBoolToVisibilityInverseConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumBoolToVisibilityInverseConverter(); }
        private object Activate_43_SpectrumBreadcrumbItem() { return new global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumbItem(); }
        private object Activate_45_SpectrumBreadcrumb() { return new global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb(); }
        private object Activate_48_SpectrumPopoverMenu() { return new global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu(); }
        private object Activate_51_SpectrumPopoverProperties() { return new global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties(); }
        private object Activate_55_SpectrumButtonLineHeightConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumButtonLineHeightConverter(); }
        private object Activate_56_SpectrumButton() { return new global::Adobe.SpectrumComponents.Controls.SpectrumButton(); }
        private object Activate_60_SpectrumMarginConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumMarginConverter(); }
        private object Activate_61_SpectrumCheckbox() { return new global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox(); }
        private object Activate_64_SpectrumCircleLoader() { return new global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader(); }
        private object Activate_67_SpectrumClearButton() { return new global::Adobe.SpectrumComponents.Controls.SpectrumClearButton(); }
        private object Activate_68_SpectrumColorArea() { return new global::Adobe.SpectrumComponents.Controls.SpectrumColorArea(); }
        private object Activate_70_SpectrumColor() { return new global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColor(); }
        private object Activate_72_CanvasControl() { return new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl(); }

        private object Activate_75_CanvasDevice() { return new global::Microsoft.Graphics.Canvas.CanvasDevice(); }
        private object Activate_78_SpectrumMeshGradient() { return new global::Adobe.SpectrumComponents.Controls.SpectrumMeshGradient(); }
        private object Activate_79_SpectrumCheckerboardBrush() { return new global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush(); }
        private object Activate_81_SpectrumColorAreaThumb() { return new global::Adobe.SpectrumComponents.Controls.SpectrumColorAreaThumb(); }
        private object Activate_83_SpectrumDoubleMultiplierConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumDoubleMultiplierConverter(); }
        private object Activate_84_SpectrumColorToColorConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumColorToColorConverter(); }
        private object Activate_85_SpectrumColorSliderMarginConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumColorSliderMarginConverter(); }
        private object Activate_86_SpectrumColorSlider() { return new global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider(); }
        private object Activate_90_SpectrumIntegerDecrementConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumIntegerDecrementConverter(); }
        private object Activate_91_SpectrumColorWheel() { return new global::Adobe.SpectrumComponents.Controls.SpectrumColorWheel(); }
        private object Activate_92_SpectrumSelectorTextMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSelectorTextMarginConverter(); }
        private object Activate_93_SpectrumInvertConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumInvertConverter(); }
        private object Activate_94_SpectrumComboBox() { return new global::Adobe.SpectrumComponents.Controls.SpectrumComboBox(); }
        private object Activate_99_SpectrumTextField() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTextField(); }
        private object Activate_102_SpectrumComboBoxCustomVSManager() { return new global::Adobe.SpectrumComponents.Controls.SpectrumComboBoxCustomVSManager(); }
        private object Activate_104_SpectrumTextFieldLabelMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTextFieldLabelMarginConverter(); }
        private object Activate_105_SpectrumFocusThicknessConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumFocusThicknessConverter(); }
        private object Activate_106_SpectrumDialog() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDialog(); }
        private object Activate_109_SpectrumDivider() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDivider(); }
        private object Activate_114_SpectrumFieldlabelVisibilityConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumFieldlabelVisibilityConverter(); }
        private object Activate_115_SpectrumDropdownButton() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDropdownButton(); }
        private object Activate_117_SpectrumDropdownLabelMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDropdownLabelMarginConverter(); }
        private object Activate_119_SpectrumDropdownMenu() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu(); }
        private object Activate_122_SpectrumDropdown() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDropdown(); }
        private object Activate_123_SpectrumDropdownCustomVSManager() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDropdownCustomVSManager(); }
        private object Activate_124_SpectrumFlyoutMenuItem() { return new global::Adobe.SpectrumComponents.Controls.SpectrumFlyoutMenuItem(); }
        private object Activate_126_SpectrumFlyoutMenuPresenter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumFlyoutMenuPresenter(); }
        private object Activate_128_SpectrumDoubleToThicknessConverter() { return new global::Adobe.SpectrumComponents.Utils.Converter.SpectrumDoubleToThicknessConverter(); }
        private object Activate_129_SpectrumFlyoutTooltipMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumFlyoutTooltipMarginConverter(); }
        private object Activate_130_SpectrumFlyoutTooltipPresenter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumFlyoutTooltipPresenter(); }
        private object Activate_134_SpectrumFlyoutPresenter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumFlyoutPresenter(); }
        private object Activate_135_SpectrumLink() { return new global::Adobe.SpectrumComponents.Controls.SpectrumLink(); }
        private object Activate_137_SpectrumLinkButton() { return new global::Adobe.SpectrumComponents.Controls.SpectrumLinkButton(); }
        private object Activate_139_SpectrumMeter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumMeter(); }
        private object Activate_142_SpectrumPopoverMenuHeader() { return new global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenuHeader(); }
        private object Activate_143_SpectrumPopover() { return new global::Adobe.SpectrumComponents.Controls.SpectrumPopover(); }
        private object Activate_145_SpectrumSelectorListViewItemCustomVSManager() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItemCustomVSManager(); }
        private object Activate_146_SpectrumRadioDotConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumRadioDotConverter(); }
        private object Activate_147_SpectrumRadioTextblockMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumRadioTextblockMarginConverter(); }
        private object Activate_148_SpectrumRadio() { return new global::Adobe.SpectrumComponents.Controls.SpectrumRadio(); }
        private object Activate_150_SpectrumRadioCustomVSManager() { return new global::Adobe.SpectrumComponents.Controls.SpectrumRadioCustomVSManager(); }
        private object Activate_154_SpectrumSelectorComboBoxItem() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSelectorComboBoxItem(); }
        private object Activate_156_SpectrumSelectorThumbnailConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSelectorThumbnailConverter(); }
        private object Activate_157_SpectrumSelectorListViewItem() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem(); }
        private object Activate_158_SpectrumSlider() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSlider(); }
        private object Activate_162_SpectrumSliderLabelMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSliderLabelMarginConverter(); }
        private object Activate_163_SpectrumSliderCustomVSManager() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSliderCustomVSManager(); }
        private object Activate_164_SpectrumSliderThumbConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSliderThumbConverter(); }
        private object Activate_165_SpectrumStatusLight() { return new global::Adobe.SpectrumComponents.Controls.SpectrumStatusLight(); }
        private object Activate_167_SpectrumSwitch() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSwitch(); }
        private object Activate_169_SpectrumTextFieldMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTextFieldMarginConverter(); }
        private object Activate_170_SpectrumTextFieldIconMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTextFieldIconMarginConverter(); }
        private object Activate_171_SpectrumToast() { return new global::Adobe.SpectrumComponents.Controls.SpectrumToast(); }
        private object Activate_174_SpectrumTooltipMarginConverter() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTooltipMarginConverter(); }
        private object Activate_175_SpectrumTooltip() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTooltip(); }
        private object Activate_177_SpectrumTool() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTool(); }
        private object Activate_179_SpectrumToggleGroup() { return new global::Adobe.SpectrumComponents.ThirdParty.SpectrumToggleGroup(); }
        private object Activate_181_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode(); }

        // Vector accessors.
        private void VectorAdd_46_IList(global::System.Object instance, global::System.Object item)
        {
            global::System.Collections.Generic.ICollection<global::System.String> collection = (global::System.Collections.Generic.ICollection<global::System.String>)instance;
            global::System.String typedItem = (global::System.String)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_182_IList(global::System.Object instance, global::System.Object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>)instance;
            global::Microsoft.UI.Xaml.Controls.TreeViewNode typedItem = (global::Microsoft.UI.Xaml.Controls.TreeViewNode)item;
            collection.Add(typedItem);
        }
    }
}
