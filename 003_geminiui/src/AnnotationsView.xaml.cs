/*
 * Draws an annotation pin whose background fill colour is set at construction and can be changed
 * later. PlacePinAtCoordinates moves the pin with a TranslateTransform so that the pin's centre
 * sits on the given point.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Windows.UI;
using static gemini_ui.ThemeManager;

namespace gemini_ui
{
    public sealed partial class AnnotationsView : UserControl
    {
        /// <summary>
        /// Width and height of the pin icon in pixels, used to centre the pin on a point.
        /// </summary>
        const int kAnnotationPinIconSize = 22;

        public AnnotationsView(Color color)
        {
            this.InitializeComponent();
            // PlacePinAtCoordinates casts RenderTransform to TranslateTransform, so it relies on
            // this assignment.
            this._annotationsView.RenderTransform = new TranslateTransform();
            this._annotationsBackground.Fill = new SolidColorBrush(color);
        }

        public void PlacePinAtCoordinates(Windows.Foundation.Point point)
        {
            var transform = this._annotationsView.RenderTransform as TranslateTransform;
            // Subtracting half the icon size centres the pin: point (100, 50) gives X 89 and Y 39.
            transform.X = point.X - ((double)kAnnotationPinIconSize / 2);
            transform.Y = point.Y - ((double)kAnnotationPinIconSize / 2);
        }

        public void ChangeAnnotationsColor(Windows.UI.Color color)
        {
            this._annotationsBackground.Fill = new SolidColorBrush(color);
        }
    }
}
