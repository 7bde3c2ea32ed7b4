/*
 * Gives derived converters a static ThemeChanged event, fed by SpectrumThemeManager.ThemeChanged,
 * which the static constructor subscribes to once.
 */
using Microsoft.UI.Xaml;
using System;

namespace Adobe.SpectrumComponents.Utils
{
    public abstract class SpectrumConverter : DependencyObject
    {
        private static event Action? _themeChanged;

        /// <summary>
        /// Subscribing also invokes the handler at once, so a converter computes its theme values
        /// when it registers.
        /// </summary>
        protected static event Action ThemeChanged
        {
            add { _themeChanged += value; value.Invoke(); }
            remove { _themeChanged -= value; }
        }

        static SpectrumConverter()
        {
            SpectrumThemeManager.ThemeChanged += OnThemeChanged;
        }

        private static void OnThemeChanged(object? sender, RoutedEventArgs e)
        {
            _themeChanged?.Invoke();
        }
    }
}
