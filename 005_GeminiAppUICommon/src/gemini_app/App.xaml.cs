using System;
using Microsoft.UI.Xaml;
using CrashReporter;
using GeminiAppUICommon;
using gemini_app;
using gemini_uwp_bridge;
using WinUISplash;

namespace gemini_ui
{
    /// <summary>
    /// The application: makes the main window, hands it to the engine, starts the app's
    /// initialization and the crash reporter, and ends the process when a page asks to exit.
    /// </summary>
    public partial class App : Application
    {
        private MainWindow _mainWindow;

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

            // Puts ThemeManager under "ThemeManager" in Resources before the first page is made;
            // with sign-in required, the engine starts only once a token is available.
            AppInitCommon.Instance.InitializeApplication();

            // The crash dialog shows on the main window when the gallery asks the engine for it.
            CRDialog.hostWindow = _mainWindow;
            CRClient.CrashReporterInitialize(LocalizationUtils.GetDeviceLocale(), string.Empty, false, false);
            ApplicationBridge.Instance().CrashReporterErrorDialogEvent += CRClient.ShowErrorMessageLastRun;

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

        private void ExitApp(uint exitCode)
        {
            ApplicationBridge.Terminate();
            Environment.Exit((int)exitCode);
        }
    }
}
