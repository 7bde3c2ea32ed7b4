#pragma warning disable 1591

namespace gemini_ui.gemini_ui_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders==null)
                {
                    global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider bp;
                    bp = new global::Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(bp);
                    bp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Core_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(bp);
                    bp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_DataGrid_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(bp);
                    bp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Input_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(bp);
                    bp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Layout_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(bp);
                    bp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Markdown_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(bp);
                    bp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Media_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(bp);
                    bp = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(bp);
                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType_current = null;
              foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider p in OtherProviders)
              {
                xamlType = p.GetXamlType(typeName);
                if (xamlType != null)
                {
                    // Several providers may know the same type; prefer the one that can construct it.
                    if (xamlType.IsConstructible)
                        return xamlType;

                    xamlType_current = xamlType;
                }
              }
              return xamlType_current;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType_current = null;
              foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider p in OtherProviders)
              {
                xamlType = p.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                        return xamlType;

                    xamlType_current = xamlType;
                }
              }
              return xamlType_current;
        }

        private object get_0_SpectrumDivider_Size(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDivider)instance;
            return that.Size;
        }
        private void set_0_SpectrumDivider_Size(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDivider)instance;
            that.Size = (global::Adobe.SpectrumComponents.Controls.SpectrumDividerSize)Value;
        }
        private object get_1_SpectrumDivider_Orientation(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDivider)instance;
            return that.Orientation;
        }
        private void set_1_SpectrumDivider_Orientation(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDivider)instance;
            that.Orientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_2_SpectrumDropdownMenu_MaxDropdownHeight(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.MaxDropdownHeight;
        }
        private void set_2_SpectrumDropdownMenu_MaxDropdownHeight(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.MaxDropdownHeight = (double)Value;
        }
        private object get_3_SpectrumDropdownMenu_HeaderItemContent(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.HeaderItemContent;
        }
        private void set_3_SpectrumDropdownMenu_HeaderItemContent(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.HeaderItemContent = (string)Value;
        }
        private object get_4_SpectrumDropdownMenu_IconSource(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.IconSource;
        }
        private void set_4_SpectrumDropdownMenu_IconSource(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.IconSource = (global::System.Uri)Value;
        }
        private object get_5_SpectrumDropdownMenu_HeaderItemRightIconSource(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.HeaderItemRightIconSource;
        }
        private void set_5_SpectrumDropdownMenu_HeaderItemRightIconSource(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.HeaderItemRightIconSource = (global::System.Uri)Value;
        }
        private object get_6_SpectrumDropdownMenu_LabelPosition(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.LabelPosition;
        }
        private void set_6_SpectrumDropdownMenu_LabelPosition(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.LabelPosition = (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumLabelPosition)Value;
        }
        private object get_7_SpectrumDropdownMenu_State(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.State;
        }
        private void set_7_SpectrumDropdownMenu_State(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.State = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownState)Value;
        }
        private object get_8_SpectrumDropdownMenu_PlaceholderText(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.PlaceholderText;
        }
        private void set_8_SpectrumDropdownMenu_PlaceholderText(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.PlaceholderText = (string)Value;
        }
        private object get_9_SpectrumDropdownMenu_IsQuiet(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.IsQuiet;
        }
        private void set_9_SpectrumDropdownMenu_IsQuiet(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.IsQuiet = (bool)Value;
        }
        private object get_10_SpectrumDropdownMenu_ShowDropDownMenu(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.ShowDropDownMenu;
        }
        private void set_10_SpectrumDropdownMenu_ShowDropDownMenu(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.ShowDropDownMenu = (bool)Value;
        }
        private object get_11_SpectrumDropdownMenu_IsThumbnailDisplayed(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.IsThumbnailDisplayed;
        }
        private void set_11_SpectrumDropdownMenu_IsThumbnailDisplayed(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.IsThumbnailDisplayed = (bool)Value;
        }
        private object get_12_SpectrumDropdownMenu_Items(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.Items;
        }
        private object get_13_SpectrumDropdownMenu_ItemsSource(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.ItemsSource;
        }
        private void set_13_SpectrumDropdownMenu_ItemsSource(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.ItemsSource = (object)Value;
        }
        private object get_14_SpectrumDropdownMenu_ItemTemplate(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.ItemTemplate;
        }
        private void set_14_SpectrumDropdownMenu_ItemTemplate(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_15_SpectrumDropdownMenu_ItemContainerStyle(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.ItemContainerStyle;
        }
        private void set_15_SpectrumDropdownMenu_ItemContainerStyle(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.ItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_16_SpectrumDropdownMenu_SelectedIndex(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.SelectedIndex;
        }
        private void set_16_SpectrumDropdownMenu_SelectedIndex(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.SelectedIndex = (int)Value;
        }
        private object get_17_SpectrumDropdownMenu_DisplayMemberPath(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.DisplayMemberPath;
        }
        private void set_17_SpectrumDropdownMenu_DisplayMemberPath(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.DisplayMemberPath = (string)Value;
        }
        private object get_18_SpectrumDropdownMenu_Header(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            return that.Header;
        }
        private void set_18_SpectrumDropdownMenu_Header(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu)instance;
            that.Header = (string)Value;
        }
        private object get_19_SpectrumAccordionItem_Header(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)instance;
            return that.Header;
        }
        private void set_19_SpectrumAccordionItem_Header(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)instance;
            that.Header = (string)Value;
        }
        private object get_20_SpectrumAccordionItem_CustomHeaderContent(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)instance;
            return that.CustomHeaderContent;
        }
        private void set_20_SpectrumAccordionItem_CustomHeaderContent(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)instance;
            that.CustomHeaderContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_21_PersonPicture_BadgeImageSource(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.BadgeImageSource;
        }
        private void set_21_PersonPicture_BadgeImageSource(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.BadgeImageSource = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }
        private object get_22_SpectrumAvatar_Size(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumAvatar)instance;
            return that.Size;
        }
        private void set_22_SpectrumAvatar_Size(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumAvatar)instance;
            that.Size = (global::Adobe.SpectrumComponents.Controls.SpectrumAvatarSize)Value;
        }
        private object get_23_PersonPicture_BadgeGlyph(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.BadgeGlyph;
        }
        private void set_23_PersonPicture_BadgeGlyph(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.BadgeGlyph = (string)Value;
        }
        private object get_24_PersonPicture_BadgeNumber(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.BadgeNumber;
        }
        private void set_24_PersonPicture_BadgeNumber(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.BadgeNumber = (int)Value;
        }
        private object get_25_PersonPicture_BadgeText(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.BadgeText;
        }
        private void set_25_PersonPicture_BadgeText(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.BadgeText = (string)Value;
        }
        private object get_26_PersonPicture_Contact(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.Contact;
        }
        private void set_26_PersonPicture_Contact(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.Contact = (global::Windows.ApplicationModel.Contacts.Contact)Value;
        }
        private object get_27_PersonPicture_DisplayName(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.DisplayName;
        }
        private void set_27_PersonPicture_DisplayName(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.DisplayName = (string)Value;
        }
        private object get_28_PersonPicture_Initials(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.Initials;
        }
        private void set_28_PersonPicture_Initials(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.Initials = (string)Value;
        }
        private object get_29_PersonPicture_IsGroup(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.IsGroup;
        }
        private void set_29_PersonPicture_IsGroup(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.IsGroup = (bool)Value;
        }
        private object get_30_PersonPicture_PreferSmallImage(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.PreferSmallImage;
        }
        private void set_30_PersonPicture_PreferSmallImage(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.PreferSmallImage = (bool)Value;
        }
        private object get_31_PersonPicture_ProfilePicture(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.ProfilePicture;
        }
        private void set_31_PersonPicture_ProfilePicture(object instance, object Value)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            that.ProfilePicture = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }
        private object get_32_PersonPicture_TemplateSettings(object instance)
        {
            var that = (global::Microsoft.UI.Xaml.Controls.PersonPicture)instance;
            return that.TemplateSettings;
        }
        private object get_33_IllustratedMessage_Illustration(object instance)
        {
            var that = (global::IllustratedMessage)instance;
            return that.Illustration;
        }
        private void set_33_IllustratedMessage_Illustration(object instance, object Value)
        {
            var that = (global::IllustratedMessage)instance;
            that.Illustration = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }
        private object get_34_IllustratedMessage_Heading(object instance)
        {
            var that = (global::IllustratedMessage)instance;
            return that.Heading;
        }
        private void set_34_IllustratedMessage_Heading(object instance, object Value)
        {
            var that = (global::IllustratedMessage)instance;
            that.Heading = (string)Value;
        }
        private object get_35_IllustratedMessage_Description(object instance)
        {
            var that = (global::IllustratedMessage)instance;
            return that.Description;
        }
        private void set_35_IllustratedMessage_Description(object instance, object Value)
        {
            var that = (global::IllustratedMessage)instance;
            that.Description = (string)Value;
        }
        private object get_36_IllustratedMessage_IllustrationMargin(object instance)
        {
            var that = (global::IllustratedMessage)instance;
            return that.IllustrationMargin;
        }
        private void set_36_IllustratedMessage_IllustrationMargin(object instance, object Value)
        {
            var that = (global::IllustratedMessage)instance;
            that.IllustrationMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_37_FlagList_Items(object instance)
        {
            var that = (global::FlagList)instance;
            return that.Items;
        }
        private void set_37_FlagList_Items(object instance, object Value)
        {
            var that = (global::FlagList)instance;
            that.Items = (global::System.Collections.Generic.IEnumerable<global::FlagListItem>)Value;
        }
        private object get_38_FlagList_Header(object instance)
        {
            var that = (global::FlagList)instance;
            return that.Header;
        }
        private void set_38_FlagList_Header(object instance, object Value)
        {
            var that = (global::FlagList)instance;
            that.Header = (object)Value;
        }
        private object get_39_GeminiToggleSwitch_IsOn(object instance)
        {
            var that = (global::GeminiToggleSwitch)instance;
            return that.IsOn;
        }
        private void set_39_GeminiToggleSwitch_IsOn(object instance, object Value)
        {
            var that = (global::GeminiToggleSwitch)instance;
            that.IsOn = (bool)Value;
        }
        private object get_40_SpectrumSwitch_IsOn(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            return that.IsOn;
        }
        private void set_40_SpectrumSwitch_IsOn(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            that.IsOn = (bool)Value;
        }
        private object get_41_SpectrumSwitch_OffContent(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            return that.OffContent;
        }
        private void set_41_SpectrumSwitch_OffContent(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            that.OffContent = (string)Value;
        }
        private object get_42_SpectrumSwitch_OnContent(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            return that.OnContent;
        }
        private void set_42_SpectrumSwitch_OnContent(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            that.OnContent = (string)Value;
        }
        private object get_43_SpectrumSwitch_IsEmphasized(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            return that.IsEmphasized;
        }
        private void set_43_SpectrumSwitch_IsEmphasized(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            that.IsEmphasized = (bool)Value;
        }
        private object get_44_SpectrumSwitch_TouchHitDimensions(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            return that.TouchHitDimensions;
        }
        private void set_44_SpectrumSwitch_TouchHitDimensions(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSwitch)instance;
            that.TouchHitDimensions = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_45_SpectrumButton_Variant(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumButton)instance;
            return that.Variant;
        }
        private void set_45_SpectrumButton_Variant(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumButton)instance;
            that.Variant = (global::Adobe.SpectrumComponents.Controls.SpectrumButtonVariant)Value;
        }
        private object get_46_SpectrumButton_IsQuiet(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumButton)instance;
            return that.IsQuiet;
        }
        private void set_46_SpectrumButton_IsQuiet(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumButton)instance;
            that.IsQuiet = (bool)Value;
        }
        private object get_47_SpectrumButton_OverColorBackground(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumButton)instance;
            return that.OverColorBackground;
        }
        private void set_47_SpectrumButton_OverColorBackground(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumButton)instance;
            that.OverColorBackground = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_48_SpectrumActionButton_IsQuiet(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance;
            return that.IsQuiet;
        }
        private void set_48_SpectrumActionButton_IsQuiet(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance;
            that.IsQuiet = (bool)Value;
        }
        private object get_49_SpectrumActionButton_Source(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance;
            return that.Source;
        }
        private void set_49_SpectrumActionButton_Source(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance;
            that.Source = (global::System.Uri)Value;
        }
        private object get_50_SpectrumActionButton_Variant(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance;
            return that.Variant;
        }
        private void set_50_SpectrumActionButton_Variant(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance;
            that.Variant = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButtonVariant)Value;
        }
        private object get_51_SpectrumActionButton_IsHoldIconVisible(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance;
            return that.IsHoldIconVisible;
        }
        private void set_51_SpectrumActionButton_IsHoldIconVisible(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance;
            that.IsHoldIconVisible = (bool)Value;
        }
        private object get_52_SpectrumSlider_IsKeyboardFocused(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.IsKeyboardFocused;
        }
        private object get_53_SpectrumSlider_IsPointerOver(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.IsPointerOver;
        }
        private object get_54_SpectrumSlider_Variant(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.Variant;
        }
        private void set_54_SpectrumSlider_Variant(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.Variant = (global::Adobe.SpectrumComponents.Controls.SpectrumSliderVariant)Value;
        }
        private object get_55_SpectrumSlider_TextValue(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.TextValue;
        }
        private void set_55_SpectrumSlider_TextValue(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.TextValue = (string)Value;
        }
        private object get_56_SpectrumSlider_FillOffset(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.FillOffset;
        }
        private void set_56_SpectrumSlider_FillOffset(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.FillOffset = (global::Adobe.SpectrumComponents.Controls.SpectrumSliderFillOffset)Value;
        }
        private object get_57_SpectrumSlider_SliderBackground(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.SliderBackground;
        }
        private void set_57_SpectrumSlider_SliderBackground(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.SliderBackground = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_58_SpectrumSlider_LeftFillColor(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.LeftFillColor;
        }
        private void set_58_SpectrumSlider_LeftFillColor(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.LeftFillColor = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_59_SpectrumSlider_RightFillColor(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.RightFillColor;
        }
        private void set_59_SpectrumSlider_RightFillColor(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.RightFillColor = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_60_SpectrumSlider_LeftFillColorDisabled(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.LeftFillColorDisabled;
        }
        private void set_60_SpectrumSlider_LeftFillColorDisabled(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.LeftFillColorDisabled = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_61_SpectrumSlider_RightFillColorDisabled(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.RightFillColorDisabled;
        }
        private void set_61_SpectrumSlider_RightFillColorDisabled(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.RightFillColorDisabled = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_62_SpectrumSlider_LabelPosition(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.LabelPosition;
        }
        private void set_62_SpectrumSlider_LabelPosition(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.LabelPosition = (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumLabelPosition)Value;
        }
        private object get_63_SpectrumSlider_IsEditable(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.IsEditable;
        }
        private void set_63_SpectrumSlider_IsEditable(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.IsEditable = (bool)Value;
        }
        private object get_64_SpectrumSlider_IsQuiet(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.IsQuiet;
        }
        private void set_64_SpectrumSlider_IsQuiet(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.IsQuiet = (bool)Value;
        }
        private object get_65_SpectrumSlider_IFormatter(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.IFormatter;
        }
        private void set_65_SpectrumSlider_IFormatter(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.IFormatter = (global::Adobe.SpectrumComponents.Interfaces.ISpectrumSliderValueFormatter)Value;
        }
        private object get_66_SpectrumSlider_ValueTextBlockWidth(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.ValueTextBlockWidth;
        }
        private void set_66_SpectrumSlider_ValueTextBlockWidth(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.ValueTextBlockWidth = (double)Value;
        }
        private object get_67_SpectrumSlider_TextfieldWidth(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            return that.TextfieldWidth;
        }
        private void set_67_SpectrumSlider_TextfieldWidth(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumSlider)instance;
            that.TextfieldWidth = (double)Value;
        }
        private object get_68_StylusPressureCurveEditor_Delegate(object instance)
        {
            var that = (global::StylusPressureCurveEditor)instance;
            return that.Delegate;
        }
        private void set_68_StylusPressureCurveEditor_Delegate(object instance, object Value)
        {
            var that = (global::StylusPressureCurveEditor)instance;
            that.Delegate = (global::IStylusPressureCurveEditorDelegate)Value;
        }
        private object get_69_SpectrumPopover_EnableAnimation(object instance)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumPopover)instance;
            return that.EnableAnimation;
        }
        private void set_69_SpectrumPopover_EnableAnimation(object instance, object Value)
        {
            var that = (global::Adobe.SpectrumComponents.Controls.SpectrumPopover)instance;
            that.EnableAnimation = (global::Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation)Value;
        }
        private object get_70_SpectrumPopoverProperties_PlacementMode(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementMode((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_70_SpectrumPopoverProperties_PlacementMode(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetPlacementMode((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumPlacementMode)Value);
        }
        private object get_71_SpectrumPopoverProperties_VerticalOffset(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetVerticalOffset((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_71_SpectrumPopoverProperties_VerticalOffset(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetVerticalOffset((global::Microsoft.UI.Xaml.DependencyObject)instance, (double)Value);
        }
    }
}
