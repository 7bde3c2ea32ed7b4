/*
 * Wraps a PaywallPageContainer in a popup on the app root. Show opens it, posts a modal-opened
 * notification and fades it in. When the container asks to hide, the popup fades out, closes,
 * posts the matching modal-closed notification and raises PaywallPopupClosedEvent.
 */
using Microsoft.UI.Xaml;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class PaywallPopup
    {
        private readonly PaywallPageContainer _paywallContainer;
        private readonly AppPopup _paywallPopup;

        public event PaywallPopupClosedHandler PaywallPopupClosedEvent;

        public PaywallPopup(string upgradePageSource)
        {
            _paywallContainer = new PaywallPageContainer(upgradePageSource);
            _paywallPopup = new AppPopup()
            {
                Child = _paywallContainer,
                HorizontalOffset = 0,
                VerticalOffset = 0,
                XamlRoot = XamlUtils.RootElement
            };
        }

        public void Show()
        {
            // Hide removes this subscription, so later HidePaywallEvent calls are ignored until
            // Show runs again.
            _paywallContainer.HidePaywallEvent += Hide;

            _paywallPopup.IsOpen = true;
            ViewNotifications.Notify("MODAL_ELEMENT_OPENED_NOTIFICATION", _paywallPopup);
            _paywallPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, 200).Begin();
        }

        private void Hide()
        {
            _paywallContainer.HidePaywallEvent -= Hide;
            var currentAnimation = _paywallPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 1, 0, 200);
            currentAnimation.Completed += (sender, e) =>
            {
                _paywallPopup.IsOpen = false;
                // Uses the same popup object as the opened notification sent in Show.
                ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", _paywallPopup);
                PaywallPopupClosedEvent?.Invoke();
            };
            currentAnimation.Begin();
        }
    }
}
