// Stand-in for SystemEvents of WinUIExtensions, a native component of the program's maker that no
// registry serves: the OS colour theme and high contrast come from UISettings and
// AccessibilitySettings, the display rotation from the primary display's current mode.
// See README.md, "Stand-ins".
using System;
using System.Runtime.InteropServices;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Windows.Foundation;
using Windows.UI.ViewManagement;

namespace WinUIExtensions
{
    /// <summary>How the display is turned from its native landscape position.</summary>
    public enum DisplayRotation
    {
        Landscape = 0,
        PortraitLeft = 1,
        PortraitRight = 2,
        LandscapeFlipped = 3,
    }

    /// <summary>Raised with ThemeChanged; the new theme is SystemEvents.CurrentTheme.</summary>
    public sealed class ThemeChangedEventArgs
    {
    }

    /// <summary>Watches the OS settings; raises ThemeChanged on the thread that created it when
    /// the OS colour theme changes. Create it on the UI thread.</summary>
    public sealed class SystemEvents : IDisposable
    {
        private readonly UISettings _uiSettings = new UISettings();
        private readonly AccessibilitySettings _accessibilitySettings = new AccessibilitySettings();
        private readonly DispatcherQueue _dispatcherQueue = DispatcherQueue.GetForCurrentThread();
        private ApplicationTheme _currentTheme;

        public SystemEvents()
        {
            _currentTheme = ReadTheme();
            _uiSettings.ColorValuesChanged += OnColorValuesChanged;
        }

        public event TypedEventHandler<SystemEvents, ThemeChangedEventArgs> ThemeChanged;

        public ApplicationTheme CurrentTheme => _currentTheme;

        public bool IsHighContrast => _accessibilitySettings.HighContrast;

        public DisplayRotation Rotation
        {
            get
            {
                var mode = new DEVMODE { dmSize = (short)Marshal.SizeOf<DEVMODE>() };
                if (!EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref mode))
                {
                    return DisplayRotation.Landscape;
                }
                switch (mode.dmDisplayOrientation)
                {
                    case DMDO_90:
                        return DisplayRotation.PortraitLeft;
                    case DMDO_180:
                        return DisplayRotation.LandscapeFlipped;
                    case DMDO_270:
                        return DisplayRotation.PortraitRight;
                    default:
                        return DisplayRotation.Landscape;
                }
            }
        }

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            _uiSettings.ColorValuesChanged -= OnColorValuesChanged;
            IsDisposed = true;
        }

        // The OS theme is light when the system background colour is light.
        private ApplicationTheme ReadTheme()
        {
            Windows.UI.Color background = _uiSettings.GetColorValue(UIColorType.Background);
            return background.R + background.G + background.B > 3 * 127 ? ApplicationTheme.Light : ApplicationTheme.Dark;
        }

        // UISettings raises its event on a worker thread; a theme change is handed on to the
        // thread that created this object.
        private void OnColorValuesChanged(UISettings sender, object args)
        {
            _dispatcherQueue.TryEnqueue(() =>
            {
                ApplicationTheme theme = ReadTheme();
                if (IsDisposed || theme == _currentTheme)
                {
                    return;
                }
                _currentTheme = theme;
                ThemeChanged?.Invoke(this, new ThemeChangedEventArgs());
            });
        }

        private const int ENUM_CURRENT_SETTINGS = -1;
        private const int DMDO_90 = 1;
        private const int DMDO_180 = 2;
        private const int DMDO_270 = 3;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct DEVMODE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public int dmFields;
            public int dmPositionX;
            public int dmPositionY;
            public int dmDisplayOrientation;
            public int dmDisplayFixedOutput;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string dmFormName;
            public short dmLogPixels;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
            public int dmICMMethod;
            public int dmICMIntent;
            public int dmMediaType;
            public int dmDitherType;
            public int dmReserved1;
            public int dmReserved2;
            public int dmPanningWidth;
            public int dmPanningHeight;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "EnumDisplaySettingsW")]
        private static extern bool EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);
    }
}
