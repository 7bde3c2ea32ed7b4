/*
 * Wraps a popup shown as a toast, forwarding its horizontal offset, content and hiding. It also
 * keeps a target vertical offset and an animating flag, which callers read and set.
 */
using gemini_ui;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    public class ToastPopup
    {
        readonly AthenaPopup _toastPopup;

        public ToastPopup(AthenaPopup popup, double verticalOffset)
        {
            _toastPopup = popup;
            VerticalOffsetAnimationComplete = verticalOffset;
        }

        public double HorizontalOffset
        {
            get { return _toastPopup.HorizontalOffset; }
            set { _toastPopup.HorizontalOffset = value; }
        }

        public double VerticalOffsetAnimationComplete { get; set; }

        public bool IsAnimating { get; set; }

        public AthenaPopup Popup
        {
            get { return _toastPopup; }
        }

        public ToastView ToastView
        {
            // Null when the popup content is not a ToastView.
            get { return _toastPopup.PopupContent as ToastView; }
        }

        public void Hide()
        {
            _toastPopup.Hide();
        }
    }
}
