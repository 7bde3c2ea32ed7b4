/*
 * Keeps one shared object that loads a light or dark color ResourceDictionary from packaged XAML
 * and exposes its named brushes as properties that XAML can bind to. SwitchAppTheme turns the
 * user's setting into a concrete light or dark choice, using the OS theme from the injected
 * SystemEvents when needed. It initializes and selects the matching Spectrum theme, then calls
 * SetTheme. SetTheme swaps the dictionary, raises a blanket PropertyChanged so bindings re-read
 * every brush, rewrites the window caption resources and posts an app-wide notification. Every
 * brush getter reads the loaded dictionary, so SwitchAppTheme must run once before any brush is
 * read. OnOSColorThemeChanged re-applies the theme only while the setting follows the system.
 */
using System;
using System.ComponentModel;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

using Windows.UI;

using Adobe.SpectrumComponents.Utils;

using WinUIExtensions;

using gemini_uwp_bridge;

namespace gemini_ui
{
  /// <summary>
  /// Single shared theme object. The constructor also stores it in the application resources under
  /// the key "ThemeManager", so XAML can find it by that key as well as through Instance.
  /// </summary>
  [Bindable(true)]
  public sealed class ThemeManager : INotifyPropertyChanged
  {

    /// <summary>
    /// Packaged dictionary locations. SetTheme chooses the light or dark one from
    /// IsCurrentThemeLight and loads it into a fresh ResourceDictionary.
    /// </summary>
    private const string kLightThemeColorsResourceDictionaryPath = "ms-appx:///gemini_ui/src/view/appColorThemeManager/ColorsResourceDictionary.LightTheme.xaml";
    private const string kDarkThemeColorsResourceDictionaryPath  = "ms-appx:///gemini_ui/src/view/appColorThemeManager/ColorsResourceDictionary.DarkTheme.xaml";

    /// <summary>
    /// The setting the caller asked for, which may be UseSystemSetting. It is not the resolved
    /// theme; IsCurrentThemeLight holds that.
    /// </summary>
    private AppColorTheme _currentAppColorThemeSetting;
    /// <summary>
    /// Together with _darkThemeInitialized, ensures SpectrumThemeManager.InitializeSpectrum runs at
    /// most once per variant for this instance. Later switches only call SetSpectrumTheme.
    /// </summary>
    private bool _lightThemeInitialized;
    private bool _darkThemeInitialized;
    /// <summary>
    /// The palette currently in use. It is null until the first SetTheme and is replaced with a new
    /// object on every theme change, not edited in place. Brushes read before a change therefore
    /// keep the old colors until they are read again.
    /// </summary>
    private ResourceDictionary        _colorsResourceDictionary;
    private static ThemeManager       _instance;
    /// <summary>
    /// Source of the OS theme, set through SetSystemEvents. While it is null,
    /// IsCurrentOSColorThemeLight reports false, so UseSystemSetting resolves to dark.
    /// </summary>
    private WinUIExtensions.SystemEvents  _systemEvents;

    /// <summary>
    /// Handlers are kept in _propertyChanged instead of a plain delegate field. SetTheme raises the
    /// event through that object.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        _propertyChanged.AddHandler(value);
      }
      remove
      {
        _propertyChanged.RemoveHandler(value);
      }
    }

    /// <summary>
    /// The resolved theme, written only by SetTheme. It is false until a theme is loaded, and
    /// SetTheme compares against it to skip reloading the same palette.
    /// </summary>
    public bool IsCurrentThemeLight { get; private set; }

    /// <summary>
    /// Created on first access. That access must come after Application.Current exists, because the
    /// constructor writes into its resources.
    /// </summary>
    public static ThemeManager Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new ThemeManager();
        }
        return _instance;
      }
    }

    GeminiWeakEvent<PropertyChangedEventHandler> _propertyChanged = new GeminiWeakEvent<PropertyChangedEventHandler>();

    /// <summary>
    /// Private, so Instance is the only way to get the object.
    /// </summary>
    private ThemeManager()
    {
      Application.Current.Resources["ThemeManager"] = this;
    }

    /// <summary>
    /// Each brush getter looks up its key in the palette loaded by SetTheme. With `as`, an entry
    /// that is not a SolidColorBrush comes back as null. With no palette loaded yet, the dictionary
    /// is null and the lookup throws.
    /// </summary>
    public SolidColorBrush TransparentBrush
    {
      get
      {
        return _colorsResourceDictionary["TransparentBrush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticWhiteBrush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticWhiteBrush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticWhiteOpacity50Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticWhiteOpacity50Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticWhiteOpacity60Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticWhiteOpacity60Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray50Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray50Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray75Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray75Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray100Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray100Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray100Opacity90Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray100Opacity90Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray100Opacity95Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray100Opacity95Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray200Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray200Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticGray200Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticGray200Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray300Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray300Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray300Opacity0Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray300Opacity0Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray500Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray500Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticGray500Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticGray500Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray600Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray600Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray700Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray700Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticGray700Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticGray700Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray800Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray800Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray800Opacity20Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray800Opacity20Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticGray800Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticGray800Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGray900Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGray900Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue400Opacity20Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue400Opacity20Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue400Opacity30Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue400Opacity30Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue400Opacity40Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue400Opacity40Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue400Opacity50Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue400Opacity50Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue400Opacity60Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue400Opacity60Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue400Opacity90Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue400Opacity90Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue500Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue500Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue500Opacity30Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue500Opacity30Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumBlue600Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumBlue600Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticBlue600Opacity10Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticBlue600Opacity10Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticBlue500Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticBlue500Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticBlue600Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticBlue600Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumRed600Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumRed600Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticBlackOpacity50Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticBlackOpacity50Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SeparatorBrush
    {
      get
      {
        return _colorsResourceDictionary["SeparatorBrush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SelectedCollectionBrush
    {
      get
      {
        return _colorsResourceDictionary["SelectedCollectionBrush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush HomeTopBarBrush
    {
      get
      {
        return _colorsResourceDictionary["HomeTopBarBrush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumIndigo700Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumIndigo700Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumIndigo400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumIndigo400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumStaticGray300Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumStaticGray300Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }

    /// <summary>
    /// Only stores the reference. It does not re-apply the theme and does not subscribe
    /// OnOSColorThemeChanged, so call it before the first SwitchAppTheme that uses
    /// UseSystemSetting.
    /// </summary>
    public void SetSystemEvents(WinUIExtensions.SystemEvents systemEvents)
    {
      _systemEvents = systemEvents;
    }
    public SolidColorBrush SpectrumFuchsia400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumFuchsia400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumCelery400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumCelery400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumMagenta400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumMagenta400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumYellow400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumYellow400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumSeafoam400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumSeafoam400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumChartreuse400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumChartreuse400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumPurple400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumPurple400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumRed400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumRed400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumOrange400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumOrange400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }
    public SolidColorBrush SpectrumGreen400Brush
    {
      get
      {
        return _colorsResourceDictionary["SpectrumGreen400Brush"] as Microsoft.UI.Xaml.Media.SolidColorBrush;
      }
    }

    /// <summary>
    /// Example: with _systemEvents still null this returns false, and a UseSystemSetting switch
    /// loads the dark palette even if the OS is light.
    /// </summary>
    public bool IsCurrentOSColorThemeLight
    {
      get
      {
        return _systemEvents != null && _systemEvents.CurrentTheme == ApplicationTheme.Light;
      }
    }

    /// <summary>
    /// The main entry point for theme changes. It takes a setting, resolves it to light or dark and
    /// applies it. Callers pass isThemeChangedBySystem as true when the OS theme changed, so the
    /// unchanged-setting check below cannot skip the refresh.
    /// </summary>
    public void SwitchAppTheme(AppColorTheme appColorTheme, bool isThemeChangedBySystem = false)
    {
        // Skips only when the setting is unchanged, a color set is already loaded and the OS
        // theme did not change. The very first call always gets through, because the dictionary
        // starts out null.
        if (!isThemeChangedBySystem && _currentAppColorThemeSetting == appColorTheme && _colorsResourceDictionary != null)
        {
          return;
        }

        // Starts from the OS theme and is overridden only by an explicit Light or Dark. Any other
        // setting, such as UseSystemSetting, keeps the OS value. Example: setting Dark while the
        // OS is light gives false.
        bool shouldSetLightTheme = IsCurrentOSColorThemeLight;
        switch (appColorTheme)
        {
          case AppColorTheme.Light:
            shouldSetLightTheme = true;
            break;
          case AppColorTheme.Dark:
            shouldSetLightTheme = false;
            break;
        }

        // The Spectrum library theme is switched to match the same light or dark choice as the
        // color dictionary.
        SpectrumTheme theme = shouldSetLightTheme ? SpectrumTheme.Light : SpectrumTheme.Dark;
        // Initialize the theme if it's not been already.
        if (shouldSetLightTheme && !_lightThemeInitialized || !shouldSetLightTheme && !_darkThemeInitialized)
        {
          // Runs once for the first variant reached. A later switch to the other variant
          // initializes that one too, and after that each variant only goes through
          // SetSpectrumTheme.
          SpectrumThemeManager.InitializeSpectrum(SpectrumScale.Desktop, theme);
          if (shouldSetLightTheme)
            _lightThemeInitialized = true;
          else
            _darkThemeInitialized = true;
        }
        // Set current theme.
        SpectrumThemeManager.SetSpectrumTheme(theme, false);
  
        // Stored before SetTheme, so OnOSColorThemeChanged and getCurrentAppColorThemeSettings see
        // the new setting even when SetTheme finds nothing to reload.
        _currentAppColorThemeSetting = appColorTheme;
  
        // Update the color theme.
        SetTheme(shouldSetLightTheme);
  
        // Fired on every call that passes the first check, including calls where SetTheme returned
        // early. Example: going from Light to UseSystemSetting while the OS is light keeps the
        // palette but still fires this.
        ThemeChangedForTitleBar?.Invoke();

    }
    /// <summary>
    /// Returns the stored setting, which can be UseSystemSetting, not whether light or dark is
    /// showing.
    /// </summary>
    public AppColorTheme getCurrentAppColorThemeSettings()
    {
      return _currentAppColorThemeSetting;
    }

    /// <summary>
    /// Static hooks assigned from outside. This one fires at the end of each applied
    /// SwitchAppTheme.
    /// </summary>
    public static Action ThemeChangedForTitleBar;
    /// <summary>
    /// Fired by SetColorsForTitlebar after the caption resources are rewritten, so a subscriber
    /// reads the new values.
    /// </summary>
    public static Action WinUIThemeChangedForMainWindow;

    /// <summary>
    /// The same brush SetColorsForTitlebar uses for the caption background, read from the current
    /// palette.
    /// </summary>
    public SolidColorBrush getTitleBarBrush()
    {
      return SpectrumGray300Brush;
    }

    /// <summary>
    /// Handler meant for the OS theme-change event. A fixed Light or Dark setting ignores OS
    /// changes. Passing true bypasses the unchanged-setting check, which would otherwise return at
    /// once because the setting is the same.
    /// </summary>
    public void OnOSColorThemeChanged(SystemEvents sender, ThemeChangedEventArgs args)
    {
      // if the app is using system theme, reset the app theme
      if (_currentAppColorThemeSetting == AppColorTheme.UseSystemSetting)
      {
        SwitchAppTheme(_currentAppColorThemeSetting, true);
      }

    }

    /// <summary>
    /// Swaps the palette only when the resolved theme differs from the loaded one, or when none is
    /// loaded yet. The order matters: the flag is set first because the path choice reads it, the
    /// dictionary loads before PropertyChanged so bindings fetch the new brushes, and
    /// SetColorsForTitlebar runs last because it reads SpectrumGray300Brush from the new
    /// dictionary.
    /// </summary>
    private void SetTheme(bool shouldSetLightTheme)
    {
      // No need for processing if new theme is as same as current theme.
      if (IsCurrentThemeLight == shouldSetLightTheme && _colorsResourceDictionary != null)
      {
        return;
      }
      IsCurrentThemeLight = shouldSetLightTheme;

      // A new dictionary is filled from the XAML file instead of clearing the old one. Any earlier
      // reference to the old dictionary keeps the previous theme.
      _colorsResourceDictionary = new ResourceDictionary();
      string colorsResourceDictionaryPath = IsCurrentThemeLight ? kLightThemeColorsResourceDictionaryPath : kDarkThemeColorsResourceDictionaryPath;
      Uri uri = new Uri(colorsResourceDictionaryPath);
      Application.LoadComponent(_colorsResourceDictionary, uri);
      // An empty property name tells binding clients that all properties changed, so every brush
      // property is re-read with one event.
      _propertyChanged?.Raise(this, new PropertyChangedEventArgs(""));

      SetColorsForTitlebar();

      // Broadcasts the new state to the rest of the app, with true meaning light.
      ViewNotifications.Notify("APP_COLOR_THEME_CHANGED_NOTIFICATION", IsCurrentThemeLight);
    }

    /// SetColorsForTitlebar sets the resource values to be used in App.xaml.
    private void SetColorsForTitlebar()
    {
      // Caption background, active and disabled, both come from SpectrumGray300Brush, so the title
      // bar matches getTitleBarBrush in both themes.
      Windows.UI.Color fullTransparenUITitleBarBrush = SpectrumGray300Brush.Color;
      Windows.UI.Color fullTransparenUITitleBarBrushDisabled = SpectrumGray300Brush.Color;

      // Writes go to the application-level resources under the caption keys, with new brush
      // objects on each theme change.
      var res = Application.Current.Resources;

      res["WindowCaptionBackground"] = new Microsoft.UI.Xaml.Media.SolidColorBrush(fullTransparenUITitleBarBrush);
      res["WindowCaptionBackgroundDisabled"] = new Microsoft.UI.Xaml.Media.SolidColorBrush(fullTransparenUITitleBarBrushDisabled);

      // Disabled caption text is the same opaque mid gray in both themes. Only the enabled
      // foreground and button strokes change.
      Microsoft.UI.Xaml.Media.SolidColorBrush disabledCaptionContent = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(255, 128, 128, 128));
      if (IsCurrentThemeLight)
      {
        // Opaque black caption text and button strokes on the light palette. The dark branch below
        // uses opaque white.
        Microsoft.UI.Xaml.Media.SolidColorBrush darkerCaptionContent = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(255, 0, 0, 0));
        res["WindowCaptionForeground"] = darkerCaptionContent;
        res["WindowCaptionForegroundDisabled"] = disabledCaptionContent;
        res["WindowCaptionButtonStrokePointerOver"] = darkerCaptionContent;
        res["WindowCaptionButtonStrokePressed"] = darkerCaptionContent;
        res["WindowCaptionButtonStroke"] = darkerCaptionContent;
      }
      else
      {
        Microsoft.UI.Xaml.Media.SolidColorBrush baseCaptionContent = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 255, 255));
        res["WindowCaptionForeground"] = baseCaptionContent;
        res["WindowCaptionForegroundDisabled"] = disabledCaptionContent;
        res["WindowCaptionButtonStrokePointerOver"] = baseCaptionContent;
        res["WindowCaptionButtonStrokePressed"] = baseCaptionContent;
        res["WindowCaptionButtonStroke"] = baseCaptionContent;
      }
      // Notifies the main window after all caption keys are written, so it can pick up the new
      // resources.
      WinUIThemeChangedForMainWindow?.Invoke();
    }
  }
}
