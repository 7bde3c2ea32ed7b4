/*
 * Shows a small menu for a saved document format with three options: delete the format, make a new
 * size from it, and switch its orientation. Each option first posts the notification that closes
 * all dismissible popups, then raises its own event for the owner to act on. While the popup is
 * loaded, a window-wide PreviewKeyDown handler closes popups on Escape; it is attached in Loaded
 * and detached in Unloaded. Up and Down arrows move focus only between the popup's own buttons.
 */
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.UI.Controls;
using gemini_uwp_bridge;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.System;
using WinUIExtensions;

namespace gemini_ui
{
    public sealed partial class SavedFormatDropDownPopup : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Extra width for the shadow container beyond the grid, so a 200-wide grid gets a 204-wide
        /// shadow container.
        /// </summary>
        private const double kDropShadowOffset = 4.0;

        #region EventHandlerEvents
        public event DeleteDocumentFormatEventHandler DeleteDocumentFormatEvent;
        public event NewSizeFromFormatEventHandler NewSizeFromFormatEvent;
        public event OrientationChangedEventHandler OrientationChangedEvent;
        #endregion

        public SavedFormatDropDownPopup()
        {
            InitializeComponent();

            Loaded += SavedFormatDropDownPopupLoaded;
            // Takes the border brush from the ThemeManager application resource through a binding
            // rather than a fixed colour.
            _containerGrid.SetBinding(RelativePanel.BorderBrushProperty, new Microsoft.UI.Xaml.Data.Binding
            {
                Source = Application.Current.Resources["ThemeManager"],
                Path = new PropertyPath(nameof(ThemeManager.SpectrumGray400Brush)),
            });

            Unloaded += SavedFormatDropDownPopupUnloaded;
        }

        /// <summary>
        /// Detaches the handler added in Loaded. Otherwise the window content keeps calling it, and
        /// Escape would go on closing popups after this one is gone.
        /// </summary>
        private void SavedFormatDropDownPopupUnloaded(object sender, RoutedEventArgs e)
        {
            XamlUtils.WindowContent.PreviewKeyDown -= DismissSavedFormatPopupOnEscapeKey;
        }

        /// <summary>
        /// Attached to the window content's preview event, so it sees Escape even when focus is
        /// outside the popup.
        /// </summary>
        private void DismissSavedFormatPopupOnEscapeKey(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Escape)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
        }

        private void SavedFormatDropDownPopupLoaded(object sender, RoutedEventArgs e)
        {
            // Set in Loaded because ActualWidth is only measured once layout has run.
            _dropShadowContainer.Width = _containerGrid.ActualWidth + kDropShadowOffset;

            // Takes focus so that OnKeyDown receives the arrow, Space and Enter keys.
            Focus(FocusState.Programmatic);

            XamlUtils.WindowContent.PreviewKeyDown += DismissSavedFormatPopupOnEscapeKey;
        }

        private void DeleteOptionClicked(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            // The event is raised after the close notification, so handlers run with the popup
            // already being dismissed.
            DeleteDocumentFormatEvent?.Invoke();
        }

        private void CreateNewFormatOptionClicked(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            NewSizeFromFormatEvent?.Invoke();
        }

        /// <summary>
        /// Assumes the first child of the container grid is the orientation option. A square format
        /// has no other orientation to switch to, so the option is hidden. Values not listed leave
        /// the popup unchanged.
        /// </summary>
        public void UpdateOrientationTextBlock(FormatOrientation formatOrientation)
        {
            switch (formatOrientation)
            {
                case FormatOrientation.Landscape:
                    _containerGrid.Children[0].Visibility = Visibility.Visible;
                    _orientationTextBlock.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_SWITCH_PORTRAIT");
                    break;
                case FormatOrientation.Portrait:
                    _containerGrid.Children[0].Visibility = Visibility.Visible;
                    _orientationTextBlock.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_SWITCH_LANDSCAPE");
                    break;
                case FormatOrientation.Square:
                    _containerGrid.Children[0].Visibility = Visibility.Collapsed;       
                    break;
                default:
                    break;
            }
        }

        public void HideDeleteOption()
        {
            _deleteTextBlockContainer.Visibility = Visibility.Collapsed;
        }

        private void OrientationOptionClicked(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            OrientationChangedEvent?.Invoke();  
        }

        protected override void OnKeyDown(KeyRoutedEventArgs e)
        {
            // Marks Space and Enter as handled here so they go no further up the tree.
            if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
            {
                e.Handled = true;
                return;
            }

            // Looks ahead at the next element upward and moves only if it is a Button inside a
            // RelativePanel, the popup's own buttons, so focus never leaves the popup. The key is
            // handled either way, so at the top edge focus simply stays put.
            if (e.Key == VirtualKey.Up)
            {
                var options = new FindNextElementOptions()
                {
                    SearchRoot = XamlUtils.RootElement.Content
                };

                var focusedElement = FocusManager.FindNextElement(FocusNavigationDirection.Up, options) as UIElement;

                if (focusedElement is Button &&
                    (focusedElement as Button).Parent is RelativePanel)
                {
                    // If search reaches a button that belongs to the popup, move focus to it 
                    FocusManager.TryMoveFocus(FocusNavigationDirection.Up, options);

                }

                e.Handled = true;
                return;
            }

            // Mirrors the Up case for downward movement, also keeping focus inside the popup.
            if (e.Key == VirtualKey.Down)
            {
                var options = new FindNextElementOptions()
                {
                    SearchRoot = XamlUtils.RootElement.Content
                };

                var focusedElement = FocusManager.FindNextElement(FocusNavigationDirection.Down, options) as UIElement;

                if (focusedElement is Button &&
                    (focusedElement as Button).Parent is RelativePanel)
                {
                    // If search reaches a button that belongs to the popup, move focus to it 
                    FocusManager.TryMoveFocus(FocusNavigationDirection.Down, options);

                }

                e.Handled = true;
                return;
            }

            // Any other key is left unhandled so it can bubble to parent elements.
            e.Handled = false;
        }
    }
}
