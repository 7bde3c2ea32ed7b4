using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.UI.Core;

namespace gemini_ui
{
    /// <summary>
    /// Control displays five most recent format 
    /// </summary>
    public sealed partial class RecentFormat : UserControl, IFormatsContainer
    {
        /// <summary>
        /// Data source object holding recent four most format
        /// </summary>
        private WeakReference<IFormatPickerDataSource> _dataSource;

        /// <summary>
        /// Specifies if any of the format in list is being opened for edit, detailed view
        /// </summary>
        private bool _formatSelectionInProgess;

        /// <summary>
        /// It specifies FormatPicker module – Format picker (accessed from homeview), 
        /// document settings and in app(editor)
        /// </summary>
        private FormatPickerType _formatPickerType;

        /// <summary>
        /// Instance for classs which contains all the format item interaction logic
        /// </summary>
        private FormatHelper _formatHelper;

        /// <summary>
        /// Custom preset width for each gridview item
        /// </summary>
        private double _presetWidth;

        /// <summary>
        /// Count for preset formats to be added in format list
        /// </summary>
        private int _presetCount;

        /// <summary>
        /// List for format output formats
        /// </summary>
        private IList<DocumentFormatViewModel> _documentFormatViewModels;

        /// <summary>
        /// Pointer pressed event handler for format items
        /// </summary>
        private PointerEventHandler _formatItemPointerPressed;

        /// <summary>
        /// Tapped event handler for the format item dropdown area
        /// </summary>
        private TappedEventHandler _recentFormatGridTapped;

        /// <summary>
        /// Click event handler for format item dropdowns
        /// </summary>
        private RoutedEventHandler _formatItemDropDownPointerPressed;

        /// <summary>
        /// Is first launch of control
        /// </summary>
        private bool _isFirstLaunch = true;

        /// <summary>
        /// Object instance for firing document format tapped event
        /// </summary>
        private GeminiWeakEvent<DocumentFormatTappedHandler> _documentFormatTappedEvent = new GeminiWeakEvent<DocumentFormatTappedHandler>();

        /// <summary>
        /// Defines tapped event for format tapped event
        /// </summary>
        public event DocumentFormatTappedHandler DocumentFormatTappedEvent
        {
            // Handlers are held through GeminiWeakEvent rather than a plain delegate field.
            add
            {
                _documentFormatTappedEvent.AddHandler(value);
            }
            remove
            {
                _documentFormatTappedEvent.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Subscriptions go straight to _formatHelper, which the constructor creates, so this event
        /// is usable as soon as the control exists.
        /// </summary>
        public event LinkFormatToCustomEditor LinkFormatToCustomEditorEvent
        {
            add
            {
                _formatHelper.LinkFormatToCustomEditorEvent += value;
            }
            remove
            {
                _formatHelper.LinkFormatToCustomEditorEvent -= value;
            }
        }

        public bool FormatSelectionInProgess
        {
            set
            {
                _formatSelectionInProgess = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataSource">Format picker data source</param>
        public RecentFormat(WeakReference<IFormatPickerDataSource> dataSource, double presetWidth = 106d, int presetCount = 0)
        {
            this.InitializeComponent();
            _dataSource = dataSource;
            _formatSelectionInProgess = false;
            // The helper always starts in FormatPickerMode.Default, whatever picker type the data
            // source reports later.
            _formatHelper = new FormatHelper(dataSource, gemini_uwp_bridge.FormatPickerMode.Default);
            _presetWidth = presetWidth;
            _presetCount = presetCount;
            _documentFormatViewModels = new List<DocumentFormatViewModel>();

            // subscribe pointer pressed for each format item
            _formatItemPointerPressed = (sender, e) =>
            {
                // Pressing any tile closes all dismissible popups before the click is handled.
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            };

            _recentFormatGridTapped = (sender, e) =>
            {
                // The below line of code is to prevent the event from propagating to the parent
                e.Handled = true;
            };

            // The dropdown handler captures only a weak reference. The stored delegate therefore
            // does not hold the control itself.
            System.WeakReference<RecentFormat> weakContainer = new System.WeakReference<RecentFormat>(this);

            _formatItemDropDownPointerPressed = (sender, e) =>
            {
                RecentFormat container;
                if (weakContainer.TryGetTarget(out container))
                {
                    // Nothing happens if the control has already been collected.
                    container._formatHelper.FormatDropDownPressed(sender);
                }
            };
        }

        /// <summary>
        /// Load other dependant formats and subscribe events
        /// </summary>
        private void RecentFormatLoaded(object sender, RoutedEventArgs e)
        {
            // load recent formats
            IFormatPickerDataSource dataSource;

            // _isFirstLaunch is cleared only for non-HomeView pickers. HomeView therefore rebuilds
            // its list on every Loaded, while the other pickers build theirs once.
            if (_dataSource.TryGetTarget(out dataSource) && _isFirstLaunch)
            {
                _formatSelectionInProgess = false;
                _formatPickerType = dataSource.FormatPickerType();
                bool collapseHomeViewFirstViewHeader = false;
                if (_formatPickerType == FormatPickerType.HomeView)
                {
                    _recentFormats.ItemContainerStyle = (Style)this.Resources["GridViewItemRecentContainerStyle"];
                    // Clear first so a repeated HomeView load does not append a second set of
                    // tiles.
                    _formatHelper.FormatItemSource.Clear();
                    // LoadHomeViewFormats sizes each tile with _presetWidth and caps the count
                    // with _presetCount.
                    _documentFormatViewModels = LoadHomeViewFormats(dataSource);
                }
                else
                {
                    _recentFormats.ItemContainerStyle = (Style)this.Resources["GridViewItemContainerStyle"];
                    _isFirstLaunch = false;
                    // Size and pixels-per-unit rows are visible only in DocSetting.
                    Visibility visibility = (_formatPickerType == FormatPickerType.DocSetting) ? Visibility.Visible : Visibility.Collapsed;
                    IList<gemini_uwp_bridge.DocumentFormat> formats = dataSource.RecentFormats;
                    // With no recent formats, starter formats are shown instead. The panel is then
                    // centred and both headings are shown.
                    if (formats.Count == 0)
                    {
                        formats = dataSource.RecentStarterFormats;
                        _containerPanel.HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Center;
                        _primaryHeading.Visibility = Visibility.Visible;
                        _secodaryHeading.Visibility = Visibility.Visible;
                        collapseHomeViewFirstViewHeader = true;
                    }

                    // offset makes each view model's Index equal its position in FormatItemSource.
                    // RecentFormatsItemClick relies on this when it calls ContainerFromIndex.
                    int offset = 0;
                    // Add custom icon
                    if (_formatPickerType != FormatPickerType.DocSetting)
                    {
                        // The custom tile always takes Index 0 and has its size rows collapsed.
                        DocumentFormatViewModel customViewModel = new DocumentFormatViewModel(FormatIconHelper.GetCustomFormat(), 0, Visibility.Collapsed);
                        _documentFormatViewModels.Add(customViewModel);
                        offset++;
                    }

                    for (int index = 0; index < formats.Count; index++)
                    {
                        _documentFormatViewModels.Add(new DocumentFormatViewModel(formats[index], offset++, visibility));
                    }
                }

                foreach (var viewModel in _documentFormatViewModels)
                {
                    _formatHelper.FormatItemSource.Add(viewModel);
                }

                // Left-align when fewer than four tiles are shown, unless the starter-format
                // headings are already centring the panel.
                if (!collapseHomeViewFirstViewHeader && _formatHelper.FormatItemSource.Count < 4)
                {
                    _containerPanel.HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Left;
                }

                _recentFormats.UpdateLayout();
                UpdateCurrentScreenSizeFormatOrientation();
            }

            // Focus is moved to the grid on every load except in HomeView.
            if (_formatPickerType != FormatPickerType.HomeView)
            {
                _recentFormats.Focus(FocusState.Programmatic);
            }
            // Subscribed on every Loaded and removed in Unloaded, so at most one ItemClick handler
            // is attached while the control is loaded.
            _recentFormats.ItemClick += RecentFormatsItemClick;
        }

        public void UpdateLayoutForWidth(double presetWidth, int presetCount)
        {
            _presetWidth = presetWidth;
            _presetCount = presetCount;

            // The list is cleared even when the data source is gone, which leaves the grid empty
            // in that case.
            _formatHelper.FormatItemSource.Clear();

            // load recent formats
            IFormatPickerDataSource dataSource;
            if (_dataSource.TryGetTarget(out dataSource))
            {
                _documentFormatViewModels = LoadHomeViewFormats(dataSource);

                foreach (var viewModel in _documentFormatViewModels)
                {
                    _formatHelper.FormatItemSource.Add(viewModel);
                }

                UpdateCurrentScreenSizeFormatOrientation();
            }
        }

        public void UpdateCurrentScreenSizeFormatOrientation()
        {
            _formatHelper.UpdateCurrentScreenSizeFormatOrientation();
        }

        /// <summary>
        /// Unload and deregister events
        /// </summary>
        private void RecentFormatUnloaded(object sender, RoutedEventArgs e)
        {
            // Paired with the subscription in RecentFormatLoaded.
            _recentFormats.ItemClick -= RecentFormatsItemClick;

            // if this user control does not have parent then GCollect subscribed events
            if (this.Parent == null)
            {
                _formatItemPointerPressed = null;
                _recentFormatGridTapped = null;
                _formatItemDropDownPointerPressed = null;
            }
        }

        /// <summary>
        /// Load recent format in Ui if any from cache
        /// </summary>
        /// <param name="dataSource">Data source.</param>
        /// <returns>recent formats</returns>
        private IList<DocumentFormatViewModel> LoadHomeViewFormats(IFormatPickerDataSource dataSource)
        {
            IList<DocumentFormatViewModel> viewModels = new List<DocumentFormatViewModel>();

            var maxPresetAvailableCount = 4;

            /* copy all formats from recent and check how many counts are available if count wrt recent and preset is 
            less than 4 then get recent 4 formats from starter formats */
            IEnumerable<gemini_uwp_bridge.DocumentFormat> recentFormats = dataSource.RecentFormats;

            if (recentFormats.Count() < maxPresetAvailableCount)
            {
                IList<gemini_uwp_bridge.DocumentFormat> recentFormatsList = dataSource.RecentFormats;
                IList<gemini_uwp_bridge.DocumentFormat> recentStarterFormats = dataSource.RecentStarterFormats;
                // Returns true only when the starter format at the given index matches none of the
                // recent formats under IsEqual.
                bool IsRecentFormatInRecentStarterFormat(int index)
                {
                    for (int i = 0; i < recentFormatsList.Count; i++)
                    {
                        if (IsEqual(recentStarterFormats[index], recentFormatsList[i]))
                        {
                            return false;
                        }
                    }

                    return true;
                }

                int recentStarterFormatsIndex = 0;
                // Keep adding starter formats until the list holds four entries. A starter format
                // is skipped when it matches a recent one, so the index moves on even when nothing
                // is added. The list being filled is the one returned by dataSource.RecentFormats.
                while (recentFormatsList.Count < maxPresetAvailableCount)
                {
                    if (IsRecentFormatInRecentStarterFormat(recentStarterFormatsIndex))
                    {
                        recentFormatsList.Add(recentStarterFormats[recentStarterFormatsIndex]);
                    }

                    recentStarterFormatsIndex++;
                }

                recentFormats = recentFormatsList;
            }

            int offset = 0;

            // Add custom icon
            DocumentFormatViewModel customViewModel = new DocumentFormatViewModel(FormatIconHelper.GetCustomFormat(), 0, Visibility.Collapsed);
            // The custom tile's icon is built unselected.
            customViewModel.UpdateDisplayIcon(isSelected: false);
            customViewModel.UpdateWidth(_presetWidth);
            viewModels.Add(customViewModel);
            offset++;

            // Add recent format formats
            int currentMaxPresetCount = Math.Min(maxPresetAvailableCount, _presetCount);
            for (int index = 0; index < currentMaxPresetCount; index++)
            {
                DocumentFormatViewModel viewModel = new DocumentFormatViewModel(recentFormats.ElementAt(index), offset++, Visibility.Collapsed);
                viewModel.UpdateWidth(_presetWidth);
                viewModels.Add(viewModel);
            }

            return viewModels;
        }

        private bool IsEqual(gemini_uwp_bridge.DocumentFormat documentFormat1, gemini_uwp_bridge.DocumentFormat documentFormat2)
        {
            // Two formats that both carry the current-screen localization key count as equal
            // whatever their name, size, unit, orientation or graphic type.
            if (documentFormat1.NameLocalizationKey == documentFormat2.NameLocalizationKey && documentFormat2.NameLocalizationKey == "GEM_FORMAT_PICKER_DIGITAL_FORMATS_CURRENT_SCREEN")
            {
                return true;
            }

            // Otherwise formats are equal only when display name, size, unit, orientation and
            // graphic type all match. The localization key is not compared here.
            if ((documentFormat1.DisplayName == documentFormat2.DisplayName) && (documentFormat1.Size == documentFormat2.Size) && (documentFormat1.Unit == documentFormat2.Unit) && (documentFormat1.Orientation == documentFormat2.Orientation) && (documentFormat1.GraphicType == documentFormat2.GraphicType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handle view changed event of Scrollviewer
        /// </summary>
        private void ScrollViewerViewChanging()
        {
            // Scrolling the view closes dismissible popups, the same as pressing a tile.
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        /// <summary>
        /// Handle format item tapped
        /// </summary>
        private void FormatItemTapped(object sender, TappedRoutedEventArgs eventArgs)
        {
            // Return if selection is in progess
            if (_formatSelectionInProgess == true)
            {
                return;
            }

            // Even if one of the format's selected disable all other format item selections via tap and pointer pressed
            if (_dataSource.TryGetTarget(out IFormatPickerDataSource dataSource))
            {
                if (_formatPickerType != FormatPickerType.DocSetting)
                {
                    // DocSetting never sets the in-progress flag, so taps there are never blocked
                    // by it.
                    _formatSelectionInProgess = true;
                }

                // Index 0 is the custom tile only outside DocSetting, because DocSetting adds no
                // custom tile. There, Index 0 is an ordinary format and goes to FormatHelper.
                if (int.Parse((sender as StackPanel).Tag.ToString()) == 0 && _formatPickerType != FormatPickerType.DocSetting)
                {
                    if (_formatPickerType == FormatPickerType.HomeView)
                    {
                        ViewNotifications.Notify("SHOW_CUSTOM_FORMAT_IN_HOMEVIEW", new Tuple<gemini_uwp_bridge.DocumentFormat, int, gemini_uwp_bridge.FormatPickerMode>(FormatIconHelper.GetCustomFormat(), -1, gemini_uwp_bridge.FormatPickerMode.Default));
                    }
                    else
                    {
                        ViewNotifications.Notify("SHOW_CUSTOM_FORMAT_EDITOR", new Tuple<gemini_uwp_bridge.DocumentFormat, int, gemini_uwp_bridge.FormatPickerMode>(FormatIconHelper.GetCustomFormat(), -1, gemini_uwp_bridge.FormatPickerMode.Default));
                    }

                    // The custom path never reaches FormatHelper.FormatTapped, so the flag is
                    // cleared here. If it stayed set, every later tap would return early.
                    _formatSelectionInProgess = false;
                    return;
                }

                // Selection and the tapped event are handled by FormatHelper, which receives the
                // weak event so that listeners are not kept alive by this control.
                _formatHelper.FormatTapped(sender, _documentFormatTappedEvent);
            }
        }

        public void DocumentFormatOrientationChangedFromCustomEditor(int selectedIndex, gemini_uwp_bridge.FormatOrientation orientation)
        {
            _formatHelper.DocumentFormatOrientationChangedFromCustomEditor(selectedIndex, orientation);
        }

        public void HandleViewChanging()
        {
            ScrollViewerViewChanging();
        }

        private void RecentFormatsItemClick(object sender, ItemClickEventArgs e)
        {
            // Index doubles as the container index, which holds only while view models are added
            // in Index order starting at 0.
            int index = ((DocumentFormatViewModel)(e.ClickedItem)).Index;
            var clickedMasterPanel = ((GridViewItem)((GridView)sender).ContainerFromIndex(index)).ContentTemplateRoot as RelativePanel;
            // Children[0] is FormatItemPanel in _recentTemplate. Its Tag carries the Index that
            // FormatItemTapped parses.
            StackPanel clickedStackPanel = clickedMasterPanel.Children[0] as StackPanel;
            // The event args are passed as null, and FormatItemTapped never reads them.
            FormatItemTapped(clickedStackPanel, null);
        }
    }
}
