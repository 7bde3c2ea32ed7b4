/*
 * A combo box item with a Source URI and an IsDivider switch that picks the separator style or the
 * regular item style. The style is applied again on theme and scale changes. A converter derives
 * the item text margin from the list padding resources.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Adobe.SpectrumComponents.Utils;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed class SpectrumSelectorComboBoxItem : ComboBoxItem
    {
        private static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register(
                nameof(Source),
                typeof(Uri),
                typeof(SpectrumSelectorComboBoxItem),
                new PropertyMetadata(null)
                );

        /// <summary>
        /// Backs IsDivider, a plain CLR property rather than a dependency property, so it raises no
        /// change notification.
        /// </summary>
        private bool isDivider = false;

        public SpectrumSelectorComboBoxItem()
        {
            DefaultStyleKey = typeof(SpectrumSelectorComboBoxItem);
            SpectrumThemeManager.ThemeChanged += this.OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += this.OnThemeChanged;
        }

        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            this.Style = this.isDivider ? SpectrumResourceProvider.GetValue("SpectrumSelectorComboBoxItemSeparatorStyle") as Style : SpectrumResourceProvider.GetValue("SpectrumSelectorComboBoxItemStyle") as Style;
        }

        public Uri Source
        {
            get => (Uri)this.GetValue(SourceProperty);

            set => this.SetValue(SourceProperty, value);
        }

        public bool IsDivider
        {
            get
            {
                return this.isDivider;
            }

            set
            {
                this.isDivider = value;
                // The style is switched at once, and OnThemeChanged makes the same choice again on
                // each theme change.
                this.Style = this.isDivider ? SpectrumResourceProvider.GetValue("SpectrumSelectorComboBoxItemSeparatorStyle") as Style : SpectrumResourceProvider.GetValue("SpectrumSelectorComboBoxItemStyle") as Style;
            }
        }
    }

    public sealed class SpectrumSelectorTextMarginConverter : IValueConverter
    {
        public object Convert(object dummy, Type targetType, object parameter, string language)
        {
            // Ignores the bound value. Example: padding Left 12 and focus border 2 give Left 10,
            // while Right becomes 0 and Top and Bottom are kept.
            Thickness spectrumListItemThickness = (Thickness)SpectrumResourceProvider.GetValue("SpectrumSelectListDefaultDimensionsPadding");
            double optionFocusBorderSize = (double)SpectrumResourceProvider.GetValue("SpectrumSelectListDefaultDimensionsOptionFocusBorderSize");
            spectrumListItemThickness.Right = 0;
            spectrumListItemThickness.Left = spectrumListItemThickness.Left - optionFocusBorderSize;
            return spectrumListItemThickness;
        }

        /// <summary>
        /// No reverse conversion; it always returns null.
        /// </summary>
        public object ConvertBack(object dummy, Type targetType, object parameter, string language)
        {
            return null;
        }
    }
}
