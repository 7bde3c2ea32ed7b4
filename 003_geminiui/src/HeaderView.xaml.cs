using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Controls;
using WinRT.Interop;
using System.ComponentModel;
using Microsoft.UI.Dispatching;

namespace gemini_ui
{
    /// <summary>
    /// The header view of the organizer window
    /// </summary>
    public sealed partial class HeaderView : UserControl, INotifyPropertyChanged
    {
        // Using this to delay navigating up when the user drags an item over the back button
        private const double kDelayBeforeNavigation = 1;
        // Keep track of number of times this resource got loaded
        private int _loadedCount;
        private DispatcherTimer _navigateUpTimer;
        private bool _useCompact = false;
        private ISortControlsDataSource _source;
        private bool _isForSharedAssets = false;

        #region Events
        /// <summary>
        /// When a bound property value is changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When order dropdown value is changed
        /// </summary>
        public event SortOrderChangedHandler SortOrderChangedEvent;

        /// <summary>
        /// When direction button is clicked
        /// </summary>
        public event SortDirectionChangedHandler SortDirectionChangedEvent;

        /// <summary>
        /// When bredcrumb item is clicked
        /// </summary>
        public event BreadCrumbItemClickHandler BreadCrumbItemClickEvent;

        /// <summary>
        /// When create new folder button is clicked
        /// </summary>
        public event CreateNewFolderClickHandler CreateNewFolderClickEvent;

        /// <summary>
        /// When Layout changed
        /// </summary>
        public event ViewPresenterChangedHandler ViewPresenterChangedEvent;

        /// <summary>
        /// When bredcrumb item drop
        /// </summary>
        public event BreadCrumbItemDropHandler BreadCrumbItemDropEvent;
        #endregion

        #region Properties
        private bool _isFolderButtonVisible = true;
        private bool _isBreadCrumbVisible = true;
        private bool _isFolderButtonEnabled = true;
        private bool _isSortPanelVisible = true;

        /// <summary>
        /// Data source for the sort and layout controls.
        /// </summary>
        public ISortControlsDataSource SortSource
        {
            get => _source;

            set
            {
                // The change notification is skipped when the value is the same, so x:Bind does
                // not refresh the sort controls needlessly.
                if (SortSource == value)
                {
                    return;
                }

                _source = value;
                // The order options follow the source's assets (shared ones sort by their shared date).
                IsForSharedAssets = value != null && value.IsForSharedAssets;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SortSource)));
            }
        }

        /// <summary>
        /// Toggle visibility of create new folder button.
        /// </summary>
        public bool IsFolderButtonVisible
        {
            get => _isFolderButtonVisible;

            set
            {
                if (IsFolderButtonVisible == value)
                {
                    return;
                }

                _isFolderButtonVisible = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsFolderButtonVisible)));
            }
        }

        /// <summary>
        /// Toggle enabled state of create new folder button.
        /// </summary>
        public bool IsFolderButtonEnabled
        {
            get => _isFolderButtonEnabled;

            set
            {
                if (IsFolderButtonEnabled == value)
                {
                    return;
                }

                _isFolderButtonEnabled = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsFolderButtonEnabled)));
            }
        }

        /// <summary>
        /// Toggle visibility of breadcrumb.
        /// </summary>
        public bool IsBreadCrumbVisible
        {
            get => _isBreadCrumbVisible;

            set
            {
                if (IsBreadCrumbVisible == value)
                {
                    return;
                }

                _isBreadCrumbVisible = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsBreadCrumbVisible)));
            }
        }

        /// <summary>
        /// Toggle visibility of sort panel.
        /// </summary>
        public bool IsSortPanelVisible
        {
            get => _isSortPanelVisible;

            set
            {
                if (IsSortPanelVisible == value)
                {
                    return;
                }

                _isSortPanelVisible = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSortPanelVisible)));
            }
        }

        /// <summary>
        /// Whether the Assets are Shared
        /// </summary>
        public bool IsForSharedAssets
        {
            get => _isForSharedAssets;
            set
            {
                if (_isForSharedAssets == value)
                {
                    return;
                }
                _isForSharedAssets = value;
                // SortOrders is notified instead of IsForSharedAssets because the bound order list
                // is the only thing that depends on this flag.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SortOrders)));
            }
        }

        /// <summary>
        /// Host app might want to show different order options based on locked state of the folder.
        /// If `IsForSharedAssets` is set to true, it will show appropriate order options.
        /// In case of Locked folder it does not have `Shared` as an order option.
        /// In case of Shared folder it has access to this order option.
        /// </summary>
        private List<SortOrder> SortOrders
        {
            get
            {
                if (IsForSharedAssets)
                {
                    // A new list is returned on each read. The bound SortControl therefore
                    // receives a fresh instance each time SortOrders is notified.
                    return new List<SortOrder>()
                    {
                        SortOrder.Name,
                        SortOrder.Shared,
                        SortOrder.Added
                    };
                }
                return new List<SortOrder>()
                {
                    SortOrder.Name,
                    SortOrder.Changed,
                    SortOrder.Added
                };
            }
        }
        #endregion

        /// <summary>
        /// Initialize HeaderView.
        /// </summary>
        public HeaderView()
        {
            this.InitializeComponent();
            _loadedCount = 0;
            Loaded += HeaderViewLoaded;
            Unloaded += HeaderViewUnloaded;
        }

        private void HeaderViewLoaded(object sender, RoutedEventArgs e)
        {
            _newFolderTooltip.Text = LocalizationUtils.GetLocalizedString("GEMUI_NEW_FOLDER_BUTTON_TOOLTIP");
            // Loaded can fire more than once, for example when the control is re-parented. The
            // timer is created only on the first load so that Tick is never subscribed twice.
            if (_loadedCount == 0)
            {
                SetupTimer();
            }
            _loadedCount++;
        }

        private void HeaderViewUnloaded(object sender, RoutedEventArgs e)
        {
            if (_loadedCount > 0)
            {
                _loadedCount--;

                // The timer is released only when every Loaded has been matched by an Unloaded. A
                // later Loaded with the count back at 0 creates a new timer.
                if (_navigateUpTimer != null && _loadedCount == 0)
                {
                    _navigateUpTimer.Stop();
                    _navigateUpTimer.Tick -= NavigateUpHandler;
                    _navigateUpTimer = null;
                }
            }
        }

        private void SetupTimer()
        {
            _navigateUpTimer = new DispatcherTimer();
            _navigateUpTimer.Interval = TimeSpan.FromSeconds(kDelayBeforeNavigation);
            _navigateUpTimer.Tick += NavigateUpHandler;
        }

        private void NavigateUpHandler(object sender, object e)
        {
            // The timer is stopped on each tick, so one hover navigates only one level.
            // BreadCrumbDragOverHandler restarts it if the drag stays over the breadcrumb.
            if (_navigateUpTimer != null)
            {
                _navigateUpTimer.Stop();
            }

            // This is equivalent to Items.Count >= 1, so an empty breadcrumb never asks to
            // navigate.
            if (_sectionName.Items.Count - 1 >= 0)
            {
                // A value of 1 asks the host to go up one level. This runs while items are dragged
                // over the breadcrumb for kDelayBeforeNavigation seconds.
                UpdateSpectrumBreadCrumb(1);
            }
        }

        private void BreadCrumbItemSelected(object sender, SpectrumBreadcrumbEventArgs e)
        {
            // The breadcrumb reports the clicked item counted from the root, but
            // BreadCrumbItemClickEvent expects a number of levels to go up. With 4 items and item
            // 1 clicked, the handler gets 4 - 1 - 1 = 2.
            UpdateSpectrumBreadCrumb(_sectionName.Items.Count - e.ItemIndex - 1);
            // Index 0 is the root, so the breadcrumb is hidden and the header drops back to the
            // single-row 50 px layout.
            if (e.ItemIndex == 0)
            {
                IsBreadCrumbVisible = false;
                _container.Margin = new Thickness(0);
                _container.Height = 50;
                _sortPanel.Margin = new Thickness(0);
                _buttonContainerGrid.Margin = new Thickness(0);
                _sectionName.SetValue(RelativePanel.RightOfProperty, null);
                _sectionName.SetValue(RelativePanel.AboveProperty, null);
            }
        }

        private async void UpdateSpectrumBreadCrumb(int index)
        {
            // The click event is queued on the dispatcher instead of being raised inline. The
            // host's navigation then runs after the current breadcrumb or timer callback returns.
            // The method is async void, so exceptions from the await are not seen by the caller.
            var source = new DispatcherQueueObject();
            FuncToExecute func = () =>
            {
                BreadCrumbItemClickEvent?.Invoke(index);
                return true;
            };
            await source.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        private void SortOrderChanged(object sender, SortOrder selectedSortOrder)
        {
            SortOrderChangedEvent?.Invoke(this, selectedSortOrder);
        }

        private void SortDirectionChanged(object sender, SortDirection selectedSortDirection)
        {
            SortDirectionChangedEvent?.Invoke(this, selectedSortDirection);
        }

        /// <summary>
        /// Sets the breadcrumb to the given path.
        /// </summary>
        /// <param name="list">List of strings representing the path of the breadcrumb</param>
        public void SetBreadCrumb(IList<string> list)
        {
            // The count is taken before popping because Items shrinks with each PopItem.
            var listCount = _sectionName.Items.Count;
            for (int i = 0; i < listCount; i++)
            {
                _sectionName.PopItem();
            }

            // A null list leaves the breadcrumb empty.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    _sectionName.PushItem(list[i]);
                }
            }
        }

        /// <summary>
        /// Gets the breadcrumb as list.
        /// </summary>
        /// <returns>List of strings representing the path of the breadcrumb</returns>
        public IList<string> CurrentBreadCrumbString()
        {
            // This returns the breadcrumb's own Items collection, so later PushItem and PopItem
            // calls show through it.
            return _sectionName.Items;
        }

        private void NewFolderButtonClicked(object sender, RoutedEventArgs e)
        {
            CreateNewFolderClickEvent?.Invoke();
        }

        private void LayoutStyleChanged(LayoutToggle sender, OrganizerLayoutStyle newLayoutStyle)
        {
            // Row maps to the list presenter, and every other layout style counts as grid.
            var isListViewPresenter = newLayoutStyle == OrganizerLayoutStyle.List;
            ViewPresenterChangedEvent?.Invoke(isListViewPresenter);
        }

        /// <summary>
        /// Send analytics when list view presenter is changed.
        /// </summary>
        /// <param name="uiViewType">List or Grid view.</param>
        /// <param name="workflowType">Type of Workflow.</param>
        public void SendAnalyticsForPresenterViewChange(AnalyticsUIViewType uiViewType, AnalyticsWorkflowType workflowType)
        {
            // Any view type other than listView is reported as a grid click.
            AnalyticsSubEventType subEventType;
            if (uiViewType == AnalyticsUIViewType.List)
            {
                subEventType = AnalyticsSubEventType.listViewClick;
            }
            else
            {
                subEventType = AnalyticsSubEventType.gridViewClick;
            }
            var model = new AnalyticsDataModel(AnalyticsEventType.Click, subEventType,
                                                AnalyticsSubcategoryType.standAloneOrganizer, workflowType)
            {
                UIViewType = uiViewType
            };
            AnalyticsBridge.reportEvent(model);
        }

        /// <summary>
        /// Send analytics when sort order or filter is selceted.
        /// </summary>
        /// <param name="islistViewPresenter">List or Grid view</param>
        /// <param name="eventValue">Value of sort order or filter</param>
        /// <param name="subEventType">Sub Event type that describes analytics event.</param>
        /// <param name="workflowType">Type of Workflow.</param>
        public void SendAnalyticsForSortOrderOrFilter(bool islistViewPresenter, string eventValue, AnalyticsSubEventType subEventType, AnalyticsWorkflowType workflowType)
        {
            AnalyticsUIViewType uiViewType;
            // The presenter flag is mapped to a view type here so callers only need to pass a
            // bool.
            if (islistViewPresenter)
            {
                uiViewType = AnalyticsUIViewType.List;
            }
            else
            {
                uiViewType = AnalyticsUIViewType.Grid;
            }
            var model = new AnalyticsDataModel(AnalyticsEventType.Click, subEventType,
                                                AnalyticsSubcategoryType.standAloneOrganizer, workflowType)
            {
                UIViewType = uiViewType,
                EventValue = eventValue
            };
            AnalyticsBridge.reportEvent(model);
        }

        private void HeaderViewDragOverHandler(object sender, DragEventArgs e)
        {
            // The event is marked handled so that DragOver is not passed on to parent elements.
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            // Move is accepted over the whole header so the drop target stays valid while the
            // pointer crosses it. The glyph and caption are hidden so no operation text appears.
            e.AcceptedOperation = DataPackageOperation.Move;
            // While dragging assets if user goes out of breadcrumb stop timer.
            if (_navigateUpTimer != null)
            {
                _navigateUpTimer.Stop();
            }
        }

        private void BreadCrumbDragOverHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = DataPackageOperation.Move;
            // DragOver fires repeatedly while the pointer moves. Starting only when the timer is
            // idle keeps the one-second countdown from being reset on every move.
            if (_navigateUpTimer != null && !_navigateUpTimer.IsEnabled)
            {
                _navigateUpTimer.Start();
            }
        }

        private void BreadCrumbDropHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            // The timer is stopped before the drop is reported so that a pending tick cannot
            // navigate after the drop.
            if (_navigateUpTimer != null)
            {
                _navigateUpTimer.Stop();
            }
            BreadCrumbItemDropEvent?.Invoke();
            // The host may have changed the path while handling the drop, so visibility is checked
            // again afterwards.
            UpdateBreadcrumbVisibiltiy();
        }

        public void UpdateBreadcrumbVisibiltiy()
        {
            // A single item means the current folder is the root. The breadcrumb is hidden and the
            // compact two-row placement is cleared.
            if (_sectionName.Items.Count == 1)
            {
                IsBreadCrumbVisible = false;
                _container.Margin = new Thickness(0);
                _container.Height = 50;
                _sortPanel.Margin = new Thickness(0);
                _buttonContainerGrid.Margin = new Thickness(0);
                _sectionName.SetValue(RelativePanel.RightOfProperty, null);
                _sectionName.SetValue(RelativePanel.AboveProperty, null);
            }
        }

        private void HeaderViewDragLeaveHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = DataPackageOperation.Move;
            // While dragging assets if user goes out of header view stop timer.
            if (_navigateUpTimer != null)
            {
                _navigateUpTimer.Stop();
            }
        }

        private void Layout(object sender, object e)
        {
            if (_useCompact)
            {
                // In compact mode the breadcrumb sits on its own row above the sort panel. The
                // sort panel and buttons are pushed down 50 px and the container height doubles to
                // 100.
                _container.Margin = new Thickness(0, 10, 0, 0);
                _container.Height = 100;
                _sortPanel.Margin = new Thickness(0, 50, 0, 0);
                _buttonContainerGrid.Margin = new Thickness(0, 50, 0, 0);
                _breadcrumbContainer.Margin = new Thickness(-10, 8, 0, 0);
                _separator.Visibility = Visibility.Visible;
                _sectionName.SetValue(RelativePanel.AboveProperty, _sortPanel);
                _breadcrumbContainer.SetValue(RelativePanel.RightOfProperty, null);
            }
            else
            {
                // In normal mode everything is on one 50 px row, with the breadcrumb container to
                // the right of the sort panel.
                _container.Margin = new Thickness(0, 0, 0, 0);
                _container.Height = 50;
                _sortPanel.Margin = new Thickness(0, 0, 0, 0);
                _breadcrumbContainer.Margin = new Thickness(0, 0, 0, 0);
                _buttonContainerGrid.Margin = new Thickness(0, 0, 0, 0);
                _separator.Visibility = Visibility.Collapsed;
                _breadcrumbContainer.SetValue(RelativePanel.RightOfProperty, _sortPanel);
                _sectionName.SetValue(RelativePanel.AboveProperty, null);
            }
            // UpdateLayout can itself raise LayoutUpdated, which runs this handler again. The
            // margins and heights are the same each time, so repeated runs apply identical values.
            _container.UpdateLayout();
        }

        /// <summary>
        /// Updates header view for compact & normal layout based on window size.
        /// </summary>
        /// <param name="isCompact">whether compact or normal window.</param>
        public void UpdatedHeaderLayout(bool isCompact)
        {
            _useCompact = isCompact;
            // Any earlier LayoutUpdated subscription is removed before one is added, so
            // Layout runs once on every layout pass. _useCompact is read
            // on each run, so the latest isCompact value wins.
            LayoutUpdated -= Layout;
            LayoutUpdated += Layout;
        }
    }
}
