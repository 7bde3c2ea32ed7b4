/*
 * Shows a library discovery panel in a popup that fades in, and fades it out when the panel
 * reports done or a follow click made while free. Show subscribes to the panel's events and Hide
 * unsubscribes them. Hide also drops the popup once its fade-out ends, so a later Show builds a
 * new popup around the same panel.
 */
#nullable enable
using Microsoft.UI.Xaml.Media.Animation;
using gemini_ui;

namespace GeminiAppUICommon;

internal class LibraryDiscoveryPopup
{
    private readonly LibraryDiscoveryContainer _libraryDiscoveryContainer;
    private AppPopup? _libraryDiscoveryPopup;
    private string _upgradePageSource;
    
    public LibraryDiscoveryPopup(gemini_uwp_bridge.DiscoverMode mode, string upgradePageSource)
    {
        _upgradePageSource = upgradePageSource;
        _libraryDiscoveryContainer = new LibraryDiscoveryContainer(mode);
        
        _libraryDiscoveryPopup = new AppPopup
        {
            Child = _libraryDiscoveryContainer,
            HorizontalOffset = 0,
            VerticalOffset = 0,
            XamlRoot = XamlUtils.RootElement
        };
    }
    
    public void Show()
    {
        _libraryDiscoveryContainer.discoveryCloseButtonEvent += Hide;
        _libraryDiscoveryContainer.discoveryFollowClickedWhileFreeEvent += FollowClickedWhileFree;
        // The popup is null after a Hide has finished, so this rebuilds it around the same
        // container for a later Show.
        _libraryDiscoveryPopup ??= new AppPopup
        {
            Child = _libraryDiscoveryContainer,
            HorizontalOffset = 0,
            VerticalOffset = 0,
            XamlRoot = XamlUtils.RootElement
        };
        _libraryDiscoveryPopup.IsOpen = true;
        ViewNotifications.Notify("MODAL_ELEMENT_OPENED_NOTIFICATION", _libraryDiscoveryPopup);
        _libraryDiscoveryPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", from: 0, to: 1).Begin();
    }

    private void Hide()
    {
        _libraryDiscoveryContainer.discoveryCloseButtonEvent -= Hide;
        _libraryDiscoveryContainer.discoveryFollowClickedWhileFreeEvent -= FollowClickedWhileFree;
        var storyboard = _libraryDiscoveryPopup!.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", from: 1, to: 0);
        storyboard.Completed += (_, _) =>
        {
            _libraryDiscoveryPopup.IsOpen = false;
            ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", _libraryDiscoveryPopup);
            // Detaching the container lets it become the child of the popup that a later Show
            // creates, since a XAML element can have only one parent.
            _libraryDiscoveryPopup.Child = null;
            _libraryDiscoveryPopup = null;
        };
        storyboard.Begin();
    }

    private void FollowClickedWhileFree()
    {
        // With an empty source no paywall is shown and only the discovery popup closes.
        if (_upgradePageSource != "")
        {
            var paywallPopup = new PaywallPopup(_upgradePageSource);
            paywallPopup.Show();
        }
        Hide();
    }
    
}
