using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using GeminiAppUICommon;
using gemini_ui;

namespace gemini_app
{
    /// <summary>
    /// The program's window: a frame that opens on the gallery. Its activation, visibility and
    /// close request go to the engine through AppInitCommon.
    /// </summary>
    public sealed class MainWindow : Window
    {
        private readonly Frame _rootFrame = new Frame();
        private bool _closeRequested = false;

        public MainWindow()
        {
            Content = _rootFrame;
            _rootFrame.Loaded += RootFrameLoaded;
            Activated += AppInitCommon.Instance.OnAppActivated;
            VisibilityChanged += MainWindowVisibilityChanged;
            AppWindow.Closing += AppWindowClosing;
        }

        private void RootFrameLoaded(object sender, RoutedEventArgs e)
        {
            _rootFrame.Loaded -= RootFrameLoaded;
            // Pages and popups read the window's XamlRoot and the frame's offset from XamlUtils,
            // so both are set before the gallery is made.
            XamlUtils.RootElement = _rootFrame.XamlRoot;
            XamlUtils.SetRootFrame(_rootFrame);
            _rootFrame.Navigate(typeof(GalleryPage));
            XamlUtils.DesktopActivator.SplashScreen.Start();
        }

        private void MainWindowVisibilityChanged(object sender, WindowVisibilityChangedEventArgs args)
        {
            if (args.Visible)
            {
                AppInitCommon.Instance.OnLeavingBackground(this, null);
            }
            else
            {
                AppInitCommon.Instance.OnEnteredBackground(this, null);
            }
        }

        private void AppWindowClosing(AppWindow sender, AppWindowClosingEventArgs args)
        {
            // The window stays open while the engine saves; it raises AppShutdownEvent when done,
            // and the page then exits the program through XamlUtils.ExitCurrentApp.
            args.Cancel = true;
            if (!_closeRequested)
            {
                _closeRequested = true;
                AppInitCommon.Instance.OnCloseRequest();
            }
        }
    }
}
