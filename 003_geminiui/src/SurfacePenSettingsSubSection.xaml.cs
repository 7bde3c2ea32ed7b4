/*
 * Lets the user choose what the pen's top button does and opens the pressure curve editor. The
 * constructor fills the dropdown and hooks Loaded and Unloaded. Each load copies the stored
 * setting into the dropdown and sets the editor button's visibility, and only then attaches the
 * selection handler, so that programmatic selection is not written back. Each unload detaches the
 * handler again. The data source and the delegate are held weakly, so any call whose target is
 * gone is skipped.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    /// <summary>
    /// Input settings, pen section: what the pen's top button does, and the way to the pressure
    /// curve editor where the global pressure curve is available.
    /// </summary>
    public sealed partial class SurfacePenSettingsSubSection : UserControl
    {
        /// <summary>
        /// Held weakly so this view does not keep the settings owner alive; each use must succeed
        /// at TryGetTarget first.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;

        public SurfacePenSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate)
        {
            InitializeComponent();
            _appSettingsDataSource = appSettingsDataSource;
            _appSettingsDelegate = appSettingsDelegate;
            // Item order follows StylusTopButtonSetting: the selected index is the enum value.
            AppSettingsPanel.AddListViewItemToDropDown(_stylusTopButtonDropDown, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_SETTING_ERASER"));
            AppSettingsPanel.AddListViewItemToDropDown(_stylusTopButtonDropDown, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_SETTING_ERASE_WITH_BRUSH"));
            Loaded += OnSurfacePenSettingsSubSectionLoaded;
            Unloaded += OnSurfacePenSettingsSubSectionUnLoaded;
        }

        private void OnSurfacePenSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource dataSource))
            {
                // The enum value is used directly as the index: a stored value of 1 selects the
                // second item added in the constructor.
                _stylusTopButtonDropDown.SelectedIndex = (int)dataSource.GetStylusTopButtonSetting();
                _adjustPressureSensitivityButton.Visibility = dataSource.GlobalStylusPressureCurveAvailable() ? Visibility.Visible : Visibility.Collapsed;
            }
            // Attached after the index above is set, and attached even when the data source is
            // gone.
            _stylusTopButtonDropDown.SelectionChanged += OnStylusTopButtonSelectionChanged;
        }

        private void OnSurfacePenSettingsSubSectionUnLoaded(object sender, RoutedEventArgs e)
        {
            _stylusTopButtonDropDown.SelectionChanged -= OnStylusTopButtonSelectionChanged;
        }

        private void OnStylusTopButtonSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource dataSource))
            {
                // Reverse of the load mapping: the selected index is cast back to the enum and
                // stored.
                dataSource.SetStylusTopButtonSetting((StylusTopButtonSetting)((SpectrumDropdownMenu)sender).SelectedIndex);
            }
        }

        private void AdjustPressureSensitivityClicked(object sender, RoutedEventArgs e)
        {
            if (_appSettingsDelegate.TryGetTarget(out IAppSettingsDelegate appSettingsDelegate))
            {
                appSettingsDelegate.AdjustPressureSensitivity(sender);
            }
        }
    }
}
