/*
 * Shows a help menu that takes keyboard focus once loaded and lets Up and Down move focus between
 * its buttons across the window's content. Up stops on the button tagged BrowseAllTutorials and
 * Down stops on the one tagged SuggestFeature. Clicks are dispatched by each button's Tag: tour,
 * tutorial, gesture and shortcut-map items raise HelpMenuItemClickedEvent with a matching
 * HelpMenuItem, while the help, forum and feedback items open a localized URL in the default
 * browser. The key handler is attached on Loaded and detached on Unloaded, so navigation runs only
 * while the control is in the tree.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.Foundation;
using Windows.System;

namespace gemini_ui
{
    public sealed partial class HelpMenu : UserControl
    {
        /// <summary>
        /// Subscribers get only the HelpMenuItem value; the three link items never raise this
        /// event.
        /// </summary>
        public event HelpMenuItemClickedHandler? HelpMenuItemClickedEvent;

        public HelpMenu()
        {
            this.InitializeComponent();

            this.Loaded += HelpMenuLoaded;
            this.Unloaded += HelpMenuUnloaded;
        }

        private void HelpMenuLoaded(object sender, RoutedEventArgs e)
        {
            // Taking focus here lets PreviewKeyDown fire without the user first clicking into the
            // menu.
            this.Focus(FocusState.Programmatic);
            this.PreviewKeyDown += NavigateOnKeyDown;
        }

        private void HelpMenuUnloaded(object sender, RoutedEventArgs e)
        {
            this.PreviewKeyDown -= NavigateOnKeyDown;
        }

        private void NavigateOnKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Up)
            {
                // This expects the focused element to be a Button with a non-null Tag. At the
                // boundary button, focus stays put, but the key is still marked handled so it is
                // not routed further.
                if ((FocusManager.GetFocusedElement(XamlUtils.RootElement) as Button)!.Tag.ToString()! != "BrowseAllTutorials")
                {
                    // Rooting the search at the window content lets TryMoveFocus pick the next
                    // element anywhere in the visible tree.
                    var options = new FindNextElementOptions
                    {
                        SearchRoot = XamlUtils.RootElement.Content
                    };

                    FocusManager.TryMoveFocus(FocusNavigationDirection.Up, options);
                }
                e.Handled = true;
            }
            else if (e.Key == VirtualKey.Down)
            {
                if ((FocusManager.GetFocusedElement(XamlUtils.RootElement) as Button)!.Tag.ToString()! != "SuggestFeature")
                {
                    var options = new FindNextElementOptions
                    {
                        SearchRoot = XamlUtils.RootElement.Content
                    };

                    FocusManager.TryMoveFocus(FocusNavigationDirection.Down, options);
                }
                e.Handled = true;
            }
            else
            {
                // Any other key stays unhandled and keeps routing normally.
                e.Handled = false;
            }
        }

        private void HelpMenuItemClicked(object sender, RoutedEventArgs e)
        {
            // Tags must match these strings exactly; any other tag reaches the default case and
            // does nothing.
            switch ((sender as Button)!.Tag.ToString()!)
            {
                case "TakeTour":
                    {
                        HelpMenuItemClickedEvent?.Invoke(HelpMenuItem.TakeTour);
                        break;
                    }
                case "BrowseAllTutorials":
                    {
                        HelpMenuItemClickedEvent?.Invoke(HelpMenuItem.BrowseAllTutorials);
                        break;
                    }
                case "ViewGestures":
                    {
                        HelpMenuItemClickedEvent?.Invoke(HelpMenuItem.ViewGestures);
                        break;
                    }
                case "ViewTouchShortcutMap":
                    {
                        HelpMenuItemClickedEvent?.Invoke(HelpMenuItem.ViewTouchShortcutMap);
                        break;
                    }
                case "ViewKeyboardShortcutMap":
                    {
                        HelpMenuItemClickedEvent?.Invoke(HelpMenuItem.ViewKeyboardShortcutMap);
                        break;
                    }
                case "OnlineHelp":
                    {
                        // The URL comes from localized resources, and the call is not awaited, so
                        // the handler returns without waiting for the browser.
                        AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_ONLINE_HELP_URL"));
                        break;
                    }
                case "VisitForum":
                    {
                        AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_VISIT_FORUM_URL"));
                        break;
                    }
                case "SuggestFeature":
                    {
                        AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_SEND_FEEDBACK_URL"));
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
    }
}
