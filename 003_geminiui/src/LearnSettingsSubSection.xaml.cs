/*
 * A settings sub-panel routes clicks on five learn items by each button's Tag. Tutorials and the
 * touch and keyboard shortcut maps go to the settings delegate, online help opens a localized URL
 * in the browser, and gestures opens a map in a popup. Click handlers are attached on Loaded and
 * removed on Unloaded, so they are live only while the control is in the tree. The gestures map
 * and popup fields are shared by the open and hide paths, and are cleared only once the fade-out
 * completes.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public sealed partial class LearnSettingsSubSection : UserControl
    {
        #region Member Variables
        /// <summary>
        /// Both links are weak, so this control does not keep their targets alive; if the
        /// delegate's target has been collected, TryGetTarget fails and the matching action is
        /// skipped.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource = default;
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate = default;
        #endregion

        #region Constructors
        public LearnSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate)
        {
            InitializeComponent();

            // Save delegate and data source
            _appSettingsDataSource = appSettingsDataSource;
            _appSettingsDelegate = appSettingsDelegate;

            // Add App Event Handlers
            this.Loaded += LearnSettingsSubSectionLoaded;
            this.Unloaded += LearnSettingsSubSectionUnloaded;
        }
        #endregion

        #region Unloaded
        private void LearnSettingsSubSectionUnloaded(object sender, RoutedEventArgs e)
        {
            // Mirrors the subscriptions made in Loaded, so each load/unload cycle leaves exactly
            // one handler per button instead of stacking duplicates.
            _browseTutorialsTextblockContainer.Click -= OnLearnSettingsItemClicked;
            _viewGesturesTextblockContainer.Click -= OnLearnSettingsItemClicked;
            _touchShortcutTextblockContainer.Click -= OnLearnSettingsItemClicked;
            _keyboardShortcutTextblockContainer.Click -= OnLearnSettingsItemClicked;
            _onlineHelpTextBlockContainer.Click -= OnLearnSettingsItemClicked;
        }
        #endregion

        #region Loaded
        private void LearnSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            _browseTutorialsTextblockContainer.Click += OnLearnSettingsItemClicked;
            _viewGesturesTextblockContainer.Click += OnLearnSettingsItemClicked;
            _touchShortcutTextblockContainer.Click += OnLearnSettingsItemClicked;
            _keyboardShortcutTextblockContainer.Click += OnLearnSettingsItemClicked;
            _onlineHelpTextBlockContainer.Click += OnLearnSettingsItemClicked;
        }
        #endregion

        #region LearnSettings Events
        private void OnLearnSettingsItemClicked(object sender, RoutedEventArgs e)
        {
            // The Tag set on each button in the XAML must match one of the case labels below; any
            // other value reaches default and does nothing.
            string comboBoxTag = (sender as Button).Tag.ToString();
            switch (comboBoxTag)
            {
                case "BrowseAllTutorials":
                    if (_appSettingsDelegate.TryGetTarget(out IAppSettingsDelegate target))
                    {
                        target.ViewAllTutorials();
                    }
                    break;
                case "ViewGestures":
                    OpenGesturesHelpMap();
                    break;
                case "ViewTouchShortcutMap":
                    if (_appSettingsDelegate.TryGetTarget(out IAppSettingsDelegate target2))
                    {
                        target2.ViewTouchShortcutMap(sender);
                    }
                    break;
                case "ViewKeyboardShortcutMap":
                    if (_appSettingsDelegate.TryGetTarget(out IAppSettingsDelegate target3))
                    {
                        target3.ViewKeyboardShortcutMap(sender);
                    }
                    break;
                case "OnlineHelp":
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_ONLINE_HELP_URL"));
                    break;
                default:
                    break;
            }
        }

        private void OpenGesturesHelpMap()
        {
            // A non-null popup means a map is open or still fading out, so repeated clicks do
            // nothing until the fade-out's Completed handler clears the field.
            if (_gesturesHelpMapPopup == null)
            {
                // Make Gestures Map
                _gesturesHelpMap = new GesturesHelpMap();
                _gesturesHelpMap.PreviewKeyDown += GesturesHelpMapPreviewKeyDown;
                _gesturesHelpMap.GesturesHelpMapClosedEvent += HideGesturesHelpMap;

                // Create Popup
                _gesturesHelpMapPopup = new AppPopup();
                _gesturesHelpMapPopup.Child = _gesturesHelpMap;
                // The popup needs a XamlRoot to know which window's tree to appear in.
                _gesturesHelpMapPopup.XamlRoot = XamlUtils.RootElement;
                _gesturesHelpMapPopup.IsOpen = true;

                // Fades in from opacity 0 to 1 with duration value 200, the reverse of the fade in
                // HideGesturesHelpMap.
                AnimationExtensions.AnimateDoubleProperty(_gesturesHelpMap, "(UIElement.Opacity)", 0, 1, 200).Begin();
                _gesturesHelpMapPopup.HorizontalOffset = 0;
                _gesturesHelpMapPopup.VerticalOffset = 0;
                // Focus goes to the map so its PreviewKeyDown receives the Escape key.
                _gesturesHelpMap.Focus(FocusState.Programmatic);
            }
        }

        private void GesturesHelpMapPreviewKeyDown(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            // Escape takes the same hide path as the map's own closed event.
            if (e.Key == Windows.System.VirtualKey.Escape)
            {
                _gesturesHelpMap.PreviewKeyDown -= GesturesHelpMapPreviewKeyDown;
                HideGesturesHelpMap();
            }
        }

        private void HideGesturesHelpMap()
        {
            if (_gesturesHelpMap != null)
            {
                // Both handlers are detached before fading, so a later Escape or closed event
                // cannot start a second fade-out for the same map.
                _gesturesHelpMap.PreviewKeyDown -= GesturesHelpMapPreviewKeyDown;
                _gesturesHelpMap.GesturesHelpMapClosedEvent -= HideGesturesHelpMap;
                var storyboard = AnimationExtensions.AnimateDoubleProperty(_gesturesHelpMap, "(UIElement.Opacity)", 1, 0, 200);
                // The popup stays open and the fields stay set until opacity reaches 0, so the map
                // remains visible while it fades.
                storyboard.Completed += (object sender, object e) =>
                {
                    _gesturesHelpMapPopup.IsOpen = false;
                    _gesturesHelpMap = null;
                    _gesturesHelpMapPopup = null;
                };
                storyboard.Begin();
            }
            // Focus returns to the View Gestures button whether or not a map was showing.
            _viewGesturesTextblockContainer.Focus(FocusState.Programmatic);
        }
        #endregion

        #region Member Variables
        private GesturesHelpMap _gesturesHelpMap = null;
        private AppPopup _gesturesHelpMapPopup = null;
        #endregion
    }
}
