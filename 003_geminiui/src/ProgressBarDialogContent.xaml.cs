/*
 * Content control for a determinate progress dialog. The constructor fills in the title, shows or
 * collapses the image, subtitle and description depending on whether each is null, and shows the
 * cancel button only when a handler is supplied. On Loaded it sends a notification that disables
 * keyboard navigation if the cancel button is hidden, and on Unloaded it sends the notification
 * again with false. Progress goes through ProgressValue, which also stores the value so that
 * ProgressBarLoaded can apply it, rounded, once the bar loads.
 */
#nullable enable
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using System;

namespace gemini_ui
{
    public sealed partial class ProgressBarDialogContent : UserControl
    {
        public ProgressIndicatorCancelHandler? ProgressBarDialogContentCancelEvent { get; set; }
        private bool _startProgressAtZero = false;
        /// <summary>
        /// Pending value that ProgressBarLoaded applies to the bar. The ProgressValue setter
        /// overwrites it, and a zero-start request clears it.
        /// </summary>
        private double _progressValue = 0.02;

        public ProgressBarDialogContent(ProgressIndicatorCancelHandler? progressBarCancelEvent, BitmapImage? image,
                                        string titleString, string? subtitleString, string? descriptionString,
                                        bool startProgressAtZero
        )
        {
            InitializeComponent();

            // Set cancel event
            this.ProgressBarDialogContentCancelEvent = progressBarCancelEvent;

            // Set text values
            this._cancelButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_ACTIVITY_CANCEL");

            // Set UI Elements
            this._titleBlock.Text = titleString;

            if (image is not null)
            {
                this._image.Source = image;
                this._image.Visibility = Visibility.Visible;
            }
            else
            {
                this._image.Visibility = Visibility.Collapsed;
            }

            if (subtitleString is not null)
            {
                this._subtitleBlock.Text = subtitleString;
                this._subtitleBlock.Visibility = Visibility.Visible;
            }
            else
            {
                this._subtitleBlock.Visibility = Visibility.Collapsed;
            }

            if (descriptionString is not null)
            {
                this._descriptionBlock.Text = descriptionString;
                this._descriptionBlock.Visibility = Visibility.Visible;
            }
            else
            {
                this._descriptionBlock.Visibility = Visibility.Collapsed;
            }

            // The bar shows 0 until ProgressBarLoaded or the ProgressValue setter assigns a value.
            this._progressBar.Value = 0.00;

            if (progressBarCancelEvent == null)
            {
                this._cancelButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                this._cancelButton.Visibility = Visibility.Visible;
            }

            this._startProgressAtZero = startProgressAtZero;
            this.Loaded += ProgressBarDialogContentLoaded;
            this.Unloaded += ProgressBarDialogContentUnloaded;
        }

        private void ProgressBarDialogContentUnloaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Notify(
                "DISABLE_KEYBOARD_NAVIGATION_NOTIFICATION",
                false
            );
        }

        private void ProgressBarDialogContentLoaded(object sender, RoutedEventArgs e)
        {
            // The flag is true only when no cancel handler was given, since that is the only case
            // where the button is collapsed.
            ViewNotifications.Notify(
                "DISABLE_KEYBOARD_NAVIGATION_NOTIFICATION",
                _cancelButton.Visibility == Visibility.Collapsed
            );
        }

        private void CancelButtonClicked(object sender, RoutedEventArgs e)
        {
            // With a null handler this does nothing. The button is collapsed in that case anyway.
            this.ProgressBarDialogContentCancelEvent?.Invoke();
        }

        // Returns or sets the TitleBlock text value
        public string ProgressBarTitleString
        {
            get { return this._titleBlock.Text; }
            set { this._titleBlock.Text = value; }
        }

        public double ProgressValue
        {
            // The getter reads the bar rather than the stored field. If the zero-start flag is
            // set, it reports 0 after loading even when a value was set before.
            get { return this._progressBar.Value; }
            set
            {
                _progressValue = value;

                this._progressBar.Value = _progressValue;
            }
        }

        /// <summary>
        /// Progress is applied on load because values set before this point are kept in the field.
        /// For example, if ProgressValue is set to 0.456 beforehand, the bar shows 0.46 here, or 0
        /// when the zero-start flag is set.
        /// </summary>
        private void ProgressBarLoaded(object sender, RoutedEventArgs e)
        {
            // When the progress bar first loads, reset it if requested by dialog show parameters
            if (_startProgressAtZero)
            {
                _progressValue = 0.00;
            }
            this._progressBar.Value = Math.Round(_progressValue, 2);
        }

        public void DisableCancelButton()
        {
            // This disables the button without hiding it, so the keyboard-navigation notification
            // is not sent again.
            this._cancelButton.IsEnabled = false;
        }
    }
}
