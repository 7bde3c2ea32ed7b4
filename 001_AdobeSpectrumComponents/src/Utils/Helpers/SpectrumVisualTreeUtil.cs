using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Adobe.SpectrumComponents.Utils.Helpers
{
    /// <summary>
    /// Walks the visual tree up or down from an element.
    /// </summary>
    public static class SpectrumVisualTreeUtil
    {
        /// <summary>
        /// The nearest parent of the element that is a T, or null.
        /// </summary>
        public static T FindAscendant<T>(DependencyObject element) where T : DependencyObject
        {
            var parent = VisualTreeHelper.GetParent(element);
            while (parent != null && parent is not T)
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            return parent as T;
        }

        /// <summary>
        /// The first descendant of the element, depth first, whose Name is name, or null.
        /// </summary>
        public static FrameworkElement FindDescendantByName(DependencyObject element, string name)
        {
            int count = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                if (child is FrameworkElement fe && fe.Name == name)
                {
                    return fe;
                }
                var found = FindDescendantByName(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
