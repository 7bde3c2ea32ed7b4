/*
 * Displays one transient message with an optional icon, progress ring and colored background,
 * fading it in and out with storyboards. ShowToast asks the owner, through the addRemoveToastChild
 * delegate, to place the view and then fades it in. When the fade-in completes, it schedules the
 * fade-out after the toast's duration unless that duration is the persistent value. When the
 * fade-out completes, it asks the owner to remove the view. The _isFadingOut flag blocks a second
 * fade-out and is cleared whenever a toast is shown again, its duration is reset, or its fade-out
 * finishes. The identifier lets callers find, refresh or replace a showing toast.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.UI;

namespace gemini_ui
{
    public sealed partial class ToastView : UserControl
    {
        /// <summary>
        /// Invoked with add true and the configured vertical offset when a toast is shown. It is
        /// invoked with add false, leaving the offset at its default, once the fade-out has
        /// finished.
        /// </summary>
        public delegate void AddRemoveToastChild(ToastView toast, bool add, double verticalOffset = 0.0);
        public AddRemoveToastChild addRemoveToastChild { get; set; }
        public const int kPersistentToast = -1;
        DoubleAnimation _fadeInDoubleAnimation;
        DoubleAnimation _fadeOutDoubleAnimation;
        Storyboard _fadeIn;
        Storyboard _fadeOut;
        int _duration;
        bool _isFadingOut;
        string _identifier;
        double _verticalOffset;
        bool _validAcrossApp;

        /// <summary>
        /// Returns a new brush on each call. Red, green and gray map to their theme colors, and
        /// every other value falls through to blue.
        /// </summary>
        private SolidColorBrush BackgroudColorToSolidColor(ToastItem.ToastBackgroundColor toastBackgroundColor)
        {
            if (toastBackgroundColor == ToastItem.ToastBackgroundColor.kToastBackgroundRed)
            {
                return new SolidColorBrush() { Color = (Color)Application.Current.Resources["SpectrumRed600"]};
            }
            else if (toastBackgroundColor == ToastItem.ToastBackgroundColor.kToastBackgroundGreen)
            {
                return new SolidColorBrush() { Color = (Color)Application.Current.Resources["SpectrumGreen400"]};
            }
            else if (toastBackgroundColor == ToastItem.ToastBackgroundColor.kToastBackgroundGray)
            {
                return new SolidColorBrush() { Color = (Color)Application.Current.Resources["SpectrumGray700"]};
            }

            return new SolidColorBrush() { Color = (Color)Application.Current.Resources["SpectrumBlue500"]};
        }

        public ToastView(double verticalOffset, bool validAcrossApp)
        {
            InitializeComponent();

            // Both fades take 200 ms with sine easing. The fade-in's From value is rewritten
            // before each start.
            _fadeInDoubleAnimation = AnimationExtensions.createDoubleAnimation(
                    this,
                    "Opacity",
                    0.0,
                    1.0,
                    200,
                    new SineEase());

            _fadeOutDoubleAnimation = AnimationExtensions.createDoubleAnimation(
                this,
                "Opacity",
                1.0,
                0.0,
                200,
                new SineEase());

            _fadeIn = new Storyboard();
            _fadeOut = new Storyboard();
            _fadeIn.Children.Add(_fadeInDoubleAnimation);
            _fadeOut.Children.Add(_fadeOutDoubleAnimation);

            _isFadingOut = false;
            _identifier = "";
            _verticalOffset = verticalOffset;
            _validAcrossApp = validAcrossApp;

            // Ties the hide timer to the end of the fade-in. With the 2000 ms default, a toast
            // fades in for 200 ms, stays fully visible for 2000 ms, then fades out for 200 ms.
            _fadeIn.Completed += (s, a) =>
            {
                if(_duration != kPersistentToast)
                {
                    HideToast(_duration);
                }
            };

            _fadeOut.Completed += (d, g) =>
            {
                _isFadingOut = false;
                // Does nothing when no owner delegate is set.
                addRemoveToastChild?.Invoke(this, false);
            };
        }

        public bool CheckIdentifier(string identifier)
        {
            return identifier == _identifier;
        }

        public bool IsFadingOut()
        {
            return _isFadingOut;
        }

        public bool IsValidAcrossApp()
        {
            return _validAcrossApp;
        }
        public void ShowToast(string identifier, string text, string imageUri, int duration, ToastItem.ToastBackgroundColor backgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundBlue, bool progressRingVisible = false)
        {
            _identifier = identifier;
            addRemoveToastChild?.Invoke(this, true, _verticalOffset);

            _duration = duration;
            // Stopping both storyboards lets a toast that is still fading in or out be shown again
            // from a known state. The flag is cleared so a later HideToast is accepted.
            _fadeIn.Stop();
            _fadeOut.Stop();
            _isFadingOut = false;

            Opacity = 0;
            Visibility = Visibility.Visible;

            ApplyToastViewTemplate(text, imageUri, backgroundColor, progressRingVisible);
            // Reset to 0 because ResetDuration may have left the fade-in starting from 1.0.
            _fadeInDoubleAnimation.From = 0.0;
            _fadeIn.Begin();

            // force narrator to announce the new message contents of the toast to this element.
            AutomationPeer peer = FrameworkElementAutomationPeer.FromElement(ToastMessage);
            if (peer != null)
            {
                // LiveRegionChanged makes screen readers announce the new text. The peer is
                // checked because FromElement returns null when no peer exists for the message
                // element.
                peer.RaiseAutomationEvent(AutomationEvents.LiveRegionChanged);
            }
        }

        /// <summary>
        /// Restarts the timeout without a visible flicker: the fade-in replays from full opacity,
        /// and its completion schedules the fade-out again with the full duration, cancelling any
        /// fade-out in progress.
        /// </summary>
        public void ResetDuration()
        {
            _fadeIn.Stop();
            _fadeOut.Stop();
            _isFadingOut = false;
            _fadeInDoubleAnimation.From = 1.0;
            _fadeIn.Begin();
        }


        /// <summary>
        /// Changes only the identifier and the text. The icon, ring, background and hide timer are
        /// left as they are.
        /// </summary>
        public void UpdateContent(string identifier, string text)
        {
            this._identifier = identifier;
            ToastMessage.Text = text;
        }

        void ApplyToastViewTemplate(string text, string imageUri, ToastItem.ToastBackgroundColor backgroundColor, bool progressRingVisible)
        {

            // Layout Rules for Toast taken into account when controlling Visibility here.
            // If Text or Image isn't defined but Progress Ring is, realign everything so Progress ring becomes the leftmost element
            // If only one or two attributes are defined in ToastView, the elements will be nicely aligned (progress ring on left, Image in middle, text on right)
            if (progressRingVisible)
            {
                // With the ring shown, the text is placed right of the ring. Otherwise it is placed
                // back right of the icon.
                RelativePanel.SetRightOf(ToastMessage, ProgressRing);
                ProgressRing.Visibility = Visibility.Visible;
            }
            else
            {
                RelativePanel.SetRightOf(ToastMessage, ToastIcon);
                ProgressRing.Visibility = Visibility.Collapsed;
            }

            if (imageUri != null)
            {
                // The Uri constructor throws UriFormatException for a relative or malformed
                // string, so imageUri must be an absolute URI.
                ToastIcon.UriSource = new Uri(imageUri);
                ToastIcon.Visibility = Visibility.Visible;
            }
            else
            {
                ToastIcon.Visibility = Visibility.Collapsed;
            }

            // Null text collapses the message element. Otherwise the new text replaces the
            // previous one.
            if (text != null)
            {
                ToastMessage.Text = text;
                ToastMessage.Visibility = Visibility.Visible;
            }
            else
            {
                ToastMessage.Visibility = Visibility.Collapsed;
            }

            RootGrid.Background = BackgroudColorToSolidColor(backgroundColor);
        }

        /// <summary>
        /// The duration, in milliseconds, delays the start of the fade-out through BeginTime. The
        /// default of 0 starts it at once.
        /// </summary>
        public void HideToast(int duration = 0)
        {
            // If the toast is already fading out, don't allow it to start fading again.
            if (_isFadingOut)
            {
                return;
            }

            // The flag is set before Begin, so callers checking IsFadingOut see the toast as
            // leaving during the delay as well as during the fade.
            _isFadingOut = true;
            _fadeOut.BeginTime = TimeSpan.FromMilliseconds(duration);
            _fadeOut.Begin();
        }
    }
}
