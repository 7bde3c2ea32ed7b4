/*
 * Drop-down popup for a format picker that offers an orientation switch and a new-size-from-format
 * option. While loaded it listens for Escape on the window content. Escape and either option click
 * broadcast the same notification to close dismissible popups. The option clicks also raise the
 * matching public event. Its key override swallows Space and Enter and keeps Up and Down focus
 * moves on buttons held in a RelativePanel.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System.Linq;
using Windows.System;

namespace gemini_ui
{
    public sealed partial class FormatDropDownPopup : UserControl
    {
        public event OrientationChangedEventHandler OrientationChangedEvent;        
        public event NewSizeFromFormatEventHandler NewSizeFromFormatEvent;

        public FormatDropDownPopup()
        {
            this.InitializeComponent();

            // Binds the border brush to the ThemeManager resource's SpectrumGray400Brush property,
            // so the border follows that object's value.
            _containerGrid.SetBinding(RelativePanel.BorderBrushProperty, new Microsoft.UI.Xaml.Data.Binding { Path = new Microsoft.UI.Xaml.PropertyPath("SpectrumGray400Brush"), Source = Application.Current.Resources["ThemeManager"] });
            this.Loaded += FormatDropDownPopupLoaded;
            this.Unloaded += FormatDropDownPopupUnloaded;
            return;
        }

        private void FormatDropDownPopupUnloaded(object sender, RoutedEventArgs e)
        {
            // Removes the handler added in FormatDropDownPopupLoaded. Without this, the window
            // content would keep calling into the popup after it leaves the tree.
            XamlUtils.WindowContent.PreviewKeyDown -= DismissFormatPopupOnEscapeKey;             
        }

        private void DismissFormatPopupOnEscapeKey(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Escape)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
        }

        private void FormatDropDownPopupLoaded(object sender, RoutedEventArgs e)
        {
            this.Focus(FocusState.Programmatic);
            // Hooks PreviewKeyDown on the whole window content so Escape works wherever focus
            // sits, not only inside this control.
            XamlUtils.WindowContent.PreviewKeyDown += DismissFormatPopupOnEscapeKey;          
        }        

        public void UpdateOrientationTextBlock(FormatOrientation formatOrientation)
        {
            // The first child of _containerGrid is treated as the orientation option. It is hidden
            // for square formats, where there is nothing to switch.
            switch (formatOrientation)
            {
                case FormatOrientation.Square:
                    {
                        _containerGrid.Children.ElementAt(0).Visibility = Visibility.Collapsed;
                        break;
                    }
                case FormatOrientation.Landscape:
                    {
                        _containerGrid.Children.ElementAt(0).Visibility = Visibility.Visible;
                        // The text names the opposite orientation: a landscape format offers
                        // switching to portrait, and a portrait format offers switching to
                        // landscape.
                        _orientationTextBlock.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_SWITCH_PORTRAIT");
                        break;
                    }
                case FormatOrientation.Portrait:
                    {
                        _containerGrid.Children.ElementAt(0).Visibility = Visibility.Visible;
                        _orientationTextBlock.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_SWITCH_LANDSCAPE");
                        break;
                    }
            }
        }

        private void OrientationOptionClicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            // Popups are closed before the event fires, so handlers run with the popup already
            // dismissed. Having no subscriber is allowed.
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            this.OrientationChangedEvent?.Invoke();
        }

        private void CreateNewFormatOptionClicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            this.NewSizeFromFormatEvent?.Invoke();
        }

        protected override void OnKeyDown(KeyRoutedEventArgs e)
        {
            // Space and Enter are marked handled here so they do not bubble to parent elements.
            if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
            {
                e.Handled = true;
                return;
            }
            if (e.Key == VirtualKey.Up)
            {
                FindNextElementOptions findNextElementOptions = new FindNextElementOptions()
                {
                    SearchRoot = XamlUtils.RootElement.Content
                };
                // Looks ahead within the root content for the next element upward. Focus moves
                // only when that element is a Button directly inside a RelativePanel.
                UIElement uIElement = FocusManager.FindNextElement(FocusNavigationDirection.Up, findNextElementOptions) as UIElement;
                if (uIElement is Button && (uIElement as Button).Parent is RelativePanel)
                {
                    FocusManager.TryMoveFocus(FocusNavigationDirection.Up, findNextElementOptions);
                }

                // The arrow key is handled even when focus did not move, so it cannot bubble to a
                // parent and move focus out.
                e.Handled = true;
                return;
            }
            if (e.Key == VirtualKey.Down)
            {
                FindNextElementOptions findNextElementOptions = new FindNextElementOptions()
                {
                    SearchRoot = XamlUtils.RootElement.Content
                };
                UIElement uIElement = FocusManager.FindNextElement(FocusNavigationDirection.Down, findNextElementOptions) as UIElement;
                if (uIElement is Button && (uIElement as Button).Parent is RelativePanel)
                {
                    FocusManager.TryMoveFocus(FocusNavigationDirection.Down, findNextElementOptions);
                }

                e.Handled = true;
                return;
            }
            // Any other key is left unhandled so normal routing continues.
            e.Handled = false;
            return;
        }
    }


}
