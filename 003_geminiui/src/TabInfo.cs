using Microsoft.UI.Xaml;

namespace gemini_ui
{
    /// <summary>
    /// The tab order that a view's XAML gives an element (SharePageTopView's buttons), as an
    /// attached property: it becomes the element's TabIndex.
    /// </summary>
    public sealed class TabInfo : DependencyObject
    {
        public static readonly DependencyProperty TabIndexProperty =
            DependencyProperty.RegisterAttached("TabIndex", typeof(int), typeof(TabInfo), new PropertyMetadata(0, (d, e) => ((UIElement)d).TabIndex = (int)e.NewValue));
        public static int GetTabIndex(DependencyObject obj) => (int)obj.GetValue(TabIndexProperty);
        public static void SetTabIndex(DependencyObject obj, int value) => obj.SetValue(TabIndexProperty, value);
    }
}
