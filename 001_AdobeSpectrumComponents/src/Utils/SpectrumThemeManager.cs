/*
 * Keeps the Spectrum theme, scale and font as static state and applies them by adding and removing
 * resource dictionaries in Application.Current.Resources.MergedDictionaries, matched by source
 * path. InitializeSpectrum, or the first UpdateSpectrumColors call, runs UpdateTheme, which sets
 * Initialized. After that InitializeSpectrum does nothing, and theme changes go through
 * SetSpectrumTheme or UpdateSpectrumColors. SetSpectrumTheme and SetSpectrumScale raise
 * ThemeChanged or ScaleChanged with null sender and arguments, after the dictionaries are
 * replaced. Dictionaries are appended to the end of the merged list, and some are removed and
 * re-added to move them there.
 */
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using System;
using System.Runtime.InteropServices.WindowsRuntime;

namespace Adobe.SpectrumComponents.Utils
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public static class SpectrumThemeManager
    {
        /// <summary>
        /// Each path is found again by exact comparison with a merged dictionary's
        /// Source.OriginalString, so it must match the string used when that dictionary was added.
        /// </summary>
        private static readonly string SystemThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/SpectrumTheme.xaml";
        private static readonly string LightThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Light/SpectrumThemeLight.xaml";
        private static readonly string LightestThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Lightest/SpectrumThemeLightest.xaml";
        private static readonly string DarkThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Dark/SpectrumThemeDark.xaml";
        private static readonly string DarkestThemeSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Darkest/SpectrumThemeDarkest.xaml";

        private static readonly string MobileSource = "ms-appx:///Adobe.SpectrumComponents/SpectrumMobile.xaml";
        private static readonly string DesktopSource = "ms-appx:///Adobe.SpectrumComponents/SpectrumDesktop.xaml";

        private static readonly string MobileIconsSource = "ms-appx:///Adobe.SpectrumComponents/Themes/ResourceIcons/SpectrumIconsMobile.xaml";
        private static readonly string DesktopIconsSource = "ms-appx:///Adobe.SpectrumComponents/Themes/ResourceIcons/SpectrumIconsDesktop.xaml";

        private static readonly string AdobeCleanSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Fonts/SpectrumAdobeCleanFonts.xaml";
        private static readonly string AdobeCleanUXSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Fonts/SpectrumAdobeCleanUXFonts.xaml";
        private static readonly string AdobeCleanSerifSource = "ms-appx:///Adobe.SpectrumComponents/Themes/Fonts/SpectrumAdobeCleanSerifFonts.xaml";

        /// <summary>
        /// ThemeSource and MainResource are removed and re-added during theme updates, so they end
        /// up after the dictionaries added before them.
        /// </summary>
        private static readonly string ThemeSource = "ms-appx:///Adobe.SpectrumComponents/SpectrumThemeResources.xaml";
        private static readonly string MainResource = "ms-appx:///Adobe.SpectrumComponents/SpectrumStyles.xaml";

        private static readonly SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _themeChanged = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        private static readonly SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _scaleChanged = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        private static readonly SpectrumWeakEvent<EventHandler<SpectrumThemeChangedEventArgs>> _systemThemeChanged = new SpectrumWeakEvent<EventHandler<SpectrumThemeChangedEventArgs>>();
        /// <summary>
        /// State before any initialization is system theme, desktop scale and AdobeClean font.
        /// SystemDefault selects the fallback SystemThemeSource dictionary.
        /// </summary>
        private static SpectrumTheme spectrumTheme = SpectrumTheme.SystemDefault;
        private static SpectrumScale spectrumScale = SpectrumScale.Desktop;
        private static SpectrumFonts spectrumFonts = SpectrumFonts.AdobeClean;
        private static bool initialized = false;

        public static event EventHandler<RoutedEventArgs>? ThemeChanged
        {
            add { _themeChanged.AddHandler(value); }
            remove { _themeChanged.RemoveHandler(value); }
        }

        public static event EventHandler<RoutedEventArgs>? ScaleChanged
        {
            add { _scaleChanged.AddHandler(value); }
            remove { _scaleChanged.RemoveHandler(value); }
        }

        public static event EventHandler<SpectrumThemeChangedEventArgs>? SystemThemeChanged
        {
            add { _systemThemeChanged.AddHandler(value); }
            remove { _systemThemeChanged.RemoveHandler(value); }
        }

        internal static bool Initialized
        {
            get { return initialized; }
            private set { initialized = value; }
        }

        /// <summary>
        /// Runs only until the first theme update finishes, because UpdateTheme sets Initialized.
        /// It reloads the styles dictionary but raises no events.
        /// </summary>
        public static void InitializeSpectrum(SpectrumScale scale, SpectrumTheme theme)
        {
            if (Initialized)
            {
                return;
            }

            var oldTheme = spectrumTheme;

            spectrumScale = scale;
            spectrumTheme = theme;

            UpdateTheme(oldTheme, true);
        }

        /// <summary>
        /// When the scale is unchanged it returns early, so no dictionaries change and ScaleChanged
        /// is not raised.
        /// </summary>
        public static void SetSpectrumScale(SpectrumScale scale)
        {
            if (spectrumScale == scale)
            {
                return;
            }
            spectrumScale = scale;

            UpdateScale();

            // Notify the controls of a scale change
            _scaleChanged?.Raise(null, null);
        }

        /// <summary>
        /// Adds the font dictionary if missing. The previously merged font dictionary is
        /// removed.
        /// </summary>
        public static void SetSpectrumFont(SpectrumFonts font)
        {
            // The old font path has to be read before spectrumFonts changes, or the previous font
            // dictionary would not be found. Passing the current font removes its dictionary and
            // appends it again.
            RemoveResourceDictionary(GetFontPath());
            spectrumFonts = font;
            AddResourceDictionary(GetFontPath());
        }

        /// <summary>
        /// Before initialization any theme is applied, including SystemDefault. Afterwards
        /// SystemDefault and the current theme are ignored. Unlike SetSpectrumTheme, it leaves the
        /// styles dictionary in place and raises no ThemeChanged.
        /// </summary>
        public static void UpdateSpectrumColors(SpectrumTheme theme)
        {
            // If requested theme is the system default or already set, and spectrum already Initialized, ignore the call
            if (theme == SpectrumTheme.SystemDefault && Initialized ||
                spectrumTheme == theme && Initialized)
            {
                // Ignore reinitialization or late system theme change 
                return;
            }

            var oldTheme = spectrumTheme;

            spectrumTheme = theme;

            UpdateTheme(oldTheme, false);
        }

        /// <summary>
        /// SystemDefault is always ignored here, even before initialization. Example: going from
        /// Light to Dark with isThemeChangedBySystem true raises SystemThemeChanged first, then
        /// swaps the dictionaries and reloads styles, then raises ThemeChanged.
        /// </summary>
        public static void SetSpectrumTheme(SpectrumTheme theme, bool isThemeChangedBySystem)
        {
            // If requested theme is already set and initialized, ignore the call
            if (spectrumTheme == theme && Initialized ||
                theme == SpectrumTheme.SystemDefault)
            {
                // Ignore reinitialization or late system theme change 
                return;
            }

            if (isThemeChangedBySystem)
            {
                _systemThemeChanged?.Raise(null,
                    new SpectrumThemeChangedEventArgs(isThemeChangeFromSystem: true));
            }


            var oldTheme = spectrumTheme;

            spectrumTheme = theme;

            UpdateTheme(oldTheme, true);

            // Notify the controls of a theme change
            _themeChanged?.Raise(null, null);
        }

        private static string GetFontPath()
        {
            // An unknown enum value gives null.
            return spectrumFonts switch
            {
                SpectrumFonts.AdobeClean => AdobeCleanSource,
                SpectrumFonts.AdobeCleanUX => AdobeCleanUXSource,
                SpectrumFonts.AdobeCleanSerif => AdobeCleanSerifSource,
                _ => null,
            };
        }

        private static string GetThemePath(SpectrumTheme theme)
        {
            return theme switch
            {
                SpectrumTheme.Lightest => LightestThemeSource,
                SpectrumTheme.Light => LightThemeSource,
                SpectrumTheme.Dark => DarkThemeSource,
                SpectrumTheme.Darkest => DarkestThemeSource,
                SpectrumTheme.SystemDefault => SystemThemeSource,
                _ => null,
            };
        }

        private static string GetScalePath()
        {
            // Any scale other than Mobile falls back to the desktop dictionary.
            return spectrumScale switch
            {
                SpectrumScale.Desktop => DesktopSource,
                SpectrumScale.Mobile => MobileSource,
                _ => DesktopSource,
            };
        }

        /// <summary>
        /// A linear search that returns the first index whose source string equals sourcePath
        /// exactly, or -1 if none does.
        /// </summary>
        private static int FindResourceDictionary(string sourcePath)
        {
            int found = -1;

            for (int i = 0; i < Application.Current.Resources.MergedDictionaries.Count; i++)
            {
                if (Application.Current.Resources.MergedDictionaries[i].Source.OriginalString == sourcePath)
                {
                    found = i;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Appends only when no dictionary with this path is merged yet, so repeated calls leave a
        /// single copy.
        /// </summary>
        private static void AddResourceDictionary(string sourcePath)
        {
            int foundIndex = FindResourceDictionary(sourcePath);

            if (foundIndex < 0)
            {
                ResourceDictionary newSrcDictionary = new ResourceDictionary();
                newSrcDictionary.Source = new Uri(sourcePath);
                Application.Current.Resources.MergedDictionaries.Add(newSrcDictionary);
            }
        }

        /// <summary>
        /// Works like the other overload, but builds the Uri with the given kind and reports
        /// whether it added anything.
        /// </summary>
        private static bool AddResourceDictionary(string sourcePath, UriKind uriKind)
        {
            int foundIndex = FindResourceDictionary(sourcePath);

            if (foundIndex >= 0) { return false; }

            ResourceDictionary newSrcDictionary = new ResourceDictionary();
            newSrcDictionary.Source = new Uri(sourcePath, uriKind);
            Application.Current.Resources.MergedDictionaries.Add(newSrcDictionary);

            return true;
        }

        /// <summary>
        /// Removes only the first match and reports whether one was found.
        /// </summary>
        private static bool RemoveResourceDictionary(string sourcePath)
        {
            int foundIndex = FindResourceDictionary(sourcePath);

            if (foundIndex < 0) { return false; }

            Application.Current.Resources.MergedDictionaries.RemoveAt(foundIndex);

            return true;
        }

        /// <summary>
        /// Adds the current scale's icon dictionary without removing the other one;
        /// UpdateCustomScaleResources removes that one beforehand.
        /// </summary>
        private static void UpdateIconResources()
        {
            if (spectrumScale == SpectrumScale.Mobile)
            {
                AddResourceDictionary(MobileIconsSource);
            }
            else
            {
                AddResourceDictionary(DesktopIconsSource);
            }
        }

        /// <summary>
        /// Updates resources values according to the requested scale.
        /// </summary>
        private static void UpdateCustomScaleResources()
        {
            // Example: with Mobile, the desktop scale and desktop icon dictionaries are removed
            // and the mobile ones added, so one scale set stays merged.
            RemoveResourceDictionary(spectrumScale == SpectrumScale.Mobile ? DesktopSource : MobileSource);
            RemoveResourceDictionary(spectrumScale == SpectrumScale.Mobile ? DesktopIconsSource : MobileIconsSource);
            AddResourceDictionary(GetScalePath());

            UpdateIconResources();
        }

        /// <summary>
        /// Used while the theme is SystemDefault. It adds the fallback theme dictionary and the
        /// current scale and icon dictionaries if they are missing, and removes nothing.
        /// </summary>
        private static void UpdateSystemScaleResources()
        {
            // Add fallback resources
            AddResourceDictionary(SystemThemeSource);

            if (spectrumScale == SpectrumScale.Mobile)
            {
                AddResourceDictionary(MobileSource);
            }
            else
            {
                AddResourceDictionary(DesktopSource);
            }

            UpdateIconResources();
        }

        /// <summary>
        /// Updates resources values according to the requested scale.
        /// </summary>
        private static void UpdateScale()
        {
            if (spectrumTheme == SpectrumTheme.SystemDefault)
            {
                // SystemThemeSource is removed first, so UpdateSystemScaleResources appends it
                // again after the other dictionaries.
                RemoveResourceDictionary(SystemThemeSource);

                UpdateSystemScaleResources();
            }
            else
            {
                UpdateCustomScaleResources();
            }

            // MainResource is added only if it is missing, so an existing styles dictionary keeps
            // its position.
            AddResourceDictionary(MainResource, UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// Updates resources values according to the requested theme.
        /// </summary>
        private static void UpdateTheme(SpectrumTheme oldTheme, bool updateStyle)
        {
            if (spectrumTheme == SpectrumTheme.SystemDefault)
            {
                UpdateSystemScaleResources();
            }
            else
            {
                // A switch away from SystemDefault finds the fallback dictionary and removes it;
                // otherwise the previous explicit theme's dictionary is removed. Example: Light to
                // Dark removes the Light dictionary, then appends ThemeSource and the Dark
                // dictionary.
                if (!RemoveResourceDictionary(SystemThemeSource))
                {
                    RemoveResourceDictionary(GetThemePath(oldTheme));
                }

                // Removing and re-adding ThemeSource moves it to the end, just before the new
                // theme dictionary added next.
                RemoveResourceDictionary(ThemeSource);
                AddResourceDictionary(ThemeSource);
                AddResourceDictionary(GetThemePath(spectrumTheme));

                UpdateCustomScaleResources();
            }


            // Reloads the styles dictionary last, so it follows every theme and scale dictionary
            // just added.
            if (updateStyle)
            {
                RemoveResourceDictionary(MainResource);
                AddResourceDictionary(MainResource, UriKind.RelativeOrAbsolute);
            }

            // Set even when updateStyle is false, which ends InitializeSpectrum's one-time path.
            Initialized = true;
        }

        /// <summary>
        /// May return SystemDefault, the requested value rather than a resolved light or dark
        /// theme.
        /// </summary>
        public static SpectrumTheme GetSpectrumTheme()
        {
            return spectrumTheme;
        }

        public static SpectrumScale GetSpectrumScale()
        {
            return spectrumScale;
        }


    }
}
