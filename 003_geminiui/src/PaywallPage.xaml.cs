/*
 * Shows a paywall overlay sized to the page, with one of three content panels chosen by the page's
 * shape. On load it subscribes to XamlRoot changes, matches the page size, shifts the star images
 * and picks a layout. Each later root change resizes the control but relays it out only when the
 * layout category differs. The close button and overlay taps raise the close event, and the
 * upgrade button raises the upgrade event.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Composition;
using System.Numerics;
using Microsoft.UI.Xaml.Automation;

namespace gemini_ui
{
    public sealed partial class PaywallPage : UserControl
    {
        enum PaywallLayoutType
        {
            landscape,
            portrait,
            wide
        }

        /// <summary>
        /// Last layout applied by LayoutPaywall, which XamlRootPropertyChanged compares against to
        /// skip redundant panel switching.
        /// </summary>
        private PaywallLayoutType _paywallLayoutType;

        public event OnCloseButtonCLicked PaywallCloseButtonClickedEvent;
        public event OnUpgradeButtonClicked UpgradeButtonClickedEvent;

        public PaywallPage()
        {
            this.InitializeComponent();
        }

        private void PaywallPageLoaded(object sender, RoutedEventArgs e)
        {
            // Paired with the removal in PaywallPageUnloaded, so an unloaded control stops
            // reacting to root changes.
            XamlRoot.Changed += XamlRootPropertyChanged;
           
            _paywallControl.Height = XamlUtils.PageHeight;
            _paywallControl.Width = XamlUtils.PageWidth;

            // All three star images get the same offset: 6 units down on Y, none on X or Z.
            _starWide.Translation = _starPortrait.Translation = _starLandscape.Translation = new System.Numerics.Vector3()
            {
                X = 0,
                Y = 6,
                Z = 0
            };



            PaywallLayoutType paywallSizeType =
                PaywallSizeFromWidthHeight(XamlUtils.PageWidth, XamlUtils.PageHeight);

            LayoutPaywall(paywallSizeType);
        }

        private void PaywallPageUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        private void CloseButtonClicked(object sender, RoutedEventArgs e)
        {
            PaywallCloseButtonClickedEvent?.Invoke();
        }

        private void PaywallPageOverlayAreaTapped(object sender, RoutedEventArgs e)
        {
            PaywallCloseButtonClickedEvent?.Invoke();
        }

        private void PaywallPageTapped(object sender, TappedRoutedEventArgs e)
        {
            // Marking the tap handled stops it from routing further up the element tree.
            e.Handled = true;
        }

        private void UpgradeButtonClicked(object sender, RoutedEventArgs e)
        {
            UpgradeButtonClickedEvent?.Invoke();
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _paywallControl.Height = XamlUtils.PageHeight;
            _paywallControl.Width = XamlUtils.PageWidth;

            PaywallLayoutType paywallSizeType =
                PaywallSizeFromWidthHeight(XamlUtils.PageWidth, XamlUtils.PageHeight);

            // The size is refreshed on every change, but panels are toggled only when the category
            // changes.
            if (this._paywallLayoutType != paywallSizeType)
                LayoutPaywall(paywallSizeType);
        }

        /// <summary>
        /// For example, 800x1200 gives portrait, and 1200x500 with a 600-tall landscape panel gives
        /// wide. 1200x800 gives landscape, as does any case where that panel's Height is unset
        /// (NaN), because the comparison is then false.
        /// </summary>
        private PaywallLayoutType PaywallSizeFromWidthHeight(double width, double height)
        {
            if (width < height)
                return PaywallLayoutType.portrait;

            if (width >= height && (height < _contentPanelLandscape.Height))
                return PaywallLayoutType.wide;

            return PaywallLayoutType.landscape;
        }

        private void LayoutPaywall(PaywallLayoutType paywallLayoutType)
        {
            _paywallLayoutType = paywallLayoutType;

            // Collapsing every panel first leaves exactly one visible after the switch.
            _contentPanelLandscape.Visibility = Visibility.Collapsed;
            _contentPanelPortrait.Visibility = Visibility.Collapsed;
            _contentPanelWide.Visibility = Visibility.Collapsed;

            switch (paywallLayoutType)
            {
                case PaywallLayoutType.landscape:
                    _contentPanelLandscape.Visibility = Visibility.Visible;
                    break;
                case PaywallLayoutType.portrait:
                    _contentPanelPortrait.Visibility = Visibility.Visible;
                    break;
                case PaywallLayoutType.wide:
                    _contentPanelWide.Visibility = Visibility.Visible;
                    break;
            }
        }
    }
}
