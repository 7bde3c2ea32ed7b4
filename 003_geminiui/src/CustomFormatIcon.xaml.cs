/*
 * Builds the custom-size format icon: it stores the requested size and binds both the border brush
 * and the icon foreground to a brush property of the ThemeManager application resource, blue when
 * selected and gray otherwise.
 */
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace gemini_ui
{
    public sealed partial class CustomFormatIcon : UserControl
    {
        private double FormatHeight { get; }
        private double FormatWidth { get; }

        public CustomFormatIcon(Size dimensions, bool isSelected = true)
        {
            InitializeComponent();
            FormatHeight = dimensions.Height;
            FormatWidth = dimensions.Width;

            Binding binding;
            // isSelected defaults to true, so a caller that omits it gets the blue brush; only an
            // explicit false picks the gray one.
            if (!isSelected)
            {
                binding = new()
                {
                    Path = new PropertyPath("SpectrumGray800Brush"),
                    Source = Application.Current.Resources["ThemeManager"]
                };
            }
            else
            {
                binding = new()
                {
                    Path = new PropertyPath("SpectrumStaticBlue600Brush"),
                    Source = Application.Current.Resources["ThemeManager"]
                };
            }
            // Set both binding to BorderBrush and Foreground
            _border.SetBinding(Border.BorderBrushProperty, binding);
            _customSizeImage.SetBinding(IconElement.ForegroundProperty, binding);
        }
    }
}
