using System;
using System.IO;
using System.Threading;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using gemini_ui;
using WinUISplash;

namespace gemini_app
{
    /// <summary>
    /// The program's entry point. The splash screen and the single-instance check come first;
    /// WinUI then runs App on this thread until the program exits.
    /// </summary>
    public static class Program
    {
        private const string kSplashScreenPath = "Assets\\SplashScreen.png";

        [STAThread]
        static void Main(string[] args)
        {
            WinRT.ComWrappersSupport.InitializeComWrappers();

            XamlUtils.DesktopActivator = new DesktopActivator(Path.Combine(AppContext.BaseDirectory, kSplashScreenPath), args);
            // A second instance hands its arguments to the main one, which gets them through
            // UriOpened, and ends here.
            if (!XamlUtils.DesktopActivator.IsMainInstance)
            {
                return;
            }

            Application.Start((p) =>
            {
                SynchronizationContext.SetSynchronizationContext(new DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread()));
                new App();
            });
        }
    }
}
