/*
 * Loads Spectrum theme resources into the running application on the first lookup, then looks
 * resources up by key. CurrentTheme picks one theme file and one desktop resource file from fixed
 * ms-appx paths. Those two files and the shared styles file are merged into
 * Application.Current.Resources in that order. A static flag makes the loading happen once, so
 * CurrentTheme must be set before the first GetValue call. Changing it later reloads nothing.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Adobe.SpectrumComponents.Utils
{
    [Bindable]
    public static class SpectrumUnitTestResourceProvider
    {
        /// <summary>
        /// Gets the current theme path.
        /// </summary>
        private static string GetCurrentThemePath()
        {

            // Maps each of the four themes to its theme dictionary path, and any other value
            // returns null.
            switch (CurrentTheme)
            {
                case SpectrumTheme.Lightest:
                    return lightestThemeSource;
                case SpectrumTheme.Light:
                    return lightThemeSource;
                case SpectrumTheme.Dark:
                    return darkThemeSource;
                case SpectrumTheme.Darkest:
                    return darkestThemeSource;
            }
            return null;
        }

        /// <summary>
        /// Gets the path of the resources for the current theme.
        /// </summary>
        private static string GetCurrentResourcePath()
        {
            // Same mapping as the theme path, but to each theme's desktop resource file.
            switch (CurrentTheme)
            {
                case SpectrumTheme.Lightest:
                    return lightestResource;
                case SpectrumTheme.Light:
                    return lightResource;
                case SpectrumTheme.Dark:
                    return darkResource;
                case SpectrumTheme.Darkest:
                    return darkestResource;
            }
            return null;
        }

        /// <summary>
        /// Either sets or gets the current Spectrum theme.
        /// </summary>
        public static SpectrumTheme CurrentTheme { get; set; }


        /// <summary>
        /// Gets a resource value based on the specified resource name.
        /// </summary>
        public static object GetValue(string resourceName)
        {
            // Runs on the first call only, and Application.Current must exist because all three
            // dictionaries are merged into its resources.
            if (initalized == false)
            {
                ResourceDictionary themeResourceDictionary = new ResourceDictionary();
                // LoadComponent fills the empty dictionary from the XAML at the URI before it is
                // merged.
                Application.LoadComponent(themeResourceDictionary, new Uri(GetCurrentThemePath(), UriKind.RelativeOrAbsolute));
                Application.Current.Resources.MergedDictionaries.Add(themeResourceDictionary);

                themeResourceDictionary = new ResourceDictionary();
                Application.LoadComponent(themeResourceDictionary, new Uri(GetCurrentResourcePath(), UriKind.RelativeOrAbsolute));
                Application.Current.Resources.MergedDictionaries.Add(themeResourceDictionary);

                themeResourceDictionary = new ResourceDictionary();
                // The shared styles are merged last, and a key defined in several merged
                // dictionaries resolves to the one merged latest.
                Application.LoadComponent(themeResourceDictionary, new Uri("ms-appx:///Adobe.SpectrumComponents/SpectrumStyles.xaml", UriKind.RelativeOrAbsolute));
                Application.Current.Resources.MergedDictionaries.Add(themeResourceDictionary);

                // Set only after all three loads complete, so if a load throws, the next call runs
                // the loading again.
                initalized = true;

            }
            // Looks the key up across the application resources, including the merged theme
            // dictionaries.
            return Application.Current.Resources[resourceName];
        }

        /// <summary>
        /// Shared by all callers, and nothing here resets it.
        /// </summary>
        private static bool initalized = false;

        private static string lightThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Light/SpectrumThemeLight.xaml";
        private static string lightestThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Lightest/SpectrumThemeLightest.xaml";
        private static string darkThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Dark/SpectrumThemeDark.xaml";
        private static string darkestThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Darkest/SpectrumThemeDarkest.xaml";

        private static string lightResource = "ms-appx:///Adobe.SpectrumComponents/Themes/Light/SpectrumLightDesktop.xaml";
        private static string lightestResource = "ms-appx:///Adobe.SpectrumComponents/Themes/Lightest/SpectrumLightestDesktop.xaml";
        private static string darkResource = "ms-appx:///Adobe.SpectrumComponents/Themes/Dark/SpectrumDarkDesktop.xaml";
        private static string darkestResource = "ms-appx:///Adobe.SpectrumComponents/Themes/Darkest/SpectrumDarkestDesktop.xaml";
    }
}
