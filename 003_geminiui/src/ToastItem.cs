/*
 * Carries the settings for one toast message. It defaults to a blue toast with no text, image or
 * identifier, a 2000 ms duration and empty replace and close lists.
 */
using System.Collections.Generic;
using Windows.Foundation;

namespace gemini_ui
{
    public class ToastItem
    {
        /// <summary>
        /// The value -1 marks a toast that never hides on its own. ToastView checks the same value
        /// before scheduling a fade-out.
        /// </summary>
        public const int kPersistentToast = -1;
        public const int kToastDuration = 2000;

        // make sure to keep up to date with gemini_uwp_bridge/WinRTToastItem.h
        public enum ToastBackgroundColor
        {
            kToastBackgroundBlue,
            kToastBackgroundGreen,
            kToastBackgroundRed,
            kToastBackgroundGray,
            /// <summary>
            /// ToastView maps any value other than red, green or gray, Dynamic included, to the
            /// blue brush.
            /// </summary>
            Dynamic
        }

        public ToastItem()
        {
            ToastText = null;
            ToastImageUri = null;
            ToastIdentifier = null;
            BackgroundColor = ToastBackgroundColor.kToastBackgroundBlue;
            ToastDuration = kToastDuration;
            ToastsToReplace = new List<string>();
            ToastsToClose = new List<string>();
        }

        public ToastItem(string text, string imageURI) : this()
        {
            ToastText = text;
            ToastImageUri = imageURI;
        }

        public string ToastText { get; set; }
        public string ToastImageUri { get; set; }
        public string ToastIdentifier { get; set; }
        public int ToastDuration { get; set; }
        public ToastBackgroundColor BackgroundColor { get; set; }
        public List<string> ToastsToClose { get; set; }
        public List<string> ToastsToReplace { get; set; }
        public bool ValidAcrossApp { get; set; }

        public bool ProgressRingVisible { get; set; }
    }
}
