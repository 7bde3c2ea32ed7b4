/*
 * Hosts an asset refresh button with a loading animation and keeps both in step with app-wide
 * notifications. While loaded, the control listens on two notification keys: one payload sets
 * whether the button is enabled, the other whether the spinner shows. Each change goes through a
 * property that raises PropertyChanged only when the value actually differs. Clicking the button
 * publishes a refresh request instead of doing the work here, so another listener reports the
 * spinning and enabled states back.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;

using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Management.Deployment;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;

namespace gemini_ui
{
  public sealed partial class RefreshAssetsButton : Microsoft.UI.Xaml.Controls.UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Both flags start false, so the button is reported disabled and not spinning until a
        /// notification arrives.
        /// </summary>
        private bool _isButtonEnabled = false;
        private bool _isSpinning = false;

        public RefreshAssetsButton()
        {
            this.InitializeComponent();
            this.Loaded += (sender, e) =>
            {
                // The animation is started on every Loaded and is never stopped in this class.
                _refreshLoader.BeginAnimation(Microsoft.UI.Xaml.Media.Animation.RepeatBehavior.Forever);
                ViewNotifications.Subscribe("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", RefreshButtonShowSpinnerHandler);
                ViewNotifications.Subscribe("REFRESH_BUTTON_ENABLE_NOTIFICATION", EnableRefreshButtonHandler);
            };
            this.Unloaded += (sender, e) =>
            {
                // Mirrors the Loaded subscriptions with the same keys and the same handler
                // methods.
                ViewNotifications.UnSubscribe("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", RefreshButtonShowSpinnerHandler);
                ViewNotifications.UnSubscribe("REFRESH_BUTTON_ENABLE_NOTIFICATION", EnableRefreshButtonHandler);
            };
        }

        private bool IsButtonEnabled
        {
            get => _isButtonEnabled;
            set
            {
                // Comparing first means a repeated value raises no event; two enable notifications
                // carrying true raise PropertyChanged once.
                if (IsButtonEnabled != value)
                {
                    _isButtonEnabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsButtonEnabled)));
                }
            }
        }

        private bool IsSpinning
        {
            get => _isSpinning;
            set
            {
                if (IsSpinning != value)
                {
                    _isSpinning = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSpinning)));
                }
            }
        }

        private void EnableRefreshButtonHandler(object isEnabledBool)
        {
            // Payloads that are not a bool, null included, are ignored and leave the current state
            // unchanged.
            if (isEnabledBool is bool)
            {
                bool isEnabled = (bool)isEnabledBool;
                this.IsButtonEnabled = isEnabled;
            }
        }

        private void RefreshButtonShowSpinnerHandler(object isRefreshingBool)
        {
            if (isRefreshingBool is bool)
            {
                bool isRefreshing = (bool)isRefreshingBool;
                this.IsSpinning = isRefreshing;
                // Focus is requested whenever the payload is false, even if the spinner was
                // already off.
                if(!this.IsSpinning)
                {
                    this._refreshButton.Focus(Microsoft.UI.Xaml.FocusState.Programmatic);
                }
            }
        }

        private void RefreshButtonClicked(object sender, RoutedEventArgs e)
        {
          // Sends the request with no payload; this control's own state changes only through the
          // two subscribed notifications.
          ViewNotifications.Notify("REFRESH_ASSETS_NOTIFICATION");
        }
    }
}
