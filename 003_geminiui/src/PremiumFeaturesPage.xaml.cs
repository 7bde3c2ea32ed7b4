/*
 * Shows a panel sized to the page dimensions from XamlUtils, and resizes it whenever the XamlRoot
 * changes while the control is loaded. The close button and the overlay area both raise the same
 * close event. Taps on the page are marked handled so they stop routing further up.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class PremiumFeaturesPage : UserControl
    {
        public event OnPremiumFeaturesCloseButtonClicked PremiumFeaturesCloseButtonClickedEvent;

        public PremiumFeaturesPage()
        {
            InitializeComponent();
        }

        private void PremiumFeaturesPageLoaded(object sender, RoutedEventArgs e)
        {
            // Subscribed on load and removed on unload, so the handler doesn't stay attached after
            // the control leaves the tree.
            XamlRoot.Changed += XamlRootPropertyChanged;
            _premiumFeaturesControl.Height = XamlUtils.PageHeight;
            _premiumFeaturesControl.Width = XamlUtils.PageWidth;
            Focus(FocusState.Programmatic);
        }

        private void PremiumFeaturesPageUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        private void CloseButtonClicked(object sender, RoutedEventArgs e)
        {
            PremiumFeaturesCloseButtonClickedEvent?.Invoke();
        }

        private void PremiumFeaturesPageOverlayAreaTapped(object sender, RoutedEventArgs e)
        {
            // Same event as the close button; with no subscribers, nothing happens.
            PremiumFeaturesCloseButtonClickedEvent?.Invoke();
        }

        private void PremiumFeaturesPageTapped(object sender, TappedRoutedEventArgs e)
        {
            // Handled taps don't reach ordinary tap handlers higher in the tree.
            e.Handled = true;
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _premiumFeaturesControl.Height = XamlUtils.PageHeight;
            _premiumFeaturesControl.Width = XamlUtils.PageWidth;
        }
    }
}
