using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using System;

namespace gemini_ui
{
    public sealed partial class LegalSettingsSubSection : UserControl
    {
        /// <summary>
        /// Held weakly, so every use goes through TryGetTarget and quietly does nothing once the
        /// source is gone.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource = null;

        public LegalSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource)
        {
            // Must run before LoadViewElements, because it creates the named dropdown and text
            // block that method fills.
            this.InitializeComponent();
            _appSettingsDataSource = appSettingsDataSource;

            LoadViewElements();

            // The Loaded and Unloaded pair adds and removes the selection handler, so the handler
            // stays attached only while the control is loaded.
            this.Loaded += OnLegalSettingsSubSectionLoaded;
            this.Unloaded += OnLegalSettingsSubSectionUnLoaded;
        }

        private void OnLegalSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            _preferenceForSendingCrashLogsDropDown.SelectionChanged += OnPreferenceForSendingCrashLogsChanged;

            IAppSettingsDataSource appSettingsDataSource;
            if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
            {
                // Relies on the item order from LoadViewElements: index 0, 1 and 2 must equal the
                // enum's underlying values.
                _preferenceForSendingCrashLogsDropDown.SelectedIndex = (int)appSettingsDataSource.GetPreferenceForSendingCrashLogs();
            }
        }

        private void OnLegalSettingsSubSectionUnLoaded(object sender, RoutedEventArgs e)
        {
            _preferenceForSendingCrashLogsDropDown.SelectionChanged -= OnPreferenceForSendingCrashLogsChanged;
        }

        private void LoadViewElements()
        {
            // The order of these three calls defines the mapping from index to preference, both
            // when loading and when saving.
            AppSettingsPanel.AddListViewItemToDropDown(_preferenceForSendingCrashLogsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_CRASH_REPORT_ALWAYS"));
            AppSettingsPanel.AddListViewItemToDropDown(_preferenceForSendingCrashLogsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_CRASH_REPORT_ASK"));
            AppSettingsPanel.AddListViewItemToDropDown(_preferenceForSendingCrashLogsDropDown, LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_CRASH_REPORT_NEVER"));

            _copyrightNoticeTextBlock.Text = "© " + LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_COPYRIGHT");
        }

        private void LegalSectionSettingItemTapped(object sender, RoutedEventArgs e)
        {
            Button senderTextBlock = sender as Button;
            string linkType = senderTextBlock.Tag.ToString();
            // The Tag set on each button picks the page; an unmatched tag opens nothing.
            switch (linkType)
            {
                case "TermsOfUse":
                    // The async open is started without awaiting it, so the handler returns at
                    // once.
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_TERMS_OF_USE_URL"));
                    break;
                case "PrivacyPolicy":
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_PRIVACY_POLICY_URL"));
                    break;
                case "ThirdPartyNotices":
                    AppResources.OpenURIInDefaultBrowserAsync("https://www.vendor.example/go/thirdparty");
                    break;
                case "DoNotSellMyInfo":
                    AppResources.OpenURIInDefaultBrowserAsync("https://www.vendor.example/privacy/us-rights.html");
                    break;
            }
        }

        private void OnPreferenceForSendingCrashLogsChanged(object sender, SelectionChangedEventArgs e)
        {
            IAppSettingsDataSource appSettingsDataSource;
            if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
            {
                // Reverses the mapping. For example, picking the third item (index 2) saves the
                // preference with value 2, which must be the "never" option for the labels to
                // hold.
                PreferenceForSendingCrashLogs preferenceForSendingCrashLogs = (PreferenceForSendingCrashLogs)(sender as SpectrumDropdownMenu).SelectedIndex;
                appSettingsDataSource.SetPreferenceForSendingCrashLogs(preferenceForSendingCrashLogs);
            }
        }
    }
}
