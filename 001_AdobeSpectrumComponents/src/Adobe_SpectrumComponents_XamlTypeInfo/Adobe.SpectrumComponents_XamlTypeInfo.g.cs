namespace Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders == null)
                {
                    var providers = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp;
                    xmp = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    providers.Add(xmp);
                    _otherProviders = providers;
                }
                return _otherProviders;
            }
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xt = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType xtWithError = null;
            foreach(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
            {
                xt = xmp.GetXamlType(typeName);
                if (xt != null)
                {
                    if (xt.IsConstructible)
                    {
                        return xt;
                    }
                    else
                    {
                        xtWithError = xt;
                    }
                }
            }
            return xtWithError;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xt = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType xtWithError = null;
            foreach(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
            {
                xt = xmp.GetXamlType(type);
                if (xt != null)
                {
                    if (xt.IsConstructible)
                    {
                        return xt;
                    }
                    else
                    {
                        xtWithError = xt;
                    }
                }
            }
            return xtWithError;
        }

        private object get_0_Thickness_Left(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Thickness)instance).Left;
        }

        private void set_0_Thickness_Left(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            that.Left = (global::System.Double)Value;
        }

        private object get_1_Thickness_Top(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Thickness)instance).Top;
        }

        private void set_1_Thickness_Top(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            that.Top = (global::System.Double)Value;
        }

        private object get_2_Thickness_Right(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Thickness)instance).Right;
        }

        private void set_2_Thickness_Right(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            that.Right = (global::System.Double)Value;
        }

        private object get_3_Thickness_Bottom(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Thickness)instance).Bottom;
        }

        private void set_3_Thickness_Bottom(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness that = (global::Microsoft.UI.Xaml.Thickness)instance;
            that.Bottom = (global::System.Double)Value;
        }

        private object get_4_SpectrumAccordionItem_Header(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)instance).Header;
        }

        private void set_4_SpectrumAccordionItem_Header(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)instance).Header = (global::System.String)Value;
        }

        private object get_5_SpectrumAccordionItem_CustomHeaderContent(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)instance).CustomHeaderContent;
        }

        private void set_5_SpectrumAccordionItem_CustomHeaderContent(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem)instance).CustomHeaderContent = (global::Microsoft.UI.Xaml.UIElement)Value;
        }

        private object get_6_CornerRadius_TopLeft(object instance)
        {
            return ((global::Microsoft.UI.Xaml.CornerRadius)instance).TopLeft;
        }

        private void set_6_CornerRadius_TopLeft(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            that.TopLeft = (global::System.Double)Value;
        }

        private object get_7_CornerRadius_TopRight(object instance)
        {
            return ((global::Microsoft.UI.Xaml.CornerRadius)instance).TopRight;
        }

        private void set_7_CornerRadius_TopRight(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            that.TopRight = (global::System.Double)Value;
        }

        private object get_8_CornerRadius_BottomRight(object instance)
        {
            return ((global::Microsoft.UI.Xaml.CornerRadius)instance).BottomRight;
        }

        private void set_8_CornerRadius_BottomRight(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            that.BottomRight = (global::System.Double)Value;
        }

        private object get_9_CornerRadius_BottomLeft(object instance)
        {
            return ((global::Microsoft.UI.Xaml.CornerRadius)instance).BottomLeft;
        }

        private void set_9_CornerRadius_BottomLeft(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.CornerRadius that = (global::Microsoft.UI.Xaml.CornerRadius)instance;
            that.BottomLeft = (global::System.Double)Value;
        }

        private object get_10_SpectrumActionButton_Source(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance).Source;
        }

        private void set_10_SpectrumActionButton_Source(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance).Source = (global::System.Uri)Value;
        }

        private object get_11_SpectrumActionButton_IsQuiet(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance).IsQuiet;
        }

        private void set_11_SpectrumActionButton_IsQuiet(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance).IsQuiet = (global::System.Boolean)Value;
        }

        private object get_12_SpectrumActionButton_Variant(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance).Variant;
        }

        private void set_12_SpectrumActionButton_Variant(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance).Variant = (global::Adobe.SpectrumComponents.Controls.SpectrumActionButtonVariant)Value;
        }

        private object get_13_SpectrumActionButton_IsHoldIconVisible(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance).IsHoldIconVisible;
        }

        private void set_13_SpectrumActionButton_IsHoldIconVisible(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumActionButton)instance).IsHoldIconVisible = (global::System.Boolean)Value;
        }

        private object get_14_SpectrumProperties_IconForeground(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconForeground((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_14_SpectrumProperties_IconForeground(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconForeground((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_15_SpectrumProperties_IconHover(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconHover((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_15_SpectrumProperties_IconHover(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconHover((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_16_SpectrumProperties_IconPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_16_SpectrumProperties_IconPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_17_SpectrumProperties_IconFocus(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconFocus((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_17_SpectrumProperties_IconFocus(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconFocus((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_18_SpectrumProperties_IconDisabled(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_18_SpectrumProperties_IconDisabled(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_19_SpectrumProperties_BackgroundHover(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetBackgroundHover((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_19_SpectrumProperties_BackgroundHover(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetBackgroundHover((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_20_SpectrumProperties_BackgroundPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetBackgroundPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_20_SpectrumProperties_BackgroundPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetBackgroundPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_21_SpectrumProperties_BackgroundDisabled(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetBackgroundDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_21_SpectrumProperties_BackgroundDisabled(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetBackgroundDisabled((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_22_SpectrumProperties_IconHeight(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconHeight((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_22_SpectrumProperties_IconHeight(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconHeight((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Double)Value);
        }

        private object get_23_SpectrumProperties_IconWidth(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetIconWidth((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_23_SpectrumProperties_IconWidth(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetIconWidth((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Double)Value);
        }

        private object get_24_SpectrumProperties_BorderPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetBorderPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_24_SpectrumProperties_BorderPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetBorderPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_25_SpectrumProperties_SelectedIconForeground(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedIconForeground((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_25_SpectrumProperties_SelectedIconForeground(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedIconForeground((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_26_SpectrumProperties_SelectedIconHover(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedIconHover((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_26_SpectrumProperties_SelectedIconHover(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedIconHover((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_27_SpectrumProperties_SelectedIconPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedIconPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_27_SpectrumProperties_SelectedIconPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedIconPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_28_SpectrumProperties_SelectedIconFocus(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetSelectedIconFocus((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_28_SpectrumProperties_SelectedIconFocus(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetSelectedIconFocus((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_29_SpectrumAvatar_Size(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumAvatar)instance).Size;
        }

        private void set_29_SpectrumAvatar_Size(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumAvatar)instance).Size = (global::Adobe.SpectrumComponents.Controls.SpectrumAvatarSize)Value;
        }

        private object get_30_PersonPicture_BadgeGlyph(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).BadgeGlyph;
        }

        private void set_30_PersonPicture_BadgeGlyph(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).BadgeGlyph = (global::System.String)Value;
        }

        private object get_31_PersonPicture_BadgeImageSource(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).BadgeImageSource;
        }

        private void set_31_PersonPicture_BadgeImageSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).BadgeImageSource = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }

        private object get_32_PersonPicture_BadgeNumber(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).BadgeNumber;
        }

        private void set_32_PersonPicture_BadgeNumber(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).BadgeNumber = (global::System.Int32)Value;
        }

        private object get_33_PersonPicture_BadgeText(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).BadgeText;
        }

        private void set_33_PersonPicture_BadgeText(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).BadgeText = (global::System.String)Value;
        }

        private object get_34_PersonPicture_Contact(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).Contact;
        }

        private void set_34_PersonPicture_Contact(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).Contact = (global::Windows.ApplicationModel.Contacts.Contact)Value;
        }

        private object get_35_PersonPicture_DisplayName(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).DisplayName;
        }

        private void set_35_PersonPicture_DisplayName(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).DisplayName = (global::System.String)Value;
        }

        private object get_36_PersonPicture_Initials(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).Initials;
        }

        private void set_36_PersonPicture_Initials(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).Initials = (global::System.String)Value;
        }

        private object get_37_PersonPicture_IsGroup(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).IsGroup;
        }

        private void set_37_PersonPicture_IsGroup(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).IsGroup = (global::System.Boolean)Value;
        }

        private object get_38_PersonPicture_PreferSmallImage(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).PreferSmallImage;
        }

        private void set_38_PersonPicture_PreferSmallImage(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).PreferSmallImage = (global::System.Boolean)Value;
        }

        private object get_39_PersonPicture_ProfilePicture(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).ProfilePicture;
        }

        private void set_39_PersonPicture_ProfilePicture(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).ProfilePicture = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }

        private object get_40_PersonPicture_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.PersonPicture)instance).TemplateSettings;
        }

        private object get_41_SpectrumBarLoader_ClipWidth(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).ClipWidth;
        }

        private object get_42_SpectrumBarLoader_ClipRectangle(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).ClipRectangle;
        }

        private object get_43_SpectrumBarLoader_Size(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).Size;
        }

        private void set_43_SpectrumBarLoader_Size(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).Size = (global::Adobe.SpectrumComponents.Controls.SpectrumBarLoaderSize)Value;
        }

        private object get_44_SpectrumBarLoader_IsOverColor(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).IsOverColor;
        }

        private void set_44_SpectrumBarLoader_IsOverColor(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).IsOverColor = (global::System.Boolean)Value;
        }

        private object get_45_SpectrumBarLoader_Label(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).Label;
        }

        private void set_45_SpectrumBarLoader_Label(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).Label = (global::System.String)Value;
        }

        private object get_46_SpectrumBarLoader_ValueLabel(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).ValueLabel;
        }

        private void set_46_SpectrumBarLoader_ValueLabel(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader)instance).ValueLabel = (global::System.String)Value;
        }

        private object get_47_ProgressBar_IsIndeterminate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).IsIndeterminate;
        }

        private void set_47_ProgressBar_IsIndeterminate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).IsIndeterminate = (global::System.Boolean)Value;
        }

        private object get_48_ProgressBar_ShowError(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowError;
        }

        private void set_48_ProgressBar_ShowError(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowError = (global::System.Boolean)Value;
        }

        private object get_49_ProgressBar_ShowPaused(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowPaused;
        }

        private void set_49_ProgressBar_ShowPaused(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).ShowPaused = (global::System.Boolean)Value;
        }

        private object get_50_ProgressBar_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressBar)instance).TemplateSettings;
        }

        private object get_51_SpectrumBreadcrumbItem_IsOverflowItem(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumbItem)instance).IsOverflowItem;
        }

        private void set_51_SpectrumBreadcrumbItem_IsOverflowItem(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumbItem)instance).IsOverflowItem = (global::System.Boolean)Value;
        }

        private object get_52_SpectrumProperties_ForegroundHover(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetForegroundHover((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_52_SpectrumProperties_ForegroundHover(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetForegroundHover((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_53_SpectrumProperties_ForegroundPressed(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumProperties.GetForegroundPressed((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_53_SpectrumProperties_ForegroundPressed(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumProperties.SetForegroundPressed((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value);
        }

        private object get_54_SpectrumBreadcrumb_Items(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)instance).Items;
        }

        private void set_54_SpectrumBreadcrumb_Items(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)instance).Items = (global::System.Collections.Generic.IList<global::System.String>)Value;
        }

        private object get_55_SpectrumBreadcrumb_SelectedIndex(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)instance).SelectedIndex;
        }

        private object get_56_SpectrumBreadcrumb_IsRootVisible(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)instance).IsRootVisible;
        }

        private void set_56_SpectrumBreadcrumb_IsRootVisible(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)instance).IsRootVisible = (global::System.Boolean)Value;
        }

        private object get_57_SpectrumBreadcrumb_Variant(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)instance).Variant;
        }

        private void set_57_SpectrumBreadcrumb_Variant(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb)instance).Variant = (global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumbVariant)Value;
        }

        private object get_58_SpectrumPopoverMenu_IsKeyBoardNavigationEnabled(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).IsKeyBoardNavigationEnabled;
        }

        private void set_58_SpectrumPopoverMenu_IsKeyBoardNavigationEnabled(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).IsKeyBoardNavigationEnabled = (global::System.Boolean)Value;
        }

        private object get_59_SpectrumPopoverMenu_HeaderItemContent(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).HeaderItemContent;
        }

        private void set_59_SpectrumPopoverMenu_HeaderItemContent(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).HeaderItemContent = (global::System.String)Value;
        }

        private object get_60_SpectrumPopoverMenu_HeaderItemRightIconSource(object instance)
        {
            return ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).HeaderItemRightIconSource;
        }

        private void set_60_SpectrumPopoverMenu_HeaderItemRightIconSource(object instance, object Value)
        {
            ((global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu)instance).HeaderItemRightIconSource = (global::System.Uri)Value;
        }

        private object get_61_SpectrumPopoverProperties_CornerRadius(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetCornerRadius((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_61_SpectrumPopoverProperties_CornerRadius(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetCornerRadius((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.CornerRadius)Value);
        }

        private object get_62_SpectrumPopoverProperties_IsLightDismissEnabled(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetIsLightDismissEnabled((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_62_SpectrumPopoverProperties_IsLightDismissEnabled(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetIsLightDismissEnabled((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Boolean)Value);
        }

        private object get_63_SpectrumPopoverProperties_MaxHeight(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetMaxHeight((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_63_SpectrumPopoverProperties_MaxHeight(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetMaxHeight((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Double)Value);
        }

        private object get_64_SpectrumPopoverProperties_MaxWidth(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetMaxWidth((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_64_SpectrumPopoverProperties_MaxWidth(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetMaxWidth((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Double)Value);
        }

        private object get_65_SpectrumPopoverProperties_PlacementMode(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementMode((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_65_SpectrumPopoverProperties_PlacementMode(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetPlacementMode((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Adobe.SpectrumComponents.Utils.Enums.SpectrumPlacementMode)Value);
        }

        private object get_66_SpectrumPopoverProperties_VerticalOffset(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetVerticalOffset((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_66_SpectrumPopoverProperties_VerticalOffset(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetVerticalOffset((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Double)Value);
        }

        private object get_67_SpectrumPopoverProperties_HorizontalOffset(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetHorizontalOffset((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_67_SpectrumPopoverProperties_HorizontalOffset(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetHorizontalOffset((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.Double)Value);
        }

        private object get_68_SpectrumPopoverProperties_PlacementTarget(object instance)
        {
            return global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }

        private void set_68_SpectrumPopoverProperties_PlacementTarget(object instance, object Value)
        {
            global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.SetPlacementTarget((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::Microsoft.UI.Xaml.FrameworkElement)Value);
        }
    }
}
