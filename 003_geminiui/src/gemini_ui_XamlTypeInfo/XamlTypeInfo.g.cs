#pragma warning disable 1591, 0169, 0219, 8981

namespace gemini_ui.gemini_ui_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type userType = _typeTable[typeIndex];

            switch (typeIndex)
            {
                case 0:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 1:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 2:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 3:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Grid"));
                    type.Activator = Activate_3_SpectrumDivider;
                    type.AddMemberName("Size");
                    type.AddMemberName("Orientation");
                    xamlType = type;
                }
                break;
                case 4:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 5:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 6:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Large", (global::Adobe.SpectrumComponents.Controls.SpectrumDividerSize)(0));
                    type.AddEnumValue("Medium", (global::Adobe.SpectrumComponents.Controls.SpectrumDividerSize)(1));
                    type.AddEnumValue("Small", (global::Adobe.SpectrumComponents.Controls.SpectrumDividerSize)(2));
                    xamlType = type;
                }
                break;
                case 7:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                break;
                case 8:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;
                case 9:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 10:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 11:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_11_AppInfoSettingsSubSection;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 12:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 13:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_13_FollowAndShareSettingsSubSection;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 14:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_14_SpectrumDropdownMenu;
                    type.AddMemberName("MaxDropdownHeight");
                    type.AddMemberName("HeaderItemContent");
                    type.AddMemberName("IconSource");
                    type.AddMemberName("HeaderItemRightIconSource");
                    type.AddMemberName("LabelPosition");
                    type.AddMemberName("State");
                    type.AddMemberName("PlaceholderText");
                    type.AddMemberName("IsQuiet");
                    type.AddMemberName("ShowDropDownMenu");
                    type.AddMemberName("IsThumbnailDisplayed");
                    type.AddMemberName("Items");
                    type.AddMemberName("ItemsSource");
                    type.AddMemberName("ItemTemplate");
                    type.AddMemberName("ItemContainerStyle");
                    type.AddMemberName("SelectedIndex");
                    type.AddMemberName("DisplayMemberPath");
                    type.AddMemberName("Header");
                    xamlType = type;
                }
                break;
                case 15:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 16:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 17:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("AbsolutePath");
                    type.AddMemberName("AbsoluteUri");
                    type.AddMemberName("Authority");
                    type.AddMemberName("DnsSafeHost");
                    type.AddMemberName("Fragment");
                    type.AddMemberName("Host");
                    type.AddMemberName("HostNameType");
                    type.AddMemberName("IdnHost");
                    type.AddMemberName("IsAbsoluteUri");
                    type.AddMemberName("IsDefaultPort");
                    type.AddMemberName("IsFile");
                    type.AddMemberName("IsLoopback");
                    type.AddMemberName("IsUnc");
                    type.AddMemberName("LocalPath");
                    type.AddMemberName("OriginalString");
                    type.AddMemberName("PathAndQuery");
                    type.AddMemberName("Port");
                    type.AddMemberName("Query");
                    type.AddMemberName("Scheme");
                    type.AddMemberName("Segments");
                    type.AddMemberName("UserEscaped");
                    type.AddMemberName("UserInfo");
                    xamlType = type;
                }
                break;
                case 18:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Top", (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumLabelPosition)(0));
                    type.AddEnumValue("Side", (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumLabelPosition)(1));
                    xamlType = type;
                }
                break;
                case 19:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Default", (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownState)(0));
                    type.AddEnumValue("Error", (global::Adobe.SpectrumComponents.Controls.SpectrumDropdownState)(1));
                    xamlType = type;
                }
                break;
                case 20:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 21:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 22:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 23:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 24:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 25:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 26:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 27:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewItem"));
                    type.Activator = Activate_27_SpectrumAccordionItem;
                    type.AddMemberName("Header");
                    type.AddMemberName("CustomHeaderContent");
                    xamlType = type;
                }
                break;
                case 28:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 29:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 30:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 31:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListView"));
                    type.Activator = Activate_31_SpectrumAccordion;
                    xamlType = type;
                }
                break;
                case 32:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 33:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 34:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 35:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 36:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 37:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.PersonPicture"));
                    type.Activator = Activate_37_SpectrumAvatar;
                    type.AddMemberName("Size");
                    xamlType = type;
                }
                break;
                case 38:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    type.Activator = Activate_38_PersonPicture;
                    type.AddMemberName("BadgeImageSource");
                    type.AddMemberName("BadgeGlyph");
                    type.AddMemberName("BadgeNumber");
                    type.AddMemberName("BadgeText");
                    type.AddMemberName("Contact");
                    type.AddMemberName("DisplayName");
                    type.AddMemberName("Initials");
                    type.AddMemberName("IsGroup");
                    type.AddMemberName("PreferSmallImage");
                    type.AddMemberName("ProfilePicture");
                    type.AddMemberName("TemplateSettings");
                    xamlType = type;
                }
                break;
                case 39:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 40:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 41:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("S", (global::Adobe.SpectrumComponents.Controls.SpectrumAvatarSize)(0));
                    type.AddEnumValue("M", (global::Adobe.SpectrumComponents.Controls.SpectrumAvatarSize)(1));
                    type.AddEnumValue("L", (global::Adobe.SpectrumComponents.Controls.SpectrumAvatarSize)(2));
                    type.AddEnumValue("Xl", (global::Adobe.SpectrumComponents.Controls.SpectrumAvatarSize)(3));
                    type.AddEnumValue("Xxl", (global::Adobe.SpectrumComponents.Controls.SpectrumAvatarSize)(4));
                    xamlType = type;
                }
                break;
                case 42:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 43:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 44:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 45:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 46:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 47:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_47_IllustratedMessage;
                    type.AddMemberName("Illustration");
                    type.AddMemberName("Heading");
                    type.AddMemberName("Description");
                    type.AddMemberName("IllustrationMargin");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 48:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    type.AddMemberName("Left");
                    type.AddMemberName("Top");
                    type.AddMemberName("Right");
                    type.AddMemberName("Bottom");
                    xamlType = type;
                }
                break;
                case 49:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_49_FlagList;
                    type.AddMemberName("Items");
                    type.AddMemberName("Header");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 50:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 51:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 52:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_52_GeminiToggleSwitch;
                    type.AddMemberName("IsOn");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 53:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 54:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_54_SpectrumSwitch;
                    type.AddMemberName("IsOn");
                    type.AddMemberName("OffContent");
                    type.AddMemberName("OnContent");
                    type.AddMemberName("IsEmphasized");
                    type.AddMemberName("TouchHitDimensions");
                    xamlType = type;
                }
                break;
                case 55:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 56:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 57:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 58:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 59:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 60:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 61:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 62:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 63:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_63_SupportSettingsSubSection;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 64:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 65:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Button"));
                    type.Activator = Activate_65_SpectrumButton;
                    type.AddMemberName("Variant");
                    type.AddMemberName("IsQuiet");
                    type.AddMemberName("OverColorBackground");
                    xamlType = type;
                }
                break;
                case 66:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Secondary", (global::Adobe.SpectrumComponents.Controls.SpectrumButtonVariant)(0));
                    type.AddEnumValue("Primary", (global::Adobe.SpectrumComponents.Controls.SpectrumButtonVariant)(1));
                    type.AddEnumValue("CallToAction", (global::Adobe.SpectrumComponents.Controls.SpectrumButtonVariant)(2));
                    type.AddEnumValue("Warning", (global::Adobe.SpectrumComponents.Controls.SpectrumButtonVariant)(3));
                    type.AddEnumValue("OverBackground", (global::Adobe.SpectrumComponents.Controls.SpectrumButtonVariant)(4));
                    xamlType = type;
                }
                break;
                case 67:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 68:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.ToggleButton"));
                    type.Activator = Activate_68_SpectrumActionButton;
                    type.AddMemberName("IsQuiet");
                    type.AddMemberName("Source");
                    type.AddMemberName("Variant");
                    type.AddMemberName("IsHoldIconVisible");
                    xamlType = type;
                }
                break;
                case 69:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 70:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Default", (global::Adobe.SpectrumComponents.Controls.SpectrumActionButtonVariant)(0));
                    type.AddEnumValue("Toggle", (global::Adobe.SpectrumComponents.Controls.SpectrumActionButtonVariant)(1));
                    xamlType = type;
                }
                break;
                case 71:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Slider"));
                    type.Activator = Activate_71_SpectrumSlider;
                    type.AddMemberName("IsKeyboardFocused");
                    type.AddMemberName("IsPointerOver");
                    type.AddMemberName("Variant");
                    type.AddMemberName("TextValue");
                    type.AddMemberName("FillOffset");
                    type.AddMemberName("SliderBackground");
                    type.AddMemberName("LeftFillColor");
                    type.AddMemberName("RightFillColor");
                    type.AddMemberName("LeftFillColorDisabled");
                    type.AddMemberName("RightFillColorDisabled");
                    type.AddMemberName("LabelPosition");
                    type.AddMemberName("IsEditable");
                    type.AddMemberName("IsQuiet");
                    type.AddMemberName("IFormatter");
                    type.AddMemberName("ValueTextBlockWidth");
                    type.AddMemberName("TextfieldWidth");
                    xamlType = type;
                }
                break;
                case 72:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 73:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Standard", (global::Adobe.SpectrumComponents.Controls.SpectrumSliderVariant)(0));
                    type.AddEnumValue("Filled", (global::Adobe.SpectrumComponents.Controls.SpectrumSliderVariant)(1));
                    xamlType = type;
                }
                break;
                case 74:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Left", (global::Adobe.SpectrumComponents.Controls.SpectrumSliderFillOffset)(0));
                    type.AddEnumValue("Right", (global::Adobe.SpectrumComponents.Controls.SpectrumSliderFillOffset)(1));
                    type.AddEnumValue("Center", (global::Adobe.SpectrumComponents.Controls.SpectrumSliderFillOffset)(2));
                    xamlType = type;
                }
                break;
                case 75:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 76:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_76_PressureCurve;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 77:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_77_StylusPressureCurveEditor;
                    type.AddMemberName("Delegate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 78:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 79:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 80:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 81:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 82:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    type.Activator = Activate_82_SpectrumPopover;
                    type.AddMemberName("EnableAnimation");
                    xamlType = type;
                }
                break;
                case 83:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("None", (global::Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation)(0));
                    type.AddEnumValue("OpacityOnly", (global::Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation)(1));
                    type.AddEnumValue("SlidingAndOpacity", (global::Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation)(2));
                    xamlType = type;
                }
                break;
                case 84:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    type.Activator = Activate_84_SpectrumPopoverProperties;
                    type.AddMemberName("PlacementMode");
                    type.AddMemberName("VerticalOffset");
                    type.AddMemberName("HorizontalOffset");
                    type.AddMemberName("IsLightDismissEnabled");
                    type.AddMemberName("PlacementTarget");
                    type.AddMemberName("IsOpen");
                    type.AddMemberName("Height");
                    type.AddMemberName("Width");
                    type.AddMemberName("MinHeight");
                    type.AddMemberName("MaxWidth");
                    type.AddMemberName("MaxHeight");
                    type.AddMemberName("ShadowVisibility");
                    type.AddMemberName("IsDynamicPlacementEnabled");
                    type.AddMemberName("CornerRadius");
                    type.AddMemberName("PopInAnimationHorizontalOffset");
                    type.AddMemberName("PopInAnimationVerticalOffset");
                    xamlType = type;
                }
                break;
                case 85:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Left", (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumPlacementMode)(0));
                    type.AddEnumValue("Right", (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumPlacementMode)(1));
                    type.AddEnumValue("Bottom", (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumPlacementMode)(2));
                    type.AddEnumValue("Top", (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumPlacementMode)(3));
                    type.AddEnumValue("Default", (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumPlacementMode)(4));
                    xamlType = type;
                }
                break;
                case 86:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 87:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 88:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    type.AddMemberName("TopLeft");
                    type.AddMemberName("TopRight");
                    type.AddMemberName("BottomRight");
                    type.AddMemberName("BottomLeft");
                    xamlType = type;
                }
                break;
                case 89:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("PopupVerticalAlignment");
                    type.AddMemberName("PopupHorizontalAlignment");
                    type.AddMemberName("HitTestVisible");
                    type.AddMemberName("SetTransparentStyle");
                    type.AddMemberName("PopupAnimation");
                    type.AddMemberName("SetShadowVisibility");
                    type.AddMemberName("PopupContent");
                    type.AddMemberName("PlacementTarget");
                    type.AddMemberName("HorizontalOffset");
                    type.AddMemberName("AdjustmentToHorizontalOffset");
                    type.AddMemberName("VerticalOffset");
                    type.AddMemberName("LightDismissalOption");
                    type.AddMemberName("PlacementMode");
                    type.AddMemberName("ShowCornerRadius");
                    type.AddMemberName("PivotFocusElement");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 90:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Top", PopupVerticalAlignment.Top);
                    type.AddEnumValue("Center", PopupVerticalAlignment.Center);
                    type.AddEnumValue("Bottom", PopupVerticalAlignment.Bottom);
                    type.AddEnumValue("Leading", PopupVerticalAlignment.Leading);
                    type.AddEnumValue("Trailing", PopupVerticalAlignment.Trailing);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 91:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Left", PopupHorizontalAlignment.Left);
                    type.AddEnumValue("Center", PopupHorizontalAlignment.Center);
                    type.AddEnumValue("Right", PopupHorizontalAlignment.Right);
                    type.AddEnumValue("Leading", PopupHorizontalAlignment.Leading);
                    type.AddEnumValue("Trailing", PopupHorizontalAlignment.Trailing);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 92:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("NoAnimation", PopupAnimation.NoAnimation);
                    type.AddEnumValue("LeftToRight", PopupAnimation.LeftToRight);
                    type.AddEnumValue("RightToLeft", PopupAnimation.RightToLeft);
                    type.AddEnumValue("TopToBottom", PopupAnimation.TopToBottom);
                    type.AddEnumValue("BottomToTop", PopupAnimation.BottomToTop);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 93:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Left", PopupPlacementMode.Left);
                    type.AddEnumValue("Right", PopupPlacementMode.Right);
                    type.AddEnumValue("Top", PopupPlacementMode.Top);
                    type.AddEnumValue("Bottom", PopupPlacementMode.Bottom);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 94:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_94_BottomHudDataTemplateSelector;
                    type.AddMemberName("BottomHudItemTemplate");
                    type.AddMemberName("BottomHudDividerItemTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 95:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 96:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ToolTip"));
                    type.Activator = Activate_96_SpectrumTooltip;
                    type.AddMemberName("Text");
                    type.AddMemberName("IsIconShown");
                    type.AddMemberName("Type");
                    xamlType = type;
                }
                break;
                case 97:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 98:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Neutral", (global::Adobe.SpectrumComponents.Controls.SpectrumToolTipType)(0));
                    type.AddEnumValue("Positive", (global::Adobe.SpectrumComponents.Controls.SpectrumToolTipType)(1));
                    type.AddEnumValue("Info", (global::Adobe.SpectrumComponents.Controls.SpectrumToolTipType)(2));
                    type.AddEnumValue("Negative", (global::Adobe.SpectrumComponents.Controls.SpectrumToolTipType)(3));
                    xamlType = type;
                }
                break;
                case 99:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    type.Activator = Activate_99_DropShadowPanel;
                    type.AddMemberName("ShadowOpacity");
                    type.AddMemberName("DropShadow");
                    type.AddMemberName("Mask");
                    type.AddMemberName("BlurRadius");
                    type.AddMemberName("Color");
                    type.AddMemberName("OffsetX");
                    type.AddMemberName("OffsetY");
                    type.AddMemberName("OffsetZ");
                    type.AddMemberName("IsMasked");
                    xamlType = type;
                }
                break;
                case 100:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Composition.CompositionShadow"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 101:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Composition.CompositionObject"));
                break;
                case 102:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;
                case 103:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Composition.CompositionObject"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 104:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 105:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_105_BottomHudView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 106:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_106_BrushesFooterView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 107:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 108:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_108_FavoriteStar;
                    type.AddMemberName("IsFavorite");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 109:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_109_BrushesPanelSelectedBrushView;
                    type.AddMemberName("SelectedBrush");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 110:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 111:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 112:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_112_BrushCollectionDataTemplateSelector;
                    type.AddMemberName("BrushCollectionItemTemplate");
                    type.AddMemberName("BrushCollectionTitleItemTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 113:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar"));
                    type.Activator = Activate_113_SpectrumCircleLoader;
                    type.AddMemberName("Size");
                    type.AddMemberName("Thickness");
                    type.AddMemberName("AnimateForever");
                    type.AddMemberName("Start");
                    type.AddMemberName("Outline");
                    type.AddMemberName("IsOverColor");
                    xamlType = type;
                }
                break;
                case 114:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Primitives.RangeBase"));
                    type.Activator = Activate_114_ProgressBar;
                    type.AddMemberName("IsIndeterminate");
                    type.AddMemberName("ShowError");
                    type.AddMemberName("ShowPaused");
                    type.AddMemberName("TemplateSettings");
                    xamlType = type;
                }
                break;
                case 115:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 116:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Small", (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoaderSize)(0));
                    type.AddEnumValue("Medium", (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoaderSize)(1));
                    type.AddEnumValue("Large", (global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoaderSize)(2));
                    xamlType = type;
                }
                break;
                case 117:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 118:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 119:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("AllBrushTabSelected");
                    type.AddMemberName("CurrBrushCollection");
                    type.AddMemberName("BrushCollections");
                    type.AddMemberName("FavBrushList");
                    type.AddMemberName("CurrBrushList");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 120:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 121:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("gemini_ui.ImmutableObservableList"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 122:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 123:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("gemini_ui.ImmutableObservableList"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 124:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    type.AddMemberName("Value");
                    type.AddMemberName("GridUnitType");
                    type.AddMemberName("IsAbsolute");
                    type.AddMemberName("IsAuto");
                    type.AddMemberName("IsStar");
                    xamlType = type;
                }
                break;
                case 125:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Auto", (global::Microsoft.UI.Xaml.GridUnitType)(0));
                    type.AddEnumValue("Pixel", (global::Microsoft.UI.Xaml.GridUnitType)(1));
                    type.AddEnumValue("Star", (global::Microsoft.UI.Xaml.GridUnitType)(2));
                    xamlType = type;
                }
                break;
                case 126:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 127:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    type.Activator = Activate_127_SpectrumProperties;
                    type.AddMemberName("TextWrapping");
                    type.AddMemberName("IconForeground");
                    type.AddMemberName("SelectedIconForeground");
                    type.AddMemberName("BorderHover");
                    type.AddMemberName("BorderFocus");
                    type.AddMemberName("IconFocus");
                    type.AddMemberName("SelectedIconFocus");
                    type.AddMemberName("BorderPressed");
                    type.AddMemberName("BackgroundHover");
                    type.AddMemberName("BackgroundPressed");
                    type.AddMemberName("IconHover");
                    type.AddMemberName("SelectedIconHover");
                    type.AddMemberName("ForegroundHover");
                    type.AddMemberName("ForegroundFocus");
                    type.AddMemberName("ForegroundPressed");
                    type.AddMemberName("IconPressed");
                    type.AddMemberName("SelectedIconPressed");
                    type.AddMemberName("BorderDisabled");
                    type.AddMemberName("BackgroundDisabled");
                    type.AddMemberName("ForegroundDisabled");
                    type.AddMemberName("IconDisabled");
                    type.AddMemberName("SelectedBorder");
                    type.AddMemberName("SelectedBorderHover");
                    type.AddMemberName("SelectedBorderPressed");
                    type.AddMemberName("SelectedForeground");
                    type.AddMemberName("BorderPadding");
                    type.AddMemberName("IconWidth");
                    type.AddMemberName("IconHeight");
                    type.AddMemberName("BorderThickness");
                    type.AddMemberName("KeyBoardFocusedBorderThickness");
                    type.AddMemberName("CornerRadius");
                    type.AddMemberName("QuietStyle");
                    type.AddMemberName("ErrorStyle");
                    type.AddMemberName("TextTrimming");
                    xamlType = type;
                }
                break;
                case 128:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 129:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 130:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("CurrBrushCollection");
                    type.AddMemberName("CurrBrushList");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 131:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Media.XamlCompositionBrushBase"));
                    type.Activator = Activate_131_SpectrumCheckerboardBrush;
                    type.AddMemberName("DarkColor");
                    type.AddMemberName("LightColor");
                    type.AddMemberName("Size");
                    type.AddMemberName("OffsetX");
                    type.AddMemberName("OffsetY");
                    xamlType = type;
                }
                break;
                case 132:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 133:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_133_CircularSlider;
                    type.AddMemberName("SliderValue");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 134:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 135:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_135_ColorHistory;
                    type.AddMemberName("HistoryGridView");
                    type.AddMemberName("CurrentColor");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 136:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 137:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 138:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_138_ColorPaletteAccordionHeader;
                    type.AddMemberName("SelectedTab");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 139:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("All", global::gemini_ui.colorPanel.ColorPaletteAccordionHeader.Tab.All);
                    type.AddEnumValue("Recents", global::gemini_ui.colorPanel.ColorPaletteAccordionHeader.Tab.Recents);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 140:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListView"));
                    type.Activator = Activate_140_SpectrumPopoverMenu;
                    type.AddMemberName("IsKeyBoardNavigationEnabled");
                    type.AddMemberName("HeaderItemContent");
                    type.AddMemberName("HeaderItemRightIconSource");
                    xamlType = type;
                }
                break;
                case 141:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewItem"));
                    type.Activator = Activate_141_SpectrumSelectorListViewItem;
                    type.AddMemberName("IconSource");
                    type.AddMemberName("ImageDimension");
                    type.AddMemberName("ImageSource");
                    type.AddMemberName("IsDivider");
                    xamlType = type;
                }
                break;
                case 142:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_142_ColorPickerAccordionHeader;
                    type.AddMemberName("DropdownSelection");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 143:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("RGBA", (global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColorType)(0));
                    type.AddEnumValue("HSVA", (global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColorType)(1));
                    xamlType = type;
                }
                break;
                case 144:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_144_PalettesView;
                    type.AddMemberName("Palettes");
                    type.AddMemberName("CurrentColor");
                    type.AddMemberName("SelectedPaletteGuid");
                    type.AddMemberName("CollectionsListView");
                    type.AddMemberName("CollectionContentListView");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 145:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 146:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_146_ColorSpace;
                    type.AddMemberName("CurrentColorSpace");
                    type.AddMemberName("PreviousColorSpace");
                    type.AddMemberName("CurrentColor");
                    type.AddMemberName("SlidersEnabled");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 147:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 148:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_148_ColorWheelAccordionHeader;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 149:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Grid"));
                    type.Activator = Activate_149_ColorWheelSection;
                    type.AddMemberName("CurrentColor");
                    type.AddMemberName("CurrentOpacity");
                    type.AddMemberName("ColorSlidersEnabled");
                    type.AddMemberName("OpacitySliderEnabled");
                    type.AddMemberName("EyedropperEnabled");
                    type.AddMemberName("EyedropperChipVisible");
                    type.AddMemberName("OpacitySliderVisible");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 150:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 151:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("PanelType");
                    type.AddMemberName("OpacityControlsEnabled");
                    type.AddMemberName("EyedropperEnabled");
                    type.AddMemberName("EyedropperChipVisible");
                    type.AddMemberName("PalettesEnabled");
                    type.AddMemberName("ColorHistoryView");
                    type.AddMemberName("PalettesView");
                    type.AddMemberName("ColorWheelSection");
                    type.AddMemberName("CurrentColorPaletteTab");
                    type.AddMemberName("RecentsScrollPosition");
                    type.AddMemberName("PaletteListScrollPosition");
                    type.AddMemberName("PaletteContentScrollPosition");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 152:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("BrushPanel", global::gemini_ui.PanelType.BrushPanel);
                    type.AddEnumValue("ColorPanel", global::gemini_ui.PanelType.ColorPanel);
                    type.AddEnumValue("BrushControlPanel", global::gemini_ui.PanelType.BrushControlPanel);
                    type.AddEnumValue("FillControlPanel", global::gemini_ui.PanelType.FillControlPanel);
                    type.AddEnumValue("LearnPanel", global::gemini_ui.PanelType.LearnPanel);
                    type.AddEnumValue("ShapePanel", global::gemini_ui.PanelType.ShapePanel);
                    type.AddEnumValue("ColorPanelFromGrid", global::gemini_ui.PanelType.ColorPanelFromGrid);
                    type.AddEnumValue("LiquifyControlPanel", global::gemini_ui.PanelType.LiquifyControlPanel);
                    type.AddEnumValue("PaintInsideOptionsPanel", global::gemini_ui.PanelType.PaintInsideOptionsPanel);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 153:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("all", (global::gemini_uwp_bridge.ColorPanelTab)(0));
                    type.AddEnumValue("recents", (global::gemini_uwp_bridge.ColorPanelTab)(1));
                    xamlType = type;
                }
                break;
                case 154:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Slider"));
                    type.Activator = Activate_154_SpectrumColorSlider;
                    type.AddMemberName("IsLoupeEnabled");
                    type.AddMemberName("IsLoupeShownOnPen");
                    type.AddMemberName("IsLoupeShownOnTouch");
                    type.AddMemberName("IsKeyboardFocused");
                    type.AddMemberName("GradientColors");
                    type.AddMemberName("ColorValue");
                    type.AddMemberName("ColorIsHSBA");
                    type.AddMemberName("MinColorValue");
                    type.AddMemberName("MaxColorValue");
                    type.AddMemberName("IsThumbVisible");
                    type.AddMemberName("IsSliderFillEnabled");
                    type.AddMemberName("IColorLoupe");
                    type.AddMemberName("IsLoupeShownOnClick");
                    xamlType = type;
                }
                break;
                case 155:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 156:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 157:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TextBox"));
                    type.Activator = Activate_157_SpectrumTextField;
                    type.AddMemberName("IsQuiet");
                    type.AddMemberName("TooltipErrorMessage");
                    type.AddMemberName("HeaderIcon");
                    type.AddMemberName("LabelPosition");
                    type.AddMemberName("State");
                    type.AddMemberName("Formatter");
                    type.AddMemberName("WillSelectAllWhenFocused");
                    type.AddMemberName("IsClearButtonEnabled");
                    xamlType = type;
                }
                break;
                case 158:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 159:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Default", (global::Adobe.SpectrumComponents.Controls.SpectrumTextFieldState)(0));
                    type.AddEnumValue("Valid", (global::Adobe.SpectrumComponents.Controls.SpectrumTextFieldState)(1));
                    type.AddEnumValue("Error", (global::Adobe.SpectrumComponents.Controls.SpectrumTextFieldState)(2));
                    xamlType = type;
                }
                break;
                case 160:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 161:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_161_OpacitySlider;
                    type.AddMemberName("SliderValue");
                    type.AddMemberName("CurrentColor");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 162:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_162_SquareWidget;
                    type.AddMemberName("CurrentColor");
                    type.AddMemberName("ConstantChannel");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 163:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Hue", (global::Adobe.SpectrumComponents.Controls.SpectrumColorAreaConstantChannel)(0));
                    type.AddEnumValue("Saturation", (global::Adobe.SpectrumComponents.Controls.SpectrumColorAreaConstantChannel)(1));
                    type.AddEnumValue("Brightness", (global::Adobe.SpectrumComponents.Controls.SpectrumColorAreaConstantChannel)(2));
                    type.AddEnumValue("Red", (global::Adobe.SpectrumComponents.Controls.SpectrumColorAreaConstantChannel)(3));
                    type.AddEnumValue("Green", (global::Adobe.SpectrumComponents.Controls.SpectrumColorAreaConstantChannel)(4));
                    type.AddEnumValue("Blue", (global::Adobe.SpectrumComponents.Controls.SpectrumColorAreaConstantChannel)(5));
                    xamlType = type;
                }
                break;
                case 164:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_164_RowItemTemplateSelector;
                    type.AddMemberName("SwatchRowItemTemplate");
                    type.AddMemberName("ThemeRowItemTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 165:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    type.Activator = Activate_165_SpectrumColorArea;
                    type.AddMemberName("IsLoupeEnabled");
                    type.AddMemberName("IsLoupeShownOnPen");
                    type.AddMemberName("IsLoupeShownOnTouch");
                    type.AddMemberName("ConstantChannel");
                    type.AddMemberName("ConstantChannelValue");
                    type.AddMemberName("HorizontalChannelValue");
                    type.AddMemberName("VerticalChannelValue");
                    type.AddMemberName("CurrentColor");
                    type.AddMemberName("IsThumbVisible");
                    type.AddMemberName("IColorLoupe");
                    type.AddMemberName("IsLoupeShownOnClick");
                    xamlType = type;
                }
                break;
                case 166:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 167:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.CheckBox"));
                    type.Activator = Activate_167_SpectrumCheckbox;
                    type.AddMemberName("SelectedBorderHover");
                    type.AddMemberName("SelectedBorderPressed");
                    type.AddMemberName("SelectedBorder");
                    type.AddMemberName("State");
                    type.AddMemberName("IsEmphasized");
                    type.AddMemberName("TouchHitDimensions");
                    xamlType = type;
                }
                break;
                case 168:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 169:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Default", (global::Adobe.SpectrumComponents.Controls.SpectrumCheckboxState)(0));
                    type.AddEnumValue("Error", (global::Adobe.SpectrumComponents.Controls.SpectrumCheckboxState)(1));
                    xamlType = type;
                }
                break;
                case 170:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.AddMemberName("LabelText");
                    type.AddMemberName("SectionEnabled");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 171:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_171_CascadeSectionView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 172:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_172_GeminiDropdown;
                    type.AddMemberName("DropdownOpenOnSelection");
                    type.AddMemberName("DropdownHeight");
                    type.AddMemberName("DropdownHeader");
                    type.AddMemberName("DropdownMaxHeight");
                    type.AddMemberName("DropdownWidth");
                    type.AddMemberName("DropdownIsQuiet");
                    type.AddMemberName("ShowDropDownMenuOnTap");
                    type.AddMemberName("DropdownAutomationId");
                    type.AddMemberName("DropdownSelectedIndex");
                    type.AddMemberName("DropdownCornerRadius");
                    type.AddMemberName("DropdownIsEnabled");
                    type.AddMemberName("DropdownIsThumbnailDisplayed");
                    type.AddMemberName("DropdownPlaceholderText");
                    type.AddMemberName("NotificationLabels");
                    type.AddMemberName("DropdownItemsCount");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 173:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Array"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 174:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;
                case 175:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_175_LayoutToggle;
                    type.AddMemberName("Layout");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 176:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Grid", (global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle)(0));
                    type.AddEnumValue("List", (global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle)(1));
                    xamlType = type;
                }
                break;
                case 177:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_177_RefreshAssetsButton;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 178:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_178_RefreshTeamButton;
                    type.AddMemberName("Team");
                    type.AddMemberName("ShowSpinnerWhenLoading");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 179:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 180:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_180_SortControl;
                    type.AddMemberName("Orders");
                    type.AddMemberName("Order");
                    type.AddMemberName("Direction");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 181:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.CollectionAdd = VectorAdd_181_List;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 182:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Modified", (global::gemini_uwp_bridge.athena_model.SortOrder)(0));
                    type.AddEnumValue("Created", (global::gemini_uwp_bridge.athena_model.SortOrder)(1));
                    type.AddEnumValue("Name", (global::gemini_uwp_bridge.athena_model.SortOrder)(2));
                    type.AddEnumValue("Shared", (global::gemini_uwp_bridge.athena_model.SortOrder)(3));
                    xamlType = type;
                }
                break;
                case 183:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("AscendingSort", (global::gemini_uwp_bridge.athena_model.SortDirection)(0));
                    type.AddEnumValue("DescendingSort", (global::gemini_uwp_bridge.athena_model.SortDirection)(1));
                    xamlType = type;
                }
                break;
                case 184:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 185:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentDialog"));
                    type.Activator = Activate_185_CustomDialog;
                    type.AddMemberName("shouldDisplayAfterDelay");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 186:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("ButtonClickedEvent");
                    type.AddMemberName("SecondaryButtonClickedEvent");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 187:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 188:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Delegate"));
                break;
                case 189:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                break;
                case 190:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButton"));
                    type.Activator = Activate_190_SpectrumRadio;
                    type.AddMemberName("IsEmphasized");
                    type.AddMemberName("IsKeyBoardFocused");
                    type.AddMemberName("IsPointerPressed");
                    type.AddMemberName("TouchHitDimensions");
                    xamlType = type;
                }
                break;
                case 191:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 192:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 193:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    type.Activator = Activate_193_ProgressRing;
                    type.AddMemberName("IsActive");
                    type.AddMemberName("IsIndeterminate");
                    type.AddMemberName("Maximum");
                    type.AddMemberName("Minimum");
                    type.AddMemberName("TemplateSettings");
                    type.AddMemberName("Value");
                    xamlType = type;
                }
                break;
                case 194:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 195:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Grid"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 196:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Canvas"));
                    type.AddMemberName("CanvasTop");
                    type.AddMemberName("HighlightBorderCanvasTop");
                    type.AddMemberName("HighlightBorderCanvasLeft");
                    type.AddMemberName("ShouldEnableDocking");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 197:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 198:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.AddMemberName("PanelViewTranslationBeginEvent");
                    type.AddMemberName("PanelViewTranslatedEvent");
                    type.AddMemberName("PanelViewTranslationEndedEvent");
                    type.AddMemberName("PanelViewCloseButtonTappedEvent");
                    type.AddMemberName("PanelViewContentUpdatedEvent");
                    type.AddMemberName("MainViewMinHeight");
                    type.AddMemberName("MainViewMaxHeight");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 199:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 200:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 201:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 202:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 203:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 204:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Canvas"));
                    type.AddMemberName("CanvasTop");
                    type.AddMemberName("IsStoryBoardAnimationRequired");
                    type.AddMemberName("PanelViewContainerTranslationBeginEvent");
                    type.AddMemberName("PanelViewContainerTranslationEvent");
                    type.AddMemberName("PanelViewContainerTranslationEndedEvent");
                    type.AddMemberName("PanelViewContainerDismissEvent");
                    type.AddMemberName("PanelViewContainerUpdatedEvent");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 205:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 206:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 207:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 208:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 209:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 210:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 211:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 212:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewItem"));
                    type.Activator = Activate_212_FeedbackPanelListItem;
                    type.AddMemberName("SecondaryContentProperty");
                    type.AddMemberName("Source");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 213:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 214:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_214_FontCollectionDataTemplateSelector;
                    type.AddMemberName("FontItemTemplate");
                    type.AddMemberName("FontFamilyItemTemplate");
                    type.AddMemberName("RecentFontListTemplate");
                    type.AddMemberName("ViewMoreButtonTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 215:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 216:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RadioButton"));
                    type.Activator = Activate_216_SpectrumTool;
                    type.AddMemberName("IsHoldIconVisible");
                    type.AddMemberName("UseSystemToggle");
                    type.AddMemberName("Source");
                    type.AddMemberName("LongClickTimeThreshold");
                    type.AddMemberName("LongClickDragThreshold");
                    type.AddMemberName("CustomStyleName");
                    xamlType = type;
                }
                break;
                case 217:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 218:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_218_FontBrowserItems;
                    type.AddMemberName("Collections");
                    type.AddMemberName("FontsFamilySearchCollection");
                    type.AddMemberName("OpenedSection");
                    type.AddMemberName("SelectedSection");
                    type.AddMemberName("MoreButton");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 219:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<gemini_ui.GroupInfoList>"));
                    type.CollectionAdd = VectorAdd_219_ObservableCollection;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 220:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_220_Collection;
                    type.CollectionAdd = VectorAdd_220_Collection;
                    xamlType = type;
                }
                break;
                case 221:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<Object>"));
                    type.Activator = Activate_221_GroupInfoList;
                    type.CollectionAdd = VectorAdd_221_GroupInfoList;
                    type.AddMemberName("Key");
                    type.AddMemberName("HeaderTitle");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 222:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<Object>"));
                    type.Activator = Activate_222_ObservableCollection;
                    type.CollectionAdd = VectorAdd_222_ObservableCollection;
                    xamlType = type;
                }
                break;
                case 223:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_223_Collection;
                    type.CollectionAdd = VectorAdd_223_Collection;
                    type.AddMemberName("Count");
                    xamlType = type;
                }
                break;
                case 224:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 225:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.AddMemberName("LocalFontsContainerVisibiliy");
                    type.AddMemberName("MoreFontsButtonVisibiliy");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 226:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_226_MoreFontsItem;
                    type.AddMemberName("FontsCollection");
                    type.AddMemberName("SelectedCollection");
                    type.AddMemberName("MoreFontsSearchCollection");
                    type.AddMemberName("CollectionsListView");
                    type.AddMemberName("SelectedCollectionListView");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 227:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<gemini_uwp_bridge.FontCollectionItemData>"));
                    type.CollectionAdd = VectorAdd_227_ObservableCollection;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 228:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_228_Collection;
                    type.CollectionAdd = VectorAdd_228_Collection;
                    xamlType = type;
                }
                break;
                case 229:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("gemini_uwp_bridge.AbstractFontItem"));
                    type.AddMemberName("CollectionName");
                    type.AddMemberName("Index");
                    type.AddMemberName("IsPremium");
                    type.AddMemberName("LoaderVisibility");
                    type.AddMemberName("NumberOfFonts");
                    type.AddMemberName("RenditionSource");
                    xamlType = type;
                }
                break;
                case 230:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                break;
                case 231:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("gemini_ui.ImmutableObservableList"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 232:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 233:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 234:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 235:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 236:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_236_FormatDropDownPopup;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 237:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 238:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 239:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 240:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 241:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 242:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 243:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("FormatSelectionInProgess");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 244:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 245:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_245_SavedFormatDropDownPopup;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 246:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_246_TeamsAndSpacesAccordion;
                    type.AddMemberName("TeamsList");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 247:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("gemini_ui.ImmutableObservableList"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 248:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_248_GalleryNavigationView;
                    type.AddMemberName("DataSource");
                    type.AddMemberName("ButtonSelected");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 249:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 250:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 251:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ContentControl"));
                    type.Activator = Activate_251_SpectrumBreadcrumb;
                    type.AddMemberName("Items");
                    type.AddMemberName("SelectedIndex");
                    type.AddMemberName("IsRootVisible");
                    type.AddMemberName("Variant");
                    xamlType = type;
                }
                break;
                case 252:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.CollectionAdd = VectorAdd_252_IList;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 253:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Default", (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumbVariant)(0));
                    type.AddEnumValue("Multiline", (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumbVariant)(1));
                    xamlType = type;
                }
                break;
                case 254:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_254_HeaderView;
                    type.AddMemberName("SortSource");
                    type.AddMemberName("IsFolderButtonVisible");
                    type.AddMemberName("IsFolderButtonEnabled");
                    type.AddMemberName("IsBreadCrumbVisible");
                    type.AddMemberName("IsSortPanelVisible");
                    type.AddMemberName("IsForSharedAssets");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 255:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 256:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 257:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_257_SpacesContextualMenu;
                    type.AddMemberName("ShowInviteItem");
                    type.AddMemberName("SpaceBridge");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 258:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 259:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_259_SpacesNewFolderButton;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 260:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_260_SpacesDocumentBrowserHeaderView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 261:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_261_SpacesFolderHeaderView;
                    type.AddMemberName("DataSource");
                    type.AddMemberName("NewFolderButtonVisibility");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 262:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 263:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_263_SpacesSortControlsHeaderView;
                    type.AddMemberName("LeftSortControlsVisibility");
                    type.AddMemberName("BatchOperationsSelectButtonVisibility");
                    type.AddMemberName("DataSource");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 264:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_264_SpacesTitleHeaderView;
                    type.AddMemberName("DataSource");
                    type.AddMemberName("FromTeamsView");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 265:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_265_TeamAccordionHeaderView;
                    type.AddMemberName("IsExpanded");
                    type.AddMemberName("Team");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 266:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_266_TeamHeaderView;
                    type.AddMemberName("SpacesList");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 267:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("gemini_ui.ImmutableObservableList"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 268:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_268_TeamTitleHeaderView;
                    type.AddMemberName("Team");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 269:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_269_CloudSyncDescriptionView;
                    type.AddMemberName("isDisplayable");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 270:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("GridView", (global::gemini_uwp_bridge.DocumentViewPresenter)(0));
                    type.AddEnumValue("ListView", (global::gemini_uwp_bridge.DocumentViewPresenter)(1));
                    xamlType = type;
                }
                break;
                case 271:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_271_DocumentBrowser;
                    type.AddMemberName("DisplaySource");
                    type.AddMemberName("SortControlsDataSource");
                    type.AddMemberName("ActiveView");
                    type.AddMemberName("Documents");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 272:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("OrganizerDisplaySourceGallery", (global::gemini_uwp_bridge.athena_model.OrganizerDisplaySource)(0));
                    type.AddEnumValue("OrganizerDisplaySourceAssetPicker", (global::gemini_uwp_bridge.athena_model.OrganizerDisplaySource)(1));
                    xamlType = type;
                }
                break;
                case 273:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<gemini_ui.Document>"));
                    type.CollectionAdd = VectorAdd_273_ObservableCollection;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 274:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_274_Collection;
                    type.CollectionAdd = VectorAdd_274_Collection;
                    xamlType = type;
                }
                break;
                case 275:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_275_Document;
                    type.AddMemberName("LocalId");
                    type.AddMemberName("CloudId");
                    type.AddMemberName("Name");
                    type.AddMemberName("Path");
                    type.AddMemberName("RepositoryId");
                    type.AddMemberName("Index");
                    type.AddMemberName("InBatchOperationsMode");
                    type.AddMemberName("BatchOperationsDocumentSelectCheckboxVisible");
                    type.AddMemberName("BatchOperationsDocumentSelectCheckboxChecked");
                    type.AddMemberName("IsPinned");
                    type.AddMemberName("IsEnabled");
                    type.AddMemberName("CanDragItem");
                    type.AddMemberName("IsPartialDim");
                    type.AddMemberName("IsShowMoreButtonVisible");
                    type.AddMemberName("Opacity");
                    type.AddMemberName("ThumbnailRendition");
                    type.AddMemberName("RenditionImageHeight");
                    type.AddMemberName("RenditionImageWidth");
                    type.AddMemberName("CreatedDate");
                    type.AddMemberName("ModifiedDate");
                    type.AddMemberName("SharedDate");
                    type.AddMemberName("Location");
                    type.AddMemberName("AssetSize");
                    type.AddMemberName("AutomationId");
                    type.AddMemberName("AutomationName");
                    type.AddMemberName("BadgeAutomationId");
                    type.AddMemberName("BadgeAutomationName");
                    type.AddMemberName("CheckerboardVisibility");
                    type.AddMemberName("IsSyncStatusVisible");
                    type.AddMemberName("ImageBrushStretch");
                    type.AddMemberName("IsCreateDateVisibile");
                    type.AddMemberName("IsModifyDateVisibile");
                    type.AddMemberName("IsSharedDateVisibile");
                    type.AddMemberName("IsLocationVisible");
                    type.AddMemberName("DateWidth");
                    type.AddMemberName("SortOrder");
                    type.AddMemberName("Type");
                    type.AddMemberName("DocumentBrowserOrientation");
                    type.AddMemberName("SyncStatus");
                    type.AddMemberName("IsNormalHomeStorageDocument");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 276:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 277:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Directory", (global::gemini_uwp_bridge.AssetType)(0));
                    type.AddEnumValue("Document", (global::gemini_uwp_bridge.AssetType)(1));
                    xamlType = type;
                }
                break;
                case 278:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("DocumentSyncStatusNone", (global::gemini_uwp_bridge.DocumentSyncStatus)(0));
                    type.AddEnumValue("DocumentSyncStatusOutOfSyncOnline", (global::gemini_uwp_bridge.DocumentSyncStatus)(1));
                    type.AddEnumValue("DocumentSyncStatusOutOfSyncOffline", (global::gemini_uwp_bridge.DocumentSyncStatus)(2));
                    type.AddEnumValue("DocumentSyncStatusInSyncAndNotPinned", (global::gemini_uwp_bridge.DocumentSyncStatus)(3));
                    type.AddEnumValue("DocumentSyncStatusInSyncAndPinned", (global::gemini_uwp_bridge.DocumentSyncStatus)(4));
                    type.AddEnumValue("DocumentSyncStatusCloudOnlyOnline", (global::gemini_uwp_bridge.DocumentSyncStatus)(5));
                    type.AddEnumValue("DocumentSyncStatusCloudOnlyOffline", (global::gemini_uwp_bridge.DocumentSyncStatus)(6));
                    type.AddEnumValue("DocumentSyncStatusError", (global::gemini_uwp_bridge.DocumentSyncStatus)(7));
                    type.AddEnumValue("DocumentSyncStatusSuspended", (global::gemini_uwp_bridge.DocumentSyncStatus)(8));
                    xamlType = type;
                }
                break;
                case 279:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_279_DocumentBrowserEmptyView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 280:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_280_GalleryOfflineDialogView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 281:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 282:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_282_GalleryStateView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 283:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_283_SpaceBrowser;
                    type.AddMemberName("SpacesList");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 284:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_284_SpaceBrowserEmptyView;
                    type.AddMemberName("DataSource");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 285:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 286:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_286_SpacesDocumentBrowser;
                    type.AddMemberName("DataSource");
                    type.AddMemberName("SortControlsDataSource");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 287:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_287_TeamBrowserEmptyView;
                    type.AddMemberName("Team");
                    type.AddMemberName("EmptyViewTitle");
                    type.AddMemberName("EmptyViewSubtext");
                    type.AddMemberName("TeamEmptyViewImageSource");
                    type.AddMemberName("Hyperlink");
                    type.AddMemberName("LinkText");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 288:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_288_GesturesHelpMap;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 289:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 290:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.CommandBar"));
                    type.Activator = Activate_290_GridEditHeader;
                    type.AddMemberName("Delegate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 291:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 292:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 293:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_293_GridEditFooter;
                    type.AddMemberName("Delegate");
                    type.AddMemberName("IsEditMode");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 294:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 295:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("Delegate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 296:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 297:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("Data");
                    type.AddMemberName("IsEditMode");
                    type.AddMemberName("Delegate");
                    type.AddMemberName("Transform");
                    type.AddMemberName("GridSize");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 298:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 299:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 300:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.ValueType"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 301:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 302:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 303:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_303_HelpMenu;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 304:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 305:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_305_ImportLibraryImagesView;
                    type.AddMemberName("SelectedImageCollection");
                    type.AddMemberName("ImageCollection");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 306:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 307:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<gemini_uwp_bridge.ImageCollectionItemData>"));
                    type.CollectionAdd = VectorAdd_307_ObservableCollection;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 308:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_308_Collection;
                    type.CollectionAdd = VectorAdd_308_Collection;
                    xamlType = type;
                }
                break;
                case 309:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("Guid");
                    type.AddMemberName("IsShared");
                    type.AddMemberName("Name");
                    type.AddMemberName("NumberOfImages");
                    xamlType = type;
                }
                break;
                case 310:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_310_ScrubberItemDataTemplateSelector;
                    type.AddMemberName("LongLineItemTemplate");
                    type.AddMemberName("ShortLineItemTemplate");
                    type.AddMemberName("BufferLineItemTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 311:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 312:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_312_LassoBar;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 313:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 314:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.VisualStateManager"));
                    type.Activator = Activate_314_SpectrumRadioCustomVSManager;
                    xamlType = type;
                }
                break;
                case 315:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 316:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_316_AdjustmentPropertiesView;
                    type.AddMemberName("Configuration");
                    type.AddMemberName("SelectedGroupIndex");
                    type.AddMemberName("AdjustmentValueChanging");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 317:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 318:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_318_BlendingOptionsView;
                    type.AddMemberName("BlendOptionsOpacity");
                    type.AddMemberName("BlendOptionsSelectedBlendModeIndex");
                    type.AddMemberName("BlendModeDropdownPlaceholder");
                    type.AddMemberName("OpacitySliderEnabled");
                    type.AddMemberName("BlendModeDropdownEnabled");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 319:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_319_MaskPropertiesView;
                    type.AddMemberName("MaskDensitySliderEnabled");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 320:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_320_MotionEffectsView;
                    type.AddMemberName("SpriteNumberValue");
                    type.AddMemberName("ScatterValue");
                    type.AddMemberName("VelocityValue");
                    type.AddMemberName("PerlinNoiseValue");
                    type.AddMemberName("OscillationValue");
                    type.AddMemberName("RipplingValue");
                    type.AddMemberName("RippleCountValue");
                    type.AddMemberName("OscillationCountValue");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 321:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 322:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_322_ThumbnailView;
                    type.AddMemberName("IsMaskLayer");
                    type.AddMemberName("LayerTypeAttribute");
                    type.AddMemberName("Rendition");
                    type.AddMemberName("LayerMaskInverted");
                    type.AddMemberName("LayerBadgeTypeAttribute");
                    type.AddMemberName("BackgroundColorOpacity");
                    type.AddMemberName("IsMotionLayer");
                    type.AddMemberName("IsFrameOnMotionTimeline");
                    type.AddMemberName("FrameNumber");
                    type.AddMemberName("LayerStatusAttribute");
                    type.AddMemberName("IsHighlighted");
                    type.AddMemberName("IsClipped");
                    type.AddMemberName("HighlightBlurRect");
                    type.AddMemberName("ShowMaskOverlay");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 323:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("vector", (global::gemini_uwp_bridge.LayerType)(0));
                    type.AddEnumValue("pixel", (global::gemini_uwp_bridge.LayerType)(1));
                    type.AddEnumValue("image", (global::gemini_uwp_bridge.LayerType)(2));
                    type.AddEnumValue("smartObject", (global::gemini_uwp_bridge.LayerType)(3));
                    type.AddEnumValue("glob", (global::gemini_uwp_bridge.LayerType)(4));
                    type.AddEnumValue("group", (global::gemini_uwp_bridge.LayerType)(5));
                    type.AddEnumValue("text", (global::gemini_uwp_bridge.LayerType)(6));
                    type.AddEnumValue("adjustment", (global::gemini_uwp_bridge.LayerType)(7));
                    type.AddEnumValue("untyped", (global::gemini_uwp_bridge.LayerType)(8));
                    xamlType = type;
                }
                break;
                case 324:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 325:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("vector", global::gemini_ui.layers.LayerBadgeType.vector);
                    type.AddEnumValue("pixel", global::gemini_ui.layers.LayerBadgeType.pixel);
                    type.AddEnumValue("image", global::gemini_ui.layers.LayerBadgeType.image);
                    type.AddEnumValue("smartObject", global::gemini_ui.layers.LayerBadgeType.smartObject);
                    type.AddEnumValue("glob", global::gemini_ui.layers.LayerBadgeType.glob);
                    type.AddEnumValue("group", global::gemini_ui.layers.LayerBadgeType.group);
                    type.AddEnumValue("adjustment", global::gemini_ui.layers.LayerBadgeType.adjustment);
                    type.AddEnumValue("availableFontText", global::gemini_ui.layers.LayerBadgeType.availableFontText);
                    type.AddEnumValue("missingFontText", global::gemini_ui.layers.LayerBadgeType.missingFontText);
                    type.AddEnumValue("unavailableFontText", global::gemini_ui.layers.LayerBadgeType.unavailableFontText);
                    type.AddEnumValue("untyped", global::gemini_ui.layers.LayerBadgeType.untyped);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 326:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("layerStatusNormal", (global::gemini_uwp_bridge.LayerStatus)(0));
                    type.AddEnumValue("layerStatusImplicitlyLocked", (global::gemini_uwp_bridge.LayerStatus)(1));
                    type.AddEnumValue("layerStatusExplicitlyLocked", (global::gemini_uwp_bridge.LayerStatus)(2));
                    type.AddEnumValue("layerStatusImplicitlyHidden", (global::gemini_uwp_bridge.LayerStatus)(3));
                    type.AddEnumValue("layerStatusExplicitlyHidden", (global::gemini_uwp_bridge.LayerStatus)(4));
                    type.AddEnumValue("layerStatusLockedTransparency", (global::gemini_uwp_bridge.LayerStatus)(5));
                    type.AddEnumValue("layerStatusReferenceLayer", (global::gemini_uwp_bridge.LayerStatus)(6));
                    xamlType = type;
                }
                break;
                case 327:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_327_PropertiesHeader;
                    type.AddMemberName("DataSource");
                    type.AddMemberName("RenameEnabled");
                    type.AddMemberName("Title");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 328:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 329:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_329_PropertiesView;
                    type.AddMemberName("IsLeftToolbar");
                    type.AddMemberName("DataSource");
                    type.AddMemberName("AdjustmentPropertiesViewSource");
                    type.AddMemberName("MotionEffectsViewSource");
                    type.AddMemberName("TextPropertiesViewSource");
                    type.AddMemberName("Header");
                    type.AddMemberName("BlendingOptionsViewSource");
                    type.AddMemberName("MaskPropertiesViewSource");
                    type.AddMemberName("ScrollViewer");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 330:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.AddMemberName("FontColor");
                    type.AddMemberName("FontSize");
                    type.AddMemberName("LineSpacing");
                    type.AddMemberName("Tracking");
                    type.AddMemberName("FontCapsOption");
                    type.AddMemberName("Alignment");
                    type.AddMemberName("ShouldOpenFontDropdownOnLoad");
                    type.AddMemberName("ShowDropDownMenu");
                    type.AddMemberName("ShowFontFamilyAsPopOver");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 331:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 332:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_332_BlockerBadge;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 333:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 334:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_334_PaginationDotStack;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 335:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_335_LayerItemDataTemplateSelector;
                    type.AddMemberName("LayerItemArtworkTemplate");
                    type.AddMemberName("LayerItemMaskTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 336:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListView"));
                    type.Activator = Activate_336_DraggableListView;
                    type.AddMemberName("HeightToCover");
                    type.AddMemberName("WidthToCover");
                    type.AddMemberName("MultipleListDragAndDropManager");
                    type.AddMemberName("LayerCollection");
                    type.AddMemberName("OrientListHorizontally");
                    type.AddMemberName("ShouldSelectCenterItem");
                    type.AddMemberName("ListHasInternalPadding");
                    type.AddMemberName("ScrollVelocity");
                    type.AddMemberName("Offset");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 337:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 338:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<gemini_ui.layers.Layer>"));
                    type.CollectionAdd = VectorAdd_338_InvertedListObservableCollection;
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 339:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<gemini_ui.layers.Layer>"));
                    type.Activator = Activate_339_ObservableCollection;
                    type.CollectionAdd = VectorAdd_339_ObservableCollection;
                    xamlType = type;
                }
                break;
                case 340:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_340_Collection;
                    type.CollectionAdd = VectorAdd_340_Collection;
                    xamlType = type;
                }
                break;
                case 341:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_341_Layer;
                    type.AddMemberName("ArtworkItem");
                    type.AddMemberName("MaskedItem");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 342:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 343:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("ShowMaskOverlay");
                    type.AddMemberName("ShouldProcessFurtherActions");
                    type.AddMemberName("AllowedMaxHeight");
                    type.AddMemberName("DataSource");
                    type.AddMemberName("Selection");
                    type.AddMemberName("LayerCount");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 344:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 345:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.AddMemberName("MediaSources");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 346:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.CollectionAdd = VectorAdd_346_List;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 347:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Unknown", global::System.UriHostNameType.Unknown);
                    type.AddEnumValue("Basic", global::System.UriHostNameType.Basic);
                    type.AddEnumValue("Dns", global::System.UriHostNameType.Dns);
                    type.AddEnumValue("IPv4", global::System.UriHostNameType.IPv4);
                    type.AddEnumValue("IPv6", global::System.UriHostNameType.IPv6);
                    xamlType = type;
                }
                break;
                case 348:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_348_PerimeterAdornment;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 349:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_349_TargetAdornment;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 350:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_350_TutorialItemDataTemplateSelector;
                    type.AddMemberName("TutorialTemplate");
                    type.AddMemberName("DoubleWideTutorialTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 351:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Panel"));
                    type.Activator = Activate_351_WrapPanel;
                    type.AddMemberName("Orientation");
                    type.AddMemberName("HorizontalSpacing");
                    type.AddMemberName("VerticalSpacing");
                    type.AddMemberName("Padding");
                    type.AddMemberName("StretchChild");
                    xamlType = type;
                }
                break;
                case 352:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("None", (global::CommunityToolkit.WinUI.UI.Controls.StretchChild)(0));
                    type.AddEnumValue("Last", (global::CommunityToolkit.WinUI.UI.Controls.StretchChild)(1));
                    xamlType = type;
                }
                break;
                case 353:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_353_TutorialBrowser;
                    type.AddMemberName("TutorialItems");
                    type.AddMemberName("VideoTutorialItems");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 354:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.CollectionAdd = VectorAdd_354_IList;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 355:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_355_Tutorial;
                    type.AddMemberName("Identifier");
                    type.AddMemberName("Name");
                    type.AddMemberName("Category");
                    type.AddMemberName("Summary");
                    type.AddMemberName("ThumbnailRendition");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 356:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 357:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.CollectionAdd = VectorAdd_357_IList;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 358:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_358_VideoTutorial;
                    type.AddMemberName("Identifier");
                    type.AddMemberName("Name");
                    type.AddMemberName("Url");
                    type.AddMemberName("Duration");
                    type.AddMemberName("ThumbnailRendition");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 359:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("DiscoverPacks");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 360:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<gemini_ui.LibraryDiscoveryPack>"));
                    type.CollectionAdd = VectorAdd_360_ObservableCollection;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 361:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_361_Collection;
                    type.CollectionAdd = VectorAdd_361_Collection;
                    xamlType = type;
                }
                break;
                case 362:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("ImageName");
                    type.AddMemberName("Title");
                    type.AddMemberName("Description");
                    type.AddMemberName("Guid");
                    type.AddMemberName("Url");
                    type.AddMemberName("IsNew");
                    type.AddMemberName("IsFollowed");
                    type.AddMemberName("FollowButtonVisibility");
                    type.AddMemberName("ShowProgressLabel");
                    type.AddMemberName("ProgressLabelText");
                    type.AddMemberName("FollowButtonText");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 363:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_363_DocumentTimelineFrameView;
                    type.AddMemberName("IsHighlighted");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 364:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("AllowedMaxWidth");
                    type.AddMemberName("ShouldProcessFurtherActions");
                    type.AddMemberName("DataSource");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 365:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 366:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_366_FrameItemDataTemplateSelector;
                    type.AddMemberName("FrameItemTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 367:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("AllowedMaxWidth");
                    type.AddMemberName("ShouldProcessFurtherActions");
                    type.AddMemberName("DataSource");
                    type.AddMemberName("Selection");
                    type.AddMemberName("LayerCount");
                    type.AddMemberName("EventsAddedByParent");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 368:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_368_NDAView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 369:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 370:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_370_BrushControlOptionsSlider;
                    type.AddMemberName("SliderType");
                    type.AddMemberName("SliderUnitType");
                    type.AddMemberName("MinValue");
                    type.AddMemberName("MaxValue");
                    type.AddMemberName("CurrValue");
                    type.AddMemberName("Label");
                    type.AddMemberName("Enabled");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 371:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("VelocitySize", (global::gemini_uwp_bridge.BrushControlSliderType)(0));
                    type.AddEnumValue("VelocityFlow", (global::gemini_uwp_bridge.BrushControlSliderType)(1));
                    type.AddEnumValue("PressureSize", (global::gemini_uwp_bridge.BrushControlSliderType)(2));
                    type.AddEnumValue("PressureFlow", (global::gemini_uwp_bridge.BrushControlSliderType)(3));
                    type.AddEnumValue("PenRoundness", (global::gemini_uwp_bridge.BrushControlSliderType)(4));
                    type.AddEnumValue("PenAngle", (global::gemini_uwp_bridge.BrushControlSliderType)(5));
                    type.AddEnumValue("PenBeginTaper", (global::gemini_uwp_bridge.BrushControlSliderType)(6));
                    type.AddEnumValue("PenEndTaper", (global::gemini_uwp_bridge.BrushControlSliderType)(7));
                    type.AddEnumValue("PenHardness", (global::gemini_uwp_bridge.BrushControlSliderType)(8));
                    type.AddEnumValue("PenSpacing", (global::gemini_uwp_bridge.BrushControlSliderType)(9));
                    type.AddEnumValue("SizeJitter", (global::gemini_uwp_bridge.BrushControlSliderType)(10));
                    type.AddEnumValue("SizeRealTiltMultiplier", (global::gemini_uwp_bridge.BrushControlSliderType)(11));
                    type.AddEnumValue("SizeRealTiltShadow", (global::gemini_uwp_bridge.BrushControlSliderType)(12));
                    type.AddEnumValue("SizeMinimumDiameter", (global::gemini_uwp_bridge.BrushControlSliderType)(13));
                    type.AddEnumValue("AngleJitter", (global::gemini_uwp_bridge.BrushControlSliderType)(14));
                    type.AddEnumValue("Scatter", (global::gemini_uwp_bridge.BrushControlSliderType)(15));
                    type.AddEnumValue("StampCount", (global::gemini_uwp_bridge.BrushControlSliderType)(16));
                    type.AddEnumValue("StampCountJitter", (global::gemini_uwp_bridge.BrushControlSliderType)(17));
                    type.AddEnumValue("OpacityJitter", (global::gemini_uwp_bridge.BrushControlSliderType)(18));
                    type.AddEnumValue("OpacityMinimumDiameter", (global::gemini_uwp_bridge.BrushControlSliderType)(19));
                    type.AddEnumValue("FlowJitter", (global::gemini_uwp_bridge.BrushControlSliderType)(20));
                    type.AddEnumValue("FlowMinimumDiameter", (global::gemini_uwp_bridge.BrushControlSliderType)(21));
                    type.AddEnumValue("Wet", (global::gemini_uwp_bridge.BrushControlSliderType)(22));
                    type.AddEnumValue("Load", (global::gemini_uwp_bridge.BrushControlSliderType)(23));
                    type.AddEnumValue("Mix", (global::gemini_uwp_bridge.BrushControlSliderType)(24));
                    type.AddEnumValue("HueJitter", (global::gemini_uwp_bridge.BrushControlSliderType)(25));
                    type.AddEnumValue("SaturationJitter", (global::gemini_uwp_bridge.BrushControlSliderType)(26));
                    type.AddEnumValue("BrightnessJitter", (global::gemini_uwp_bridge.BrushControlSliderType)(27));
                    type.AddEnumValue("Purity", (global::gemini_uwp_bridge.BrushControlSliderType)(28));
                    type.AddEnumValue("JitterDistance", (global::gemini_uwp_bridge.BrushControlSliderType)(29));
                    type.AddEnumValue("LiquifyRate", (global::gemini_uwp_bridge.BrushControlSliderType)(30));
                    type.AddEnumValue("LiquifyDensity", (global::gemini_uwp_bridge.BrushControlSliderType)(31));
                    type.AddEnumValue("LiquifyPressure", (global::gemini_uwp_bridge.BrushControlSliderType)(32));
                    type.AddEnumValue("WidthRatio", (global::gemini_uwp_bridge.BrushControlSliderType)(33));
                    xamlType = type;
                }
                break;
                case 372:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Default", global::SliderUnitType.Default);
                    type.AddEnumValue("Percentage", global::SliderUnitType.Percentage);
                    type.AddEnumValue("Degree", global::SliderUnitType.Degree);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 373:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 374:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.AddMemberName("SelectedBrushColor");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 375:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_375_BrushControlOptionsView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 376:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 377:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_377_BrushShapeDynamicsSettings;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 378:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 379:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_379_LiveBrushShapeDynamicsSettings;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 380:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_380_PsBrushColorDynamicsSettings;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 381:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_381_PsBrushMixerSettings;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 382:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_382_PsBrushScatteringSettings;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 383:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 384:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 385:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_385_BrushOption;
                    type.AddMemberName("BrushAmount");
                    type.AddMemberName("BrushColor");
                    type.AddMemberName("PaintInsideEnabled");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 386:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_386_BrushOptionSize;
                    type.AddMemberName("DoubleSizeValuesEnabled");
                    type.AddMemberName("BrushColor");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 387:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 388:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 389:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                    type.SetContentPropertyName("Microsoft.UI.Xaml.Controls.RadioButtons.Items");
                    type.Activator = Activate_389_RadioButtons;
                    type.AddMemberName("Items");
                    type.AddMemberName("SelectedIndex");
                    type.AddMemberName("Header");
                    type.AddMemberName("HeaderTemplate");
                    type.AddMemberName("ItemTemplate");
                    type.AddMemberName("ItemsSource");
                    type.AddMemberName("MaxColumns");
                    type.AddMemberName("SelectedItem");
                    xamlType = type;
                }
                break;
                case 390:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.CollectionAdd = VectorAdd_390_IList;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 391:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_391_EyedropperOption;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 392:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_392_FillControlOptions;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 393:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_393_FillOption;
                    type.AddMemberName("IsWand");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 394:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_394_LiquifyOptions;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 395:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_395_PaintInsideOptions;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 396:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_396_SelectionOption;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 397:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_397_ToolBarOption;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 398:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Grid"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 399:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_399_PaywallPage;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 400:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_400_PremiumFeaturesPage;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 401:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_401_GuidesView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 402:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_402_PerspectiveCaptureView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 403:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_403_PrecisionPanelView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 404:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_404_SnappingView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 405:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.SwapChainPanel"));
                    type.Activator = Activate_405_CanvasSwapChainPanel;
                    type.AddMemberName("SwapChain");
                    xamlType = type;
                }
                break;
                case 406:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 407:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 408:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressBar"));
                    type.Activator = Activate_408_SpectrumBarLoader;
                    type.AddMemberName("Size");
                    type.AddMemberName("ClipWidth");
                    type.AddMemberName("ClipRectangle");
                    type.AddMemberName("IsOverColor");
                    type.AddMemberName("Label");
                    type.AddMemberName("ValueLabel");
                    xamlType = type;
                }
                break;
                case 409:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Small", (global::Adobe.SpectrumComponents.Controls.SpectrumBarLoaderSize)(0));
                    type.AddEnumValue("Large", (global::Adobe.SpectrumComponents.Controls.SpectrumBarLoaderSize)(1));
                    xamlType = type;
                }
                break;
                case 410:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 411:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("ProgressBarDialogContentCancelEvent");
                    type.AddMemberName("ProgressBarTitleString");
                    type.AddMemberName("ProgressValue");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 412:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 413:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("ProgressSpinnerDialogContentCancelEvent");
                    type.AddMemberName("ProgressSpinnerText");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 414:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_414_QuickActionsBarDataTemplateSelector;
                    type.AddMemberName("QuickActionsBarItemTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 415:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_415_QuickActionsBarView;
                    type.AddMemberName("KeyboardQuickHideButtonVisibility");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 416:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 417:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_417_RotationAngleView;
                    type.AddMemberName("RotationValue");
                    type.AddMemberName("IsSnapped");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 418:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 419:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 420:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("title");
                    type.AddMemberName("checkboxTitle");
                    type.AddMemberName("Identifier");
                    type.AddMemberName("SelectedIndex");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 421:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewItem"));
                    type.AddMemberName("IconUri");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 422:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_422_ShapesHudBar;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 423:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_423_PolygonCounter;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 424:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_424_RecentShapesView;
                    type.AddMemberName("RecentShapeCollection");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 425:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 426:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_426_ShapesFooterView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 427:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 428:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_428_ShapesPresetView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 429:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_429_ShapeCollectionDataTemplateSelector;
                    type.AddMemberName("ShapeCollectionItemTemplate");
                    type.AddMemberName("ShapeCollectionTitleItemTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 430:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_430_ShapesView;
                    type.AddMemberName("SelectedShapeCollection");
                    type.AddMemberName("RecentShapeCollection");
                    type.AddMemberName("ShapeCollections");
                    type.AddMemberName("LearnControlVisibiliy");
                    type.AddMemberName("UseNewUI");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 431:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<gemini_ui.IShapeCollectionItem>"));
                    type.CollectionAdd = VectorAdd_431_ObservableCollection;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 432:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_432_Collection;
                    type.CollectionAdd = VectorAdd_432_Collection;
                    xamlType = type;
                }
                break;
                case 433:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 434:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_434_ExportAsView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 435:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Grid"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 436:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                    type.Activator = Activate_436_WebView2;
                    type.AddMemberName("CanGoBack");
                    type.AddMemberName("CanGoForward");
                    type.AddMemberName("CoreWebView2");
                    type.AddMemberName("DefaultBackgroundColor");
                    type.AddMemberName("Source");
                    xamlType = type;
                }
                break;
                case 437:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 438:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Grid"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 439:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 440:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListViewItem"));
                    type.Activator = Activate_440_ExportViewListItem;
                    type.AddMemberName("SeparatingBorderProperty");
                    type.AddMemberName("SecondaryContentProperty");
                    type.AddMemberName("Source");
                    type.AddMemberName("MenuItemType");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 441:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_441_MotionExportView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 442:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.AddMemberName("DoneButtonSelected");
                    type.AddMemberName("CancelButtonSelected");
                    type.AddMemberName("DoneButtonVisible");
                    type.AddMemberName("CancelButtonVisible");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 443:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 444:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 445:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 446:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 447:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 448:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 449:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 450:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 451:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 452:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 453:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_453_SpacesAssetPicker;
                    type.AddMemberName("ButtonSelected");
                    type.AddMemberName("FromYourFiles");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 454:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ListView"));
                    type.Activator = Activate_454_SpacesAccordionListView;
                    type.AddMemberName("Team");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 455:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_455_PolygonCounterBlock;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 456:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_456_StencilOptionsView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 457:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_457_TaskbarPanelView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 458:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.DataTemplateSelector"));
                    type.Activator = Activate_458_TaskBarItemTemplateSelector;
                    type.AddMemberName("SelectableTaskBarItemTemplate");
                    type.AddMemberName("NonSelectableTaskBarItemTemplate");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 459:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 460:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 461:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.CommandBar"));
                    type.Activator = Activate_461_TextKeyboardCommandBarView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 462:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_462_TextKeyboardDummyView;
                    type.AddMemberName("focusOnButtonType");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 463:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("None", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.None);
                    type.AddEnumValue("UndoOrRedoButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.UndoOrRedoButton);
                    type.AddEnumValue("FullScreenButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.FullScreenButton);
                    type.AddEnumValue("TransformButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.TransformButton);
                    type.AddEnumValue("LayerPropertiesButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.LayerPropertiesButton);
                    type.AddEnumValue("ColorWellButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.ColorWellButton);
                    type.AddEnumValue("StyleTextButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.StyleTextButton);
                    type.AddEnumValue("MotionPlayButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.MotionPlayButton);
                    type.AddEnumValue("PrecisionPanelButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.PrecisionPanelButton);
                    type.AddEnumValue("CommentsPanelButton", global::gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.CommentsPanelButton);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 464:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("FontSmallCaps", global::FontCapsOption.FontSmallCaps);
                    type.AddEnumValue("FontAllCaps", global::FontCapsOption.FontAllCaps);
                    type.AddEnumValue("None", global::FontCapsOption.None);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 465:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Left", global::ParagraphAlignment.Left);
                    type.AddEnumValue("Center", global::ParagraphAlignment.Center);
                    type.AddEnumValue("Right", global::ParagraphAlignment.Right);
                    type.AddEnumValue("None", global::ParagraphAlignment.None);
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 466:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.AddMemberName("addRemoveToastChild");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 467:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.MulticastDelegate"));
                    type.SetIsReturnTypeStub();
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 468:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_468_RadialButton;
                    type.AddMemberName("ButtonWidth");
                    type.AddMemberName("ButtonHeight");
                    type.AddMemberName("RadialFill");
                    type.AddMemberName("BorderWidth");
                    type.AddMemberName("BorderFill");
                    type.AddMemberName("RoundedButton");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 469:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_469_ColorWell;
                    type.AddMemberName("ColorData");
                    type.AddMemberName("ColorSize");
                    type.AddMemberName("RoundedButton");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 470:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.AddMemberName("SelectedToolIndex");
                    type.AddMemberName("Tools");
                    type.AddMemberName("ToolsView");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 471:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.CollectionAdd = VectorAdd_471_IList;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 472:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("Name");
                    type.AddMemberName("Identifier");
                    type.AddMemberName("AutomationId");
                    type.AddMemberName("IconPath");
                    type.AddMemberName("CornerTriangleShown");
                    type.AddMemberName("TooltipLabel");
                    type.AddMemberName("ToolbarAutomationNameLabel");
                    type.AddMemberName("ToolbarLabel");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 473:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.AddMemberName("Groups");
                    type.AddMemberName("ToolsView");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 474:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.CollectionAdd = VectorAdd_474_IList;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 475:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("SelectedChildIndex");
                    type.AddMemberName("Enabled");
                    type.AddMemberName("Children");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 476:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 477:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_477_TransformToolBar;
                    type.AddMemberName("SelectedGroupIndex");
                    type.AddMemberName("ToolsView");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 478:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_478_EyeDropperSelectedColorPreview;
                    type.AddMemberName("Colorspace");
                    type.AddMemberName("FirstColor");
                    type.AddMemberName("SecondColor");
                    type.AddMemberName("ThirdColor");
                    type.AddMemberName("BrushColor");
                    type.AddMemberName("ShowValues");
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 479:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_479_EyedropperView;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 480:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Button"));
                    type.Activator = Activate_480_GeminiButton;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 481:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_481_NudgeTool;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 482:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.Activator = Activate_482_SelectionTools;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 483:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.StackPanel"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 484:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.Activator = Activate_484_TouchModifier;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 485:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.RelativePanel"));
                    type.Activator = Activate_485_TopBar;
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 486:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 487:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 488:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Grid"));
                    type.SetIsLocalType();
                    xamlType = type;
                }
                break;
                case 489:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                    type.Activator = Activate_489_TreeViewNode;
                    type.AddMemberName("Children");
                    type.AddMemberName("Content");
                    type.AddMemberName("Depth");
                    type.AddMemberName("HasChildren");
                    type.AddMemberName("HasUnrealizedChildren");
                    type.AddMemberName("IsExpanded");
                    type.AddMemberName("Parent");
                    type.SetIsBindable();
                    xamlType = type;
                }
                break;
                case 490:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, null);
                    type.CollectionAdd = VectorAdd_490_IList;
                    type.SetIsReturnTypeStub();
                    xamlType = type;
                }
                break;
                case 491:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("Current");
                    type.AddMemberName("HasCurrent");
                    type.SetIsBindable();
                    xamlType = type;
                }
                break;
                case 492:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.Activator = Activate_492_BindableVector;
                    type.SetIsBindable();
                    xamlType = type;
                }
                break;
                case 493:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsBindable();
                    xamlType = type;
                }
                break;
                case 494:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.SetIsBindable();
                    xamlType = type;
                }
                break;
                case 495:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("CurrentTheme");
                    type.AddMemberName("IsDisposed");
                    type.AddMemberName("IsHighContrast");
                    type.AddMemberName("Rotation");
                    type.SetIsBindable();
                    xamlType = type;
                }
                break;
                case 496:
                xamlType = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlSystemBaseType(typeName, userType);
                break;
                case 497:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("System.Enum"));
                    type.AddEnumValue("Landscape", (global::WinUIExtensions.DisplayRotation)(0));
                    type.AddEnumValue("PortraitLeft", (global::WinUIExtensions.DisplayRotation)(1));
                    type.AddEnumValue("PortraitRight", (global::WinUIExtensions.DisplayRotation)(2));
                    type.AddEnumValue("LandscapeFlipped", (global::WinUIExtensions.DisplayRotation)(3));
                    xamlType = type;
                }
                break;
                case 498:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("IsMainInstance");
                    type.AddMemberName("SplashScreen");
                    type.SetIsBindable();
                    xamlType = type;
                }
                break;
                case 499:
                {
                    var type = new global::gemini_ui.gemini_ui_XamlTypeInfo.XamlUserType(this, typeName, userType, GetXamlTypeByName("Object"));
                    type.AddMemberName("IsDisposed");
                    type.SetIsBindable();
                    xamlType = type;
                }
                break;
            }
            return xamlType;
        }
    }
}

#pragma warning restore 1591, 0169, 0219, 8981
