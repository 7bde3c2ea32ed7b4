using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace gemini_ui
{
    public sealed partial class DigitalFormatIcon : UserControl
    {
        private double FormatHeight { get; }
        private double FormatWidth { get; }

        public DigitalFormatIcon(Size dimensions, bool isSelected)
        {
            //adding binding in code behind, because when ThemeManager is static and binding is used in XAML, x:Bind function is called before 
            //the updates are recieved from the object. When the updates are recieved, UI is updated. As a result it does not trigger UI update
            //and value is not set to the property. We have to manually EventRegistration on DependencyProperty 
            //which make it similar to adding binding in code behind.
            this.InitializeComponent();
            FormatHeight = dimensions.Height;
            FormatWidth = dimensions.Width;

            // Unselected icons keep the XAML default Gray800 border binding; only selection
            // overrides it with Blue600.
            if (isSelected)
            {
                var binding = new Binding
                {
                    Path = new PropertyPath("SpectrumStaticBlue600Brush"),
                    Source = Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]
                };
                _icon.SetBinding(Border.BorderBrushProperty, binding);
            }

            // Ratio is short side over long side, so it is always in (0, 1]; a 1536x700 preset
            // gives about 0.46.
            double ratio = 1;

            if (dimensions.Height > dimensions.Width)
            {
                ratio = dimensions.Width / dimensions.Height;
            }
            else
            {
                ratio = dimensions.Height / dimensions.Width;
            }

            // Very thin shapes, under 0.04, drop rounded corners, which would otherwise eat most
            // of the short side.
            if (ratio < FormatIconHelper.kFormatIconRatioThresold)
            {
                _icon.CornerRadius = new Microsoft.UI.Xaml.CornerRadius(0);
            }

        }

    }
}
