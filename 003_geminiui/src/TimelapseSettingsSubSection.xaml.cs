/*
 * Provides the timelapse settings control with two dropdowns, one for quality and one for maximum
 * resolution. The constructor fills both dropdowns once. Each time the control loads, it attaches
 * the selection handlers and sets each dropdown from the settings data source. Unloading detaches
 * the handlers again, so a control that is loaded more than once does not stack duplicate
 * subscriptions. A selection change writes the chosen index back, cast straight to the matching
 * enum. Because of that cast, the item order must follow the enum's integer values.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml.Controls;
using System;
using Windows.Storage;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;

namespace gemini_ui
{
    public sealed partial class TimelapseSettingsSubSection : UserControl
    {
        /// <summary>
        /// Weak reference to the settings source; when its target is gone, nothing is read or
        /// written.
        /// </summary>
        WeakReference<IAppSettingsDataSource>? _appSettingsDataSource;
        public TimelapseSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource)
        {
            this.InitializeComponent();
            _appSettingsDataSource = appSettingsDataSource;
            // Items are added once here rather than on Loaded, so reloading does not duplicate
            // them.
            LoadViewElements();

            this.Loaded += OnTimelapseSettingsSubSectionLoaded;
            this.Unloaded += OnTimelapseSettingsSubSectionUnLoaded;
        }
        private void LoadViewElements()
        {
            //Choose timelapse Quality
            AppSettingsPanel.AddListViewItemToDropDown(_qualityDropDown, LocalizationUtils.GetLocalizedString("GEMUI_TIMELAPSE_SETTINGS_QUALITY_LOW"));
            // The order matters because the index becomes the enum value. For example, picking the
            // third item, HIGH, gives index 2, which is stored as TimelapseQuality 2.
            AppSettingsPanel.AddListViewItemToDropDown(_qualityDropDown, LocalizationUtils.GetLocalizedString("GEMUI_TIMELAPSE_SETTINGS_QUALITY_MEDIUM"));
            AppSettingsPanel.AddListViewItemToDropDown(_qualityDropDown, LocalizationUtils.GetLocalizedString("GEMUI_TIMELAPSE_SETTINGS_QUALITY_HIGH"));

            //Choose timelapse resolution
            AppSettingsPanel.AddListViewItemToDropDown(_resolutionDropDown, LocalizationUtils.GetLocalizedString("GEMUI_TIMELAPSE_SETTINGS_RESOLUTION_ORIGINAL"));
            // There are only two resolution items, so index 0 maps to the original resolution and
            // index 1 to the second value.
            AppSettingsPanel.AddListViewItemToDropDown(_resolutionDropDown, LocalizationUtils.GetLocalizedString("GEMUI_TIMELAPSE_SETTINGS_RESOLUTION_HIGH_UWP"));
        }

        private void OnTimelapseSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            //Set up Listener
            _qualityDropDown.SelectionChanged += OnQualitySelectionChanged;
            _resolutionDropDown.SelectionChanged += OnResolutionSelectionChanged;
            //Handle initial state
            if (_appSettingsDataSource!.TryGetTarget(out IAppSettingsDataSource? settingsDataSource))
            {
                gemini_uwp_bridge.TimelapseQuality timelapseQuality = settingsDataSource.GetTimelapseQuality();
                // The enum's integer value is used as the selected index, which is the reverse of
                // the cast in the handlers.
                _qualityDropDown.SelectedIndex = (int)timelapseQuality;
                gemini_uwp_bridge.TimelapseMaxResolution timelapseMaxResolution = settingsDataSource.GetTimelapseMaxResolution();
                _resolutionDropDown.SelectedIndex = (int)timelapseMaxResolution;
            }
        }
        private void OnTimelapseSettingsSubSectionUnLoaded(object sender, RoutedEventArgs e)
        {
            // Pairs with the subscriptions in the Loaded handler.
            _qualityDropDown.SelectionChanged -= OnQualitySelectionChanged;
            _resolutionDropDown.SelectionChanged -= OnResolutionSelectionChanged;
        }

        private void OnQualitySelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_appSettingsDataSource!.TryGetTarget(out IAppSettingsDataSource? settingsDataSource))
            {
                // The new value is read from the sender's SelectedIndex, not from the event
                // arguments.
                var quality = (gemini_uwp_bridge.TimelapseQuality)(sender as SpectrumDropdownMenu)!.SelectedIndex;
                settingsDataSource.SetTimelapseQuality(quality);
            }
        }
        private void OnResolutionSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_appSettingsDataSource!.TryGetTarget(out IAppSettingsDataSource? settingsDataSource))
            {
                var resolution = (gemini_uwp_bridge.TimelapseMaxResolution)(sender as SpectrumDropdownMenu)!.SelectedIndex;
                settingsDataSource.SetTimelapseMaxResolution(resolution);
            }
        }
    }
}
