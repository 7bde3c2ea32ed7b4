/*
 * Shows a brush management page inside a popup that fades in over 200 ms and fades out over 200
 * ms. Show opens it and wires the page's hide event and an Escape key handler to Hide. Hide
 * removes the hide-event subscription, and the fade-out's completion closes the popup, posts the
 * modal-closed notification and raises BrushManagementPopupClosedEvent.
 */
using gemini_ui;
using Microsoft.UI.Xaml.Input;
using Windows.System;

namespace GeminiAppUICommon
{
    public class BrushManagementPopup
    {
        private readonly BrushManagementPageContainer _brushManagementPageContainer;
        private readonly AppPopup _brushManagementPopup;

        public event BrushManagementPopupClosedHandler BrushManagementPopupClosedEvent;

        public BrushManagementPopup(BridgeContainer bridgeContainer)
        {
            _brushManagementPageContainer = new BrushManagementPageContainer(bridgeContainer);
            _brushManagementPageContainer.PreviewKeyDown += new KeyEventHandler(BrushManagementPageContainerPreviewKeyDown);

            _brushManagementPopup = new AppPopup
            {
                Child = _brushManagementPageContainer,
                HorizontalOffset = 0,
                VerticalOffset = 0,
                XamlRoot = XamlUtils.RootElement
            };
        }

        private void BrushManagementPageContainerPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Escape)
            {
                // Detaching stops further Escape presses from starting another fade-out until Show
                // attaches the handler again.
                _brushManagementPageContainer.PreviewKeyDown -= BrushManagementPageContainerPreviewKeyDown;
                Hide();
            }
        }

        public void Show()
        {
            // Hide removes this subscription, so each Show and Hide pair leaves it balanced.
            _brushManagementPageContainer.HideBrushManagementPageEvent += Hide;
            // The constructor already attached this handler, so removing it first keeps it from
            // being attached twice.
            _brushManagementPageContainer.PreviewKeyDown -= BrushManagementPageContainerPreviewKeyDown;
            _brushManagementPageContainer.PreviewKeyDown += BrushManagementPageContainerPreviewKeyDown;

            _brushManagementPopup.IsOpen = true;
            ViewNotifications.Notify("MODAL_ELEMENT_OPENED_NOTIFICATION", _brushManagementPopup);
            _brushManagementPopup.PopupElement.AnimateDoubleProperty(
                "(UIElement.Opacity)",
                0, 1,
                200
            ).Begin();
        }

        private void Hide()
        {
            _brushManagementPageContainer.HideBrushManagementPageEvent -= Hide;

            var storyboard = _brushManagementPopup.PopupElement.AnimateDoubleProperty(
                "(UIElement.Opacity)",
                1, 0,
                200
            );
            // The popup stays open until the fade-out ends, so closing, notifying and raising the
            // closed event all wait for the animation.
            storyboard.Completed += (sender, e) =>
            {
                _brushManagementPopup.IsOpen = false;
                ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", _brushManagementPopup);
                BrushManagementPopupClosedEvent?.Invoke();
            };
            storyboard.Begin();
        }
    }
}
