/*
 * Shows the feature container in a popup that fades in and out and notifies the UI when it opens
 * and closes as a modal element. Show subscribes Hide to the container's close event, opens the
 * popup, sends the opened notification and starts a fade-in; Hide unsubscribes, fades out and only
 * then closes and sends the closed notification. Pressing Escape in the container removes the key
 * handler and hides, and the popup's Closed event removes it as well.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using gemini_uwp_bridge;
using System;
using Windows.System;
using gemini_ui;

namespace GeminiAppUICommon
{
    class UpcomingFeaturesPopup
    {
        private readonly UpcomingFeaturesContainer _upcomingFeaturesContainer;
        private readonly AppPopup _upcomingFeaturesPopup;

        /// <summary>
        /// sender becomes ParentElement only when it is a UIElement; any other value, including the
        /// default null, gives a null parent.
        /// </summary>
        public UpcomingFeaturesPopup(bool showFullList, object sender = null)
        {
            _upcomingFeaturesContainer = new UpcomingFeaturesContainer(showFullList);
            _upcomingFeaturesContainer.PreviewKeyDown += UpcomingFeaturesContainerPreviewKeyDown;
           
                _upcomingFeaturesPopup = new AppPopup
                {
                    Child = _upcomingFeaturesContainer,
                    XamlRoot = XamlUtils.RootElement,
                    IsOpen = false,
                    HorizontalOffset = 0,
                    VerticalOffset = 0,
                    ParentElement = sender as UIElement
                };

                // A weak reference, so the handler stored on the popup's Closed event does not by
                // itself keep this wrapper alive.
                var weakContainer = new WeakReference<UpcomingFeaturesPopup>(this);
                _upcomingFeaturesPopup.Closed += (o, e) =>
                {
                    if (weakContainer.TryGetTarget(out var popup))
                    {
                        popup.RemoveEvents();
                    }
                };
           
        }
       
        /// <summary>
        /// Handled during the preview pass, so Escape is caught before child controls handle the
        /// key.
        /// </summary>
        private void UpcomingFeaturesContainerPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            var key = e.Key;
            if (key == VirtualKey.Escape)
            {
                RemoveEvents();
                Hide();
            }
        }

        public void Show()
        {
            // Hide removes this subscription, so each open pairs with one close handler.
            _upcomingFeaturesContainer.UpcomingFeaturesCloseButtonEvent += Hide;
            _upcomingFeaturesPopup.IsOpen = true;
            gemini_ui.ViewNotifications.Notify("MODAL_ELEMENT_OPENED_NOTIFICATION", _upcomingFeaturesPopup);
            AnimationExtensions.AnimateDoubleProperty(_upcomingFeaturesPopup.PopupElement, "(UIElement.Opacity)", 0,1, 200).Begin();
        }

        private void Hide()
        {
            _upcomingFeaturesContainer.UpcomingFeaturesCloseButtonEvent -= Hide;
            var storyboard = AnimationExtensions.AnimateDoubleProperty(_upcomingFeaturesPopup.PopupElement, "(UIElement.Opacity)", 1,0, 200);
            // The popup stays open until the fade-out completes, so its content remains on screen
            // while it fades.
            storyboard.Completed += (o, e) =>
            {
                _upcomingFeaturesPopup.IsOpen = false;
                gemini_ui.ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", _upcomingFeaturesPopup);
            };
            storyboard.Begin();
        }

        /// <summary>
        /// Detaches only the key handler; the close-event subscription is removed by Hide.
        /// </summary>
        private void RemoveEvents()
        {
            _upcomingFeaturesContainer.PreviewKeyDown -= UpcomingFeaturesContainerPreviewKeyDown;
        }
    }
}
