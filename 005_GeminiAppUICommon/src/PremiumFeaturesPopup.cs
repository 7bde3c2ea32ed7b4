/*
 * Shows a PremiumFeaturesContainer in a popup anchored to the element that triggered it, fading it
 * in and giving it focus. The container's close event fades the popup out and closes it without
 * notifying any caller.
 */
using gemini_ui;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    public class PremiumFeaturesPopup
    {
        private readonly PremiumFeaturesContainer _premiumFeaturesContainer;
        private readonly AppPopup _premiumFeaturesPopup;

        public PremiumFeaturesPopup(string premiumPageSource, object sender)
        {
            _premiumFeaturesContainer = new PremiumFeaturesContainer(premiumPageSource);

            _premiumFeaturesPopup = new AppPopup()
            {
                Child = _premiumFeaturesContainer,
                HorizontalOffset = 0,
                VerticalOffset = 0,
                IsOpen = false,
                XamlRoot = XamlUtils.RootElement,
                ParentElement = sender as UIElement
            };
        }

        public void Show()
        {
            _premiumFeaturesContainer.PremiumFeaturesCloseButtonEvent += Hide;

            _premiumFeaturesPopup.IsOpen = true;
            _premiumFeaturesPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, 200).Begin();
            // Focus is requested after IsOpen is set, so it targets the now-open popup.
            _premiumFeaturesPopup.Focus(FocusState.Programmatic);
        }

        private void Hide()
        {
            // Removing the handler here means close events after the first are ignored until Show
            // runs again.
            _premiumFeaturesContainer.PremiumFeaturesCloseButtonEvent -= Hide;
            var currentAnimation = _premiumFeaturesPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 1, 0, 200);
            currentAnimation.Completed += (sender, e) =>
            {
                _premiumFeaturesPopup.IsOpen = false;
            };
            currentAnimation.Begin();
        }
    }
}
