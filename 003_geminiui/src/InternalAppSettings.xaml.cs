/*
 * Drives an internal settings panel where a feature level is picked from a dropdown or single
 * feature flags are toggled. The constructor fills the dropdown from the level enum's names, then
 * reads the flag list and the current level from the weakly held data source. Toggling a flag
 * sends it to the delegate and moves the dropdown to the Custom position. Picking any other level
 * sends it to the delegate, reloads the flags and raises PropertyChanged so that bindings read the
 * list again.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace gemini_ui {
    public sealed partial class InternalAppSettings : UserControl, INotifyPropertyChanged {
        /// <summary>
        /// Weak references let this panel use the data source and delegate without keeping them
        /// alive; once a target is collected, every call that needs it is skipped.
        /// </summary>
        private WeakReference<IAppSettingsDataSource>? _appSettingsDataSource;
        private WeakReference<IAppSettingsDelegate>? _appSettingsDelegate;

        private IEnumerable<FlagListItem> _flags;
        public event PropertyChangedEventHandler PropertyChanged;

        public InternalAppSettings(WeakReference<IAppSettingsDataSource>? appSettingsDataSource, WeakReference<IAppSettingsDelegate>? appSettingsDelegate) {
            this.InitializeComponent();
            Loaded += InternalAppSettingsLoaded;
            Unloaded += InternalAppSettingsUnloaded;

            // Enum.GetNames returns names in ascending value order, and
            // FeatureLevelSelectionChanged casts the selected index straight back to the enum, so
            // item position must match the enum's numeric value.
            var featureLevelStrings = Enum.GetNames(typeof(InternalAppSettingsFeatureLevel));
            foreach(var level in featureLevelStrings) {
                var dropdownMenuItem = new SpectrumSelectorListViewItem {
                    Content = level
                };
                _featureLevelDropdown.Items.Add(dropdownMenuItem);
            }

            _appSettingsDataSource = appSettingsDataSource;
            _appSettingsDelegate = appSettingsDelegate;
            if(_appSettingsDataSource.TryGetTarget(out var dataSource)) {
                _flags = dataSource.AllFeatureFlags();

                // Any availability override means the flags no longer match a preset level, so the
                // dropdown shows index 0, the Custom position, whatever level is stored.
                if(dataSource.HasFeatureAvailabilityOverrides()) {
                    _featureLevelDropdown.SelectedIndex = 0;

                } else {
                    switch(dataSource.FeatureLevel()) {
                        case InternalAppSettingsFeatureLevel.Custom:
                            _featureLevelDropdown.SelectedIndex = 0;
                            break;

                        case InternalAppSettingsFeatureLevel.Internal:
                            _featureLevelDropdown.SelectedIndex = 1;
                            break;

                        case InternalAppSettingsFeatureLevel.Prerelease:
                            _featureLevelDropdown.SelectedIndex = 2;
                            break;

                        case InternalAppSettingsFeatureLevel.Retail:
                            _featureLevelDropdown.SelectedIndex = 3;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The toggle handler is attached only while the control is in the visual tree and removed
        /// on unload, so the flag list holds no handler after the panel leaves.
        /// </summary>
        void InternalAppSettingsLoaded(object sender, RoutedEventArgs e) {
            this.Focus(FocusState.Programmatic);
            _flagList.FlagToggled += FlagListToggled;
        }

        void InternalAppSettingsUnloaded(object sender, RoutedEventArgs e) {
            _flagList.FlagToggled -= FlagListToggled;
        }

        void FlagListToggled(string identifier, bool value) {
            if(_appSettingsDelegate.TryGetTarget(out var appSettingsDelegate)) {
                appSettingsDelegate.FeatureFlagToggled(identifier, value);
                // A hand-toggled flag no longer matches a preset level, so the dropdown moves to
                // index 0, the Custom position.
                _featureLevelDropdown.SelectedIndex = 0;
            }
        }

        void FeatureLevelSelectionChanged(object sender, SelectionChangedEventArgs e) {
            if(sender is SpectrumDropdownMenu dropdownMenu && _appSettingsDelegate.TryGetTarget(out var appSettingsDelegate)) {
                var featureLevel = (InternalAppSettingsFeatureLevel)dropdownMenu.SelectedIndex;
                // Custom is not sent to the delegate, so the flags as toggled stay as they are.
                if(featureLevel == InternalAppSettingsFeatureLevel.Custom) {
                    // Keep the local state, but don't do anything
                    return;
                }

                appSettingsDelegate.FeatureLevelSelected(featureLevel);

                if(_appSettingsDataSource.TryGetTarget(out var dataSource)) {
                    _flags = dataSource.AllFeatureFlags();
                    // The event names the _flags field, so only a binding on that name reads the
                    // reloaded list.
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(_flags)));
                }
            }
        }
    }
}
