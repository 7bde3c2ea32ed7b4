using Microsoft.UI.Xaml.Controls;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.Graphics.Canvas.Effects;
using Windows.Foundation;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace gemini_ui
{
    /// <summary>
    /// A paper format icon will render the size of selected paper format,
    /// </summary>
    public sealed partial class PrintFormatIcon : UserControl
    {
        // Paper similing icon consists shape: 
        //      |-------\
        //      |        \     
        //      |        |
        //      |        |
        //      |        |
        //      --------- 
        private const double kDogEarSize = 10;
        private const double kGap = 2;
        private const double kCornerRadius = 2;

        /// <summary>
        /// These are read by x:Bind in the markup, so they must be set before the bindings are
        /// first evaluated.
        /// </summary>
        private double FormatHeight = 0;
        private double FormatWidth = 0;

        /// <summary>
        /// Create a paper format icon, initialize real size of selected format
        /// </summary>
        /// <param name="dimensions">select format size</param>
        /// <param name="isSelected">key to define the grid is selected or not. Selected item should be highlighted</param>
        public PrintFormatIcon(Windows.Foundation.Size dimensions, bool isSelected)
        {
            // The sizes are assigned after InitializeComponent, so the markup binds to them from
            // here on.
            this.InitializeComponent();
            this.FormatHeight = dimensions.Height;
            this.FormatWidth = dimensions.Width;

			double aspect_ratio;

			if (isSelected)
			{
				// The selected highlight uses one binding for all three outlines, so the frame,
				// the corner fold and the plain rectangle share the same brush.
				var Binding = new Microsoft.UI.Xaml.Data.Binding()
				{
					Source = Application.Current.Resources["ThemeManager"],
					Path = new PropertyPath("SpectrumStaticBlue600Brush")
				};

				_icon.SetBinding(Border.BorderBrushProperty, Binding);
				_dogEar.SetBinding(Shape.StrokeProperty, Binding);
				_secondaryIcon.SetBinding(Border.BorderBrushProperty, Binding);
			}

			// Calculate the aspect ratio.
			if (dimensions.Height > dimensions.Width)
			{
				// The shorter side is divided by the longer one, so the ratio is at most 1 in
				// either orientation.
				aspect_ratio = dimensions.Width / dimensions.Height;
			}
			else
			{
				aspect_ratio = dimensions.Height / dimensions.Width;
			}

			// If the aspect ratio is too small, we should only draw a rectangle.
			if (aspect_ratio < 0.04)
			{
				// Below a ratio of 0.04, such as 1 by 30, the corner fold would not fit, so only
				// the plain rectangle is shown.
				_primaryIcon.Visibility = Visibility.Collapsed;
				_secondaryIcon.Visibility = Visibility.Visible;
			}
        }
    }

}
