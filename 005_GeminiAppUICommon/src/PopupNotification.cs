using gemini_ui;

namespace GeminiAppUICommon
{
    public enum ActivePopupNotificationType
    {
        simpleNotificationPanelPopup
    }

    /// <summary>
    /// A short message for the user. A simple notification panel shows as an alert toast through
    /// the page's toast manager.
    /// </summary>
    public sealed class PopupNotification
    {
        private readonly string _text;

        public ActivePopupNotificationType ActivePopupNotificationType { get; set; }

        public PopupNotification(string text)
        {
            _text = text;
        }

        public void ShowPopUpNotification()
        {
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateToastWithText(_text, true));
        }
    }
}
