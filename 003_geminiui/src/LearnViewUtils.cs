using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace gemini_ui
{
    public static class LearnViewUtils
    {
        /** This method will determine if a target ui element can be seen on the page and if we can interact with the element while learn lesson in progress.
         * This is not guaranteed, but it is likely that the element can be interacted provided the conditions defined in the method hold true.
         */
        public static bool IsInView(this FrameworkElement reference)
        {
            // The checks run in order, so a null reference returns before any tree or layout
            // access.
            return reference != null && VisualTreeHelper.GetParent(reference) != null && reference.Visibility == Visibility.Visible && reference.Opacity > 0 && IsWithinWindowBounds(reference);
        }

        private static bool IsWithinWindowBounds(FrameworkElement reference)
        {
            Point elementPosition = XamlUtils.GetCoordinatesWRTPage(reference, new Point(0, 0));

            // Only the left edge is tested horizontally, and the vertical position is not checked.
            return elementPosition.X >= 0 && elementPosition.X < XamlUtils.PageWidth;
        }
    }
}
