namespace gemini_ui
{
    using CommunityToolkit.WinUI.UI.Controls;
    using Microsoft.UI.Text;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Media;
    using System;

    /// <summary>
    /// What's New settings sub section.
    /// </summary>
    public sealed partial class WhatsNewSettingsSubSection : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Reference to the app settings data source.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;

        /// <summary>
        /// Reference to the app settings delegate.
        /// </summary>
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;

        /// <summary>
        /// Initializes a new instance of the <see cref="WhatsNewSettingsSubSection"/> class.
        /// </summary>
        /// <param name="appSettingsDataSource">Reference to the app settings data source.</param>
        /// <param name="appSettingsDelegate">Reference to the app settings delegate.</param>
        public WhatsNewSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate)
        {
            this.InitializeComponent();
            // Both dependencies are held weakly, so this control does not keep its owner alive.
            // Once they are collected, the clicks and plan updates do nothing.
            this._appSettingsDataSource = appSettingsDataSource;
            this._appSettingsDelegate = appSettingsDelegate;

            // Subscription and label setup wait for Loaded, so they run each time the control
            // enters the tree.
            this.Loaded += this.WhatsNewSettingsSubSectionLoaded;
            this.Unloaded += this.WhatsNewSettingsSubSectionUnloaded;
        }

        /// <summary>
        /// WhatsNewSettingsSubSection Loaded setup.
        /// - Load and replace localized labels for what's new.
        /// - Adding event listener to see if current user is paid or not.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event args.</param>
        private void WhatsNewSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            // Start with the assumption that the user is paid
            bool isPaid = true;

            // Default all UI elements to paid features
            // This will at least load the correct UI in downstream methods (so it doesn't jitter)
            // when the AppSettingsDataSource exists
            if (this._appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource appSettingsDataSource))
            {
                // The subscription is made only when the data source is still alive. Loaded and
                // Unloaded can each fire more than once, and each Loaded adds one handler that the
                // next Unloaded removes.
                isPaid = appSettingsDataSource.IsPaidUser();
                appSettingsDataSource.IsPaidUserUpdatedEvent += this.IsPaidUpdated;
            }

            // The lines are joined in the order 2, 3, 4, 1, 5, so the numbers in the keys do not
            // match the display order. Keep this sequence unless the resources are renumbered.
            string baseMessage = LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_WHATS_NEW_DESC_LINE_2")
                + LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_WHATS_NEW_DESC_LINE_3")
                + LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_WHATS_NEW_DESC_LINE_4")
                + LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_WHATS_NEW_DESC_LINE_1")
                + LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_WHATS_NEW_DESC_LINE_5");

            // New Line Replacement
            this._whatsNewDescriptionTextblock.Text = baseMessage.Replace("\\n", System.Environment.NewLine).Replace("\\", "");

            // Update UI for paid or unpaid
            this.IsPaidUpdated(isPaid);
        }

        /// <summary>
        /// WhatsNewSettingsSubSection Unloaded setup.
        /// - Remove event listener for "IsPaidUpdated".
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event args.</param>
        private void WhatsNewSettingsSubSectionUnloaded(object sender, RoutedEventArgs e)
        {
            if (this._appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource appSettingsDataSource))
            {
                // This removal is the counterpart of the subscription in Loaded. If the data
                // source was already collected, nothing is removed.
                appSettingsDataSource.IsPaidUserUpdatedEvent -= this.IsPaidUpdated;
            }
        }

        /// <summary>
        /// IsPaidUpdated when user plan status is updated.
        /// Update various button and text visibility.
        /// </summary>
        /// <param name="isPaid">isPaid current user status.</param>
        private void IsPaidUpdated(bool isPaid)
        {
            // Update Premium Features View Visibility
            this._viewPremiumFeatures.Visibility = (isPaid ? Visibility.Visible : Visibility.Collapsed);

            // Update Premium Features Button TabStop if visible
            if (this._viewPremiumFeatures.Visibility == Visibility.Visible)
            {
                // Only the inner text is collapsed, and the button itself keeps its visibility.
                // IsTabStop is set to true here and is never set back to false in this class.
                this._viewPremiumFeaturesButton.IsTabStop = true;
            }
        }

        /// <summary>
        /// Event called when upcoming features link is clicked.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event args.</param>
        private void UpcomingFeaturesClicked(object sender, RoutedEventArgs e)
        {
            if (this._appSettingsDelegate.TryGetTarget(out IAppSettingsDelegate appSettingsDelegate))
            {
                appSettingsDelegate.ShowUpcomingFeaturesPopup(sender);
            }
        }

        /// <summary>
        /// Event called when the view premium features link is clicked.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event args.</param>
        private void ViewPremiumFeaturesClicked(object sender, RoutedEventArgs e)
        {
            if (this._appSettingsDelegate.TryGetTarget(out IAppSettingsDelegate appSettingsDelegate))
            {
                // The source identifier string is passed through unchanged.
                appSettingsDelegate.ViewPremiumFeatures("app-settings:about:view-premium-features", sender);
            }
        }
    }
}
