/*
 * Shows the system back button when the root Frame can go back and hides it otherwise.
 */
using Microsoft.UI.Xaml.Controls;
using Windows.UI.Core;

namespace gemini_ui
{
    public static class PageUtils
    {
        public static void HandleBackButtonVisibility()
        {
            if (XamlUtils.RootElement == null)
            {
                return;
            }

            // Content that is not a Frame leaves the button as it is.
            if ((XamlUtils.RootElement.Content as Frame) is not Frame rootFrame)
            {
                return;
            }

            SystemNavigationManager currentView;
            try
            {
                // Any exception while getting the navigation manager ends the call without a
                // change.
                currentView = SystemNavigationManager.GetForCurrentView();
            }
            catch (System.Exception)
            {
                return;
            }

            bool canGoBack = rootFrame.CanGoBack;
            currentView.AppViewBackButtonVisibility = canGoBack ? AppViewBackButtonVisibility.Visible : AppViewBackButtonVisibility.Collapsed;
        }
    }
}
