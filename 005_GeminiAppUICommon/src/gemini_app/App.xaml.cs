using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using CrashReporter;
using GeminiAppUICommon;
using GeminiAppUICommon.GeminiAppUICommon_XamlTypeInfo;
using gemini_app;
using gemini_uwp_bridge;
using WinUIExtensions;
using WinUISplash;
using Windows.Graphics.Display;

namespace gemini_ui
{
    /// <summary>
    /// The application: makes the main window, hands it to the engine, starts the app's
    /// initialization and the crash reporter, and ends the process when a page asks to exit. As
    /// the XAML metadata provider it lets XAML find the types of every part.
    /// </summary>
    public partial class App : Application, IXamlMetadataProvider
    {
        private MainWindow _mainWindow;
        private readonly XamlTypeInfoProvider _xamlTypeInfoProvider = new XamlTypeInfoProvider();

        public App()
        {
            this.InitializeComponent();
        }

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            StorageUtils.InitializeStorageAPIs();
            _mainWindow = new MainWindow();
            nint hwnd = WinRT.Interop.WindowNative.GetWindowHandle(_mainWindow);
            ApplicationBridge.SetMainWindow(_mainWindow, (ulong)hwnd);
            XamlUtils.Hwnd = hwnd;
            XamlUtils.ExitApp += ExitApp;
            XamlUtils.DesktopActivator.UriOpened += OnUriOpened;

            // ThemeManager.Instance puts itself under "ThemeManager" in Resources; the OS theme is
            // handed to it before InitializeApplication picks the first theme.
            SystemEvents systemEvents = new SystemEvents();
            ThemeManager.Instance.SetSystemEvents(systemEvents);
            systemEvents.ThemeChanged += ThemeManager.Instance.OnOSColorThemeChanged;
            // The pages lay out for the display's orientation (CompactViewUtils has a width for each).
            DisplayUtils.CurrentOrientation = systemEvents.Rotation switch
            {
                DisplayRotation.PortraitLeft => DisplayOrientations.Portrait,
                DisplayRotation.PortraitRight => DisplayOrientations.PortraitFlipped,
                DisplayRotation.LandscapeFlipped => DisplayOrientations.LandscapeFlipped,
                _ => DisplayOrientations.Landscape,
            };
            // With sign-in required, the engine starts only once a token is available.
            AppInitCommon.Instance.InitializeApplication();

            // The crash dialog shows on the main window when the gallery asks the engine for it.
            CRDialog.hostWindow = _mainWindow;
            CRClient.CrashReporterInitialize(GeminiAppUICommon.LocalizationUtils.GetDeviceLocale(), string.Empty, false, false);
            ApplicationBridge.Instance().CrashReporterErrorDialogEvent += CRClient.ShowErrorMessageLastRun;
            AppSettingsBridge.Instance().CrashReporterSettingChangedEvent += OnCrashReporterSettingChanged;

            _mainWindow.Activate();
        }

        private void OnUriOpened(DesktopActivator sender, UriOpenedEventArgs args)
        {
            Uri uri = args.Uri;
            // May come from another instance on another thread, so it is handled on the UI thread.
            _mainWindow.DispatcherQueue.TryEnqueue(() =>
            {
                if (uri.IsFile)
                {
                    AppInitCommon.Instance.OnFileActivated(uri);
                }
                else
                {
                    AppInitCommon.Instance.OnProtocolActivated(uri);
                }
            });
        }

        private void OnCrashReporterSettingChanged(PreferenceForSendingCrashLogs preference)
        {
            switch (preference)
            {
                case PreferenceForSendingCrashLogs.Always:
                    CRClient.SetCRUserPreferences(USER_PREFERENCES.ALWAYS);
                    break;
                case PreferenceForSendingCrashLogs.Ask:
                    CRClient.SetCRUserPreferences(USER_PREFERENCES.ASK);
                    break;
                case PreferenceForSendingCrashLogs.Never:
                    CRClient.SetCRUserPreferences(USER_PREFERENCES.NEVER);
                    break;
            }
        }

        public IXamlType GetXamlType(Type type)
        {
            return _xamlTypeInfoProvider.GetXamlTypeByType(type);
        }

        public IXamlType GetXamlType(string fullName)
        {
            return _xamlTypeInfoProvider.GetXamlTypeByName(fullName);
        }

        public XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return new XmlnsDefinition[0];
        }

        private void ExitApp(uint exitCode)
        {
            ApplicationBridge.Terminate();
            Environment.Exit((int)exitCode);
        }
    }
}
