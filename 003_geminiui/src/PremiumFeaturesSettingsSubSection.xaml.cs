/*
 * Builds the premium-features part of the settings page in code. On Loaded it reads the paid
 * status from the data source and subscribes to its updates. It then rebuilds
 * `_premiumFeaturesStackPanel` with either a paid message and a "view" button, or a free message
 * and an upgrade button. Button presses are forwarded to the settings delegate with a source
 * string. Unloaded undoes the subscription and the button handlers. Both the data source and the
 * delegate are held through weak references, so they are used only while their targets are still
 * alive.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml.Data;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui
{
    public sealed partial class PremiumFeaturesSettingsSubSection : UserControl
    {
        /// <summary>
        /// If the target has been collected, Loaded falls back to the paid layout and nothing is
        /// subscribed.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;
        /// <summary>
        /// Kept so Unloaded can detach the handlers. Each layout pass replaces the button it
        /// creates.
        /// </summary>
        private Button _viewPremiumFeaturesText;
        private Button _upgradeButton;

        public PremiumFeaturesSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate)
        {
            this.InitializeComponent();

            _appSettingsDataSource = appSettingsDataSource;
            _appSettingsDelegate = appSettingsDelegate;

            // The data-source subscription is made on Loaded and removed on Unloaded, so it lasts
            // only while the control is in the visual tree.
            this.Loaded += PremiumFeaturesSettingsSubSectionLoaded;
            this.Unloaded += PremiumFeaturesSettingsSubSectionUnloaded;
        }

        private void PremiumFeaturesSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            // The default means the paid layout is shown whenever the data source is no longer
            // available.
            bool isPaidUser = true;

            IAppSettingsDataSource appSettingsDataSource;
            if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
            {
                isPaidUser = appSettingsDataSource.IsPaidUser();
                // Later paid-status changes call `IsPaidUpdated` to rebuild the panel.
                appSettingsDataSource.IsPaidUserUpdatedEvent += IsPaidUpdated;
            }

            // Runs whether or not the data source was reachable, so the panel is never left empty
            // after Loaded.
            IsPaidUpdated(isPaidUser);
        }

        private void PremiumFeaturesSettingsSubSectionUnloaded(object sender, RoutedEventArgs e)
        {
            IAppSettingsDataSource appSettingsDataSource;
            if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
            {
                appSettingsDataSource.IsPaidUserUpdatedEvent -= IsPaidUpdated;
            }

            // These fields stay null until the matching layout has run at least once.
            if (_viewPremiumFeaturesText != null)
            {
                _viewPremiumFeaturesText.Click -= ViewPremiumFeaturesClicked;
            }

            if (_upgradeButton != null)
            {
                _upgradeButton.Tapped -= UpgradeTapped;
            }
        }

        /// <summary>
        /// Both layouts clear the panel first, so repeated calls replace its content rather than
        /// append to it.
        /// </summary>
        private void IsPaidUpdated(bool isPaidUser)
        {
            if (isPaidUser)
            {
                this.LayoutPaidPanel();
            }
            else
            {
                this.LayoutFreePanel();
            }
        }

        private void LayoutPaidPanel()
        {
            _premiumFeaturesStackPanel.Children.Clear();
            var message = new TextBlock
            {
                Text = LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_PREMIUM_FEATURES_PAID"),
                Style = _settingsTextBlockStyle,
                TextWrapping = TextWrapping.WrapWholeWords
            };
            _premiumFeaturesStackPanel.Children.Add(message);

            _viewPremiumFeaturesText = new Button()
            {
                Content = LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_PREMIUM_FEATURES_VIEW"),
                Style = _buttonTransparentStyle,
                Margin = new Thickness(0, 15.0, 0, 0)
            };
            _viewPremiumFeaturesText.Click += ViewPremiumFeaturesClicked;

            // Set the foreground color to match settings spectrum gray (800)
            Microsoft.UI.Xaml.Data.Binding fontColorBinding = new Microsoft.UI.Xaml.Data.Binding
            {
                Path = new PropertyPath("SpectrumGray800Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };
            // The foreground comes through a binding to the `SpectrumGray800Brush` property of the
            // `ThemeManager` application resource, rather than being set as a fixed brush.
            _viewPremiumFeaturesText.SetBinding(Control.ForegroundProperty, fontColorBinding);

            _premiumFeaturesStackPanel.Children.Add(_viewPremiumFeaturesText);
        }

        private void LayoutFreePanel()
        {
            _premiumFeaturesStackPanel.Children.Clear();
            var message = new TextBlock
            {
                Text = LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_PREMIUM_FEATURES_INFO"),
                Style = _settingsTextBlockStyle,
                TextWrapping = TextWrapping.WrapWholeWords
            };
            _premiumFeaturesStackPanel.Children.Add(message);

            _upgradeButton = new SpectrumButton()
            {
                Content = LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_PREMIUM_FEATURES_UPGRADE"),
                Variant = SpectrumButtonVariant.Primary,
                Margin = new Thickness(0, 12.0, 0, 0)
            };
            _upgradeButton.Tapped += UpgradeTapped;
            _premiumFeaturesStackPanel.Children.Add(_upgradeButton);
        }

        private void UpgradeTapped(object sender, TappedRoutedEventArgs e)
        {
            IAppSettingsDelegate appSettingsDelegate;
            if (_appSettingsDelegate.TryGetTarget(out appSettingsDelegate))
            {
                // Does nothing if the delegate has been collected. The string tells the delegate
                // where the upgrade request came from.
                appSettingsDelegate.UpgradeFeatures("app-settings:account:upgrade");
            }
        }

        private void ViewPremiumFeaturesClicked(object sender, RoutedEventArgs e)
        {
            IAppSettingsDelegate appSettingsDelegate;
            if (_appSettingsDelegate.TryGetTarget(out appSettingsDelegate))
            {
                // Passes the clicked button along with the source string.
                appSettingsDelegate.ViewPremiumFeatures("app-settings:account:view-premium-features", sender);
            }
        }
    }
}
