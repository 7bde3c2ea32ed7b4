/*
 * Binds a toggle switch to the auto color palette generation setting of a weakly held app settings
 * data source. Each Loaded shows the stored value and then subscribes to Toggled, and each
 * Unloaded unsubscribes. A section that leaves the visual tree therefore stops writing, and a
 * later load attaches one handler again.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    /// <summary>
    /// General settings, canvas section: whether a color palette is generated automatically.
    /// </summary>
    public sealed partial class CanvasSettingsSubSection : UserControl
    {
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;

        public CanvasSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource)
        {
            InitializeComponent();
            _appSettingsDataSource = appSettingsDataSource;
            Loaded += OnCanvasSettingsSubSectionLoaded;
            Unloaded += OnCanvasSettingsSubSectionUnLoaded;
        }

        private void OnCanvasSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            // The stored state is shown before the handler attaches, so it is not written back.
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource dataSource))
            {
                _autoColorPaletteGenerationToggleSwitch.IsOn = dataSource.GetAutoColorPaletteGenerationEnabled();
            }
            _autoColorPaletteGenerationToggleSwitch.Toggled += AutoColorPaletteGenerationSwitchToggled;
        }

        private void OnCanvasSettingsSubSectionUnLoaded(object sender, RoutedEventArgs e)
        {
            // Without this detach, a second Loaded after an unload would add a second handler, and
            // each toggle would write twice.
            _autoColorPaletteGenerationToggleSwitch.Toggled -= AutoColorPaletteGenerationSwitchToggled;
        }

        private void AutoColorPaletteGenerationSwitchToggled(object sender, RoutedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource dataSource))
            {
                // IsOn is read from the field rather than from the sender. If the data source has
                // been released, the change is dropped and the switch keeps its new state.
                dataSource.SetAutoColorPaletteGenerationEnabled(_autoColorPaletteGenerationToggleSwitch.IsOn);
            }
        }
    }
}
