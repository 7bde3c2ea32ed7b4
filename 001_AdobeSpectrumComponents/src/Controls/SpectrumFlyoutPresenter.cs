using Adobe.SpectrumComponents.Utils;

namespace Adobe.SpectrumComponents.Controls
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    /// <summary>
    /// The SpectrumFlyoutPresenter class enables flyout presenter which are themed with Spectrum design language
    /// </summary>
    public sealed partial class SpectrumFlyoutPresenter : FlyoutPresenter
    {
        /// <summary>
        /// Creates an instance of the SpectrumFlyoutPresenter
        /// </summary>
        public SpectrumFlyoutPresenter()
        {
            // The default style comes from the control's key. Theme changes replace it with an
            // explicit style from the theme resources.
            DefaultStyleKey = typeof(SpectrumFlyoutPresenter);
            SpectrumThemeManager.ThemeChanged += OnSpectrumThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnSpectrumThemeChanged;
        }

        /// <summary>
        /// Occurs when Spectrum theme changes
        /// </summary>
        /// <param name="sender">Object which triggered this event</param>
        /// <param name="e">event data</param>
        private void OnSpectrumThemeChanged(object sender, RoutedEventArgs e)
        {
            // The style is swapped as a whole on theme or scale changes so the brushes and sizes
            // follow the active theme.
            Style = SpectrumResourceProvider.GetValue("SpectrumFlyoutPresenterStyle") as Style;
        }
    }
}
