/*
 * Shows toolbar-position and color-theme dropdowns for the app settings panel and keeps them in
 * step with the settings source. The constructor fills both dropdowns. On each Loaded, the stored
 * values are copied into the selections before the change handlers are attached, so this initial
 * sync does not write back; Unloaded detaches the handlers again. Both settings objects are held
 * through weak references, so each use first checks that its target is still alive and otherwise
 * skips it. A theme change is stored and also passed to the delegate so the app can apply it.
 */
using System;
using Microsoft.UI.Xaml.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui
{
    public sealed partial class InterfaceSettingsSubSection : UserControl
    {
        /// <summary>
        /// Held weakly so this control does not keep the settings source alive; it may already be
        /// collected when any handler runs.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;

        public InterfaceSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate)
        {
            InitializeComponent();
            _appSettingsDataSource = appSettingsDataSource;
            _appSettingsDelegate = appSettingsDelegate;
            LoadViewElements();

            // Runs on every load, so a control that is reloaded resyncs from the source and
            // re-attaches the handlers that Unloaded removed.
            this.Loaded += (sender, e) =>
            {
                if (_appSettingsDataSource.TryGetTarget(out var dataSource))
                {
                    // Each enum value is used directly as an item index, so the enum's numeric
                    // order has to follow the order items are added in LoadViewElements.
                    _toolbarPositionDropDown.SelectedIndex = (int)dataSource.GetToolbarPosition();
                    _appColorThemeDropDown.SelectedIndex = (int)dataSource.GetAppColorTheme();
                }

                _toolbarPositionDropDown.SelectionChanged += OnToolbarPositionSelectionChanged;
                _appColorThemeDropDown.SelectionChanged += OnAppColorThemeSelectionChanged;
            };

            this.Unloaded += (sender, e) =>
            {
                _toolbarPositionDropDown.SelectionChanged -= OnToolbarPositionSelectionChanged;
                _appColorThemeDropDown.SelectionChanged -= OnAppColorThemeSelectionChanged;
            };
        }

        /// <summary>
        /// Loads the view elements.
        /// </summary>
        private void LoadViewElements()
        {
            // The order of these calls defines the index mapping used when SelectedIndex is cast
            // to and from ToolbarPosition and AppColorTheme.
            AppSettingsPanel.AddListViewItemToDropDown(_toolbarPositionDropDown, LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_INTERFACE_SETTING_TOOLBAR_LEFT"));
            AppSettingsPanel.AddListViewItemToDropDown(_toolbarPositionDropDown, LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_INTERFACE_SETTING_TOOLBAR_RIGHT"));

            // The use-system-setting item comes first and is added only when the source is
            // reachable. When present it takes index 0 and light and dark follow at 1 and 2;
            // without it, light is index 0.
            if (_appSettingsDataSource.TryGetTarget(out var dataSource))
            {
                AppSettingsPanel.AddListViewItemToDropDown(_appColorThemeDropDown, LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_INTERFACE_SETTING_THEME_USE_SYSTEM_SETTING"));
            }

            AppSettingsPanel.AddListViewItemToDropDown(_appColorThemeDropDown, LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_INTERFACE_SETTING_THEME_LIGHT"));
            AppSettingsPanel.AddListViewItemToDropDown(_appColorThemeDropDown, LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_INTERFACE_SETTING_THEME_DARK"));
        }

        /// <summary>
        /// Handles the selection changed event of the _toolbarPositionDropDown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnToolbarPositionSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out var dataSource))
            {
                // The sender is treated as the dropdown, and its index is converted straight to
                // the enum.
                var selectedToolbarPosition = (ToolbarPosition)(sender as SpectrumDropdownMenu).SelectedIndex;
                dataSource.SetToolbarPosition(selectedToolbarPosition);
            }
        }

        /// <summary>
        /// Handles the selection changed event of the _appColorThemeDropDown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnAppColorThemeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GeminiEventSource.LogPanelOpenEvent();

            // Fallback for when the source has been collected: the delegate is then still told to
            // switch to Light.
            var selectedAppTheme = AppColorTheme.Light;
            if (_appSettingsDataSource.TryGetTarget(out var dataSource))
            {
                selectedAppTheme = (AppColorTheme)(sender as SpectrumDropdownMenu).SelectedIndex;
                dataSource.SetAppColorTheme(selectedAppTheme);
            }

            // The delegate is notified whether or not the source was reached, so the shown theme
            // can change even when nothing was stored.
            if (_appSettingsDelegate.TryGetTarget(out var appSettingsDelegate))
            {
                appSettingsDelegate.ChangeAppColorThemeTo(selectedAppTheme);
            }
        }
    }
}
