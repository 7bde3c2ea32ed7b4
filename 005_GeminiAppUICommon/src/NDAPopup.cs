/*
 * Shows the NDA view in a popup on the app root with a fade-in. When the view's accept button
 * fires, it records acceptance through DevSettingsBridge, fades the popup out, closes it and then
 * raises NDAAcceptEvent.
 */
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class NDAPopup
    {
        private NDAView _ndaView;
        private AppPopup _ndaPopup;

        public event NDAAcceptHandler NDAAcceptEvent;

        public NDAPopup()
        {
            _ndaView = new NDAView();

            // _ndaPopup is the component used in the C# code to display
            // the NDA. _ndaView is the XAML component that actually displays
            // the content of the popup.
            _ndaPopup = new AppPopup()
            {
                Child = _ndaView,
                HorizontalOffset = 0,
                VerticalOffset = 0,
                XamlRoot = XamlUtils.RootElement
            };
        }

        public void Show()
        {
            // The accept handler is subscribed here rather than in the constructor, so it is live
            // only while the popup is shown; Accept removes it again.
            _ndaView.NDAAcceptButtonEvent += Accept;
            _ndaPopup.IsOpen = true;
            _ndaPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, 200).Begin();
        }

        private void Accept()
        {
            // Acceptance is stored before the fade starts, not after the popup closes.
            DevSettingsBridge.setAcceptedNDA(true);
            _ndaView.NDAAcceptButtonEvent -= Accept;

            var fadeInAnimation = _ndaPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 1, 0, 200);
            // Closing and raising NDAAcceptEvent wait until the opacity reaches 0, so listeners
            // are notified only after the popup is gone.
            fadeInAnimation.Completed += (sender, e) =>
            {
                _ndaPopup.IsOpen = false;
                NDAAcceptEvent?.Invoke();
            };
            fadeInAnimation.Begin();
        }
    }
}
