/*
 * A settings panel for experimental features: the constructor reads feature flags, visibility
 * choices and enable states once from a data source, and user actions are forwarded to a delegate.
 * Both collaborators are held only through weak references, so every read or call first checks
 * that the target is still alive and silently does nothing otherwise. The flag list, section
 * visibilities and enable states are cached at construction, while the placeholder text and image
 * are fetched from the data source on each access. Once loaded, the control takes focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    /// <summary>
    /// One feature flag row: the key sent back when toggled, its display text and its current
    /// state.
    /// </summary>
    public struct FlagListItem
    {
        public string Identifier { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsOn { get; set; }
    }

    public sealed partial class ExperimentalAppSettings : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Weak references mean this control does not keep its data source or delegate alive.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;

        private IEnumerable<FlagListItem> _flags;

        /// <summary>
        /// Set once in the constructor. The placeholder and the content are shown in opposite
        /// states, so exactly one of them is visible.
        /// </summary>
        private Visibility _showPlaceholder;
        private Visibility _showContent;
        private Visibility _showDeleteVectors;
        private Visibility _showFlagSection;

        /// <summary>
        /// Read from the delegate only when both the data source and the delegate are alive at
        /// construction. Otherwise they stay false.
        /// </summary>
        private bool _enableSimplifyVectors;
        private bool _enableDeleteVectors;

        /// <summary>
        /// Queried on every access rather than cached, and it falls back to an empty string once
        /// the data source has been collected.
        /// </summary>
        private string _placeholderImageSource
        {
            get
            {

                IAppSettingsDataSource appSettingsDataSource;
                if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
                {
                    return appSettingsDataSource.ExperimentalPlaceholderImageSource();
                }

                return "";
            }
        }

        private string _placeholderHeading
        {
            get
            {

                IAppSettingsDataSource appSettingsDataSource;
                if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
                {
                    return appSettingsDataSource.ExperimentalPlaceholderHeading();
                }

                return "";
            }
        }

        private string _placeholderDescription
        {
            get
            {

                IAppSettingsDataSource appSettingsDataSource;
                if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
                {
                    return appSettingsDataSource.ExperimentalPlaceholderDescription();
                }

                return "";
            }
        }

        public ExperimentalAppSettings(
            WeakReference<IAppSettingsDataSource> appSettingsDataSource,
            WeakReference<IAppSettingsDelegate> appSettingsDelegate
        )
        {
            this.InitializeComponent();

            // Focus is deferred to Loaded because the control can only take focus once it is in
            // the visual tree.
            this.Loaded += new RoutedEventHandler(ExperimentalAppSettingsLoaded);

            _appSettingsDataSource = appSettingsDataSource;

            IAppSettingsDataSource dataSource;
            // If the data source is already gone, none of the cached fields are set, and _flags
            // stays null.
            if (_appSettingsDataSource.TryGetTarget(out dataSource))
            {
                _flags = dataSource.ExperimentalFeatureFlags();

                var shouldShowPlaceholder = dataSource.ShowExperimentalPlaceholder();
                _showPlaceholder = shouldShowPlaceholder ? Visibility.Visible : Visibility.Collapsed;
                _showContent = shouldShowPlaceholder ? Visibility.Collapsed : Visibility.Visible;

                _showDeleteVectors = dataSource.ShowExperimentalDeleteVectors() ? Visibility.Visible : Visibility.Collapsed;

                // Count() walks the whole sequence, so a lazily produced flag list is enumerated
                // here. An empty list hides the flag section.
                _showFlagSection = _flags.Count() > 0 ? Visibility.Visible : Visibility.Collapsed;

                IAppSettingsDelegate settingsDelegate;
                // The parameter is used here directly, because the field is only assigned after
                // this block.
                if (appSettingsDelegate.TryGetTarget(out settingsDelegate))
                {
                    _enableSimplifyVectors = settingsDelegate.EnableExperimentalSimplifyVectors();
                    _enableDeleteVectors = settingsDelegate.EnableExperimentalDeleteVectors();
                }
            }

            _appSettingsDelegate = appSettingsDelegate;
        }

        private void ExperimentalAppSettingsLoaded(object sender, RoutedEventArgs e)
        {
            this.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Passes the flag's identifier and its new state to the delegate. If the delegate is gone,
        /// the toggle is dropped.
        /// </summary>
        private void flagToggled(string identifier, bool value)
        {
            IAppSettingsDelegate appSettingsDelegate;
            if (_appSettingsDelegate.TryGetTarget(out appSettingsDelegate))
            {
                appSettingsDelegate.FeatureFlagToggled(identifier, value);
            }
        }

        /// <summary>
        /// Only reports the tap. Any work or confirmation is left to the delegate.
        /// </summary>
        private void OnSimplifyVectorLayersTapped(object sender, Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            IAppSettingsDelegate appSettingsDelegate;
            if (_appSettingsDelegate.TryGetTarget(out appSettingsDelegate))
            {
                appSettingsDelegate.SimplifyVectorLayersTapped();
            }
        }

        private void OnDeleteVectorLayersTapped(object sender, Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            IAppSettingsDelegate appSettingsDelegate;
            if (_appSettingsDelegate.TryGetTarget(out appSettingsDelegate))
            {
                appSettingsDelegate.DeleteComplexVectorLayersTapped();
            }
        }
    }
}
