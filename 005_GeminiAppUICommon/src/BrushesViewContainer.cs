/*
 * Hosts the brush panel: a scrollable brush list with a footer pinned to the bottom edge, plus a
 * blank rectangle that keeps the list from running under the footer. While loaded, it listens to
 * tools-bridge events, account changes and app notifications. On each tool change, theme change or
 * refresh request it reloads the shared BrushCollections list from the bridge and restores the tab
 * and three scroll positions stored in the document for the current tool. A brush click goes
 * through a position lookup and a premium check (paywall plus a pending brush), then raises
 * BrushSelected. The footer's import button leads to an options popup, a file picker, a temporary
 * copy of the file and a BrushImportView.
 */
using CommunityToolkit.WinUI;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using AnalyticsSubcategoryType = gemini_uwp_bridge.AnalyticsSubcategoryType;
using Windows.Foundation.Collections;

namespace GeminiAppUICommon
{
    /// <summary>
    /// This container wraps two sub views:
    /// 1) BrushesView : brushes panel view
    /// 2) BrushesFooterView : brushes panel footer view
    /// We dont want footer view to be included in scroll view, so inorder to achieve this we are adjusting brush view height 
    /// according to dynamic change in the footer height.
    /// </summary>

    public delegate void BrushSelectedHandler(int brushIndex, int collectionIndex, int sectionIndex, BrushCollectionFilter filter);

    public sealed partial class BrushesViewContainer : RelativePanel, IPanelViewDelegate
    {
        /// <summary>
        /// Subscribed while loaded; posting it runs UpdateCurrSelectedBrushIfNeeded(true, true),
        /// which switches to the All tab if needed and scrolls to the bridge's selected brush.
        /// </summary>
        public const string kNavigateToSelectedBrushNotification = "NAV_TO_SELECTED_BRUSH_NOTIFICATION";
        /// <summary>
        /// Paywall source for importing from a file. When the pixel brush tool is selected it is
        /// also sent as the analytics event value for both import options.
        /// </summary>
        public const string kPaywallSourceImportFromFile = 
            "canvas:pixel-brushes:add-brush:import-from-files";
        /// <summary>
        /// Passed to LibraryDiscoveryPopup. BrushImportOptionSelected excludes this source from its
        /// paywall check, so the download option never shows the paywall from this panel.
        /// </summary>
        const string kPaywallSourceGetMoreBrushes = 
            "canvas:pixel-brushes:add-brush:get-more-brushes";

        /// <summary>
        /// Posted after a collection in section 0 is opened, either on the first load or when a
        /// collection item is clicked.
        /// </summary>
        public const string kBrushCollectionOpened = "BRUSH_COLLECTION_OPENED";

        #region Private fields

        /// <summary>
        /// Brush data this panel last marked as selected, set by ResetSelectedBrush and
        /// SelectedBrushChangedEventHandler. While it is null, the selection-sync handlers do
        /// nothing.
        /// </summary>
        private BrushItemData _selectedBrush;
        /// <summary>
        /// Last height handed to SetBrushesViewMaxHeight. Tab switches and refreshes re-apply it
        /// because footer visibility, and so the list height, depends on tool and tab.
        /// </summary>
        private double _previousMaxHeightForBrushesAndFooterView;
        /// <summary>
        /// Footer button that anchored the import popup. It is made non-hit-testable while the
        /// popup is open and restored and cleared when the popup closes.
        /// </summary>
        private FrameworkElement _importBrushesPopupAnchor;
        /// <summary>
        /// Non-null only while the import options popup is shown. CloseAllPopupsExceptBrushesPanel
        /// checks it to move focus out of that popup.
        /// </summary>
        private SecondaryGeminiPopup _importBrushesGeminiPopup;
        private BridgeContainer _bridgeContainer;
        private BrushesView _brushesView;
        private BrushImportView _brushImportView;
        private BrushesFooterView _brushesFooterView;
        /// <summary>
        /// Sits directly below the brushes view with the same height as the footer, so the list and
        /// the footer never overlap; its opacity mirrors the footer.
        /// </summary>
        private Microsoft.UI.Xaml.Shapes.Rectangle _blankViewToCoverHeight;
        /// <summary>
        /// Tool type captured at the last reload. It keys the saved tab and scroll positions, so a
        /// refresh still saves positions under the tool that was on screen before the bridge
        /// switched tools.
        /// </summary>
        private gemini_uwp_bridge.ToolType _selectedToolType;
        private gemini_uwp_bridge.LayerType _selectedLayerType;
        /// <summary>
        /// Position of a premium brush an unpaid user tried to select. OnIsPaidUserChangedEvent
        /// selects it once the account reports paid.
        /// </summary>
        private BrushPosition _pendingPremiumBrush;
        /// <summary>
        /// Set when document saving begins, or on the final unload with no parent. While true,
        /// SetBrushesViewMaxHeight does nothing. It is cleared on saving completed only if the
        /// panel still has a parent.
        /// </summary>
        private bool _docSavingTriggeredOrViewUnloaded;
        private GeminiPopup _brushActionsPopup;
        /// <summary>
        /// Number of Loaded events not yet matched by Unloaded. The first-load work runs only when
        /// this becomes 1, and the final-unload work runs only when it returns to 0.
        /// </summary>
        private int _loadedCount;
        /// <summary>
        /// The three scroll positions use -1 for "not known yet"; UpdateSelectedTab skips restoring
        /// a position while it is -1.
        /// </summary>
        private double _allCollectionsScrollPosition;
        private double _displayedCollectionScrollPosition;
        private double _favoritesScrollPosition;

        #endregion

        //Events
        public event BrushSelectedHandler BrushSelected;

        /// <summary>
        /// Builds the children in a fixed order. BrushesView shares this container's
        /// BrushCollections list, so a reload here shows up in the view. The footer placeholder
        /// starts at the footer's default height until the host supplies a max height.
        /// </summary>
        public BrushesViewContainer(BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            this._bridgeContainer = bridgeContainer;
            // Created with the All filter and shared with BrushesView. Every position lookup in
            // this class also uses the All filter so indices line up with this list.
            this.BrushCollections = new BrushCollectionsObservableList(this._bridgeContainer, BrushCollectionFilter.All, false);
            // Goes through the property setter, which also clears DisplayedBrushCollection.
            this.DisplayedBrushCollectionPosition = null;
            this._brushesView = new BrushesView(this._bridgeContainer, this.BrushCollections);
            // The All/Favorites tab bar is hidden only for the eraser tool; RefreshBrushesView
            // re-evaluates this on every tool change.
            this._brushesView.SetAllFavoritesTabBarVisibility(this._bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) != gemini_uwp_bridge.ToolType.Eraser);
            this._brushesViewContainer.Children.Add(this._brushesView);
            this._brushesFooterView = new BrushesFooterView();
            this._brushesViewContainer.Children.Add(this._brushesFooterView);
            this._blankViewToCoverHeight = new Microsoft.UI.Xaml.Shapes.Rectangle();
            this._brushesViewContainer.Children.Add(this._blankViewToCoverHeight);
            this._blankViewToCoverHeight.Height = this._brushesFooterView.DefaultHeight();
            // Placement has to be set after all three children are added, because the placeholder
            // is positioned relative to the brushes view.
            this.AddConstraintsToChildElements();
            this._allCollectionsScrollPosition = -1;
            this._displayedCollectionScrollPosition = -1;
            this._favoritesScrollPosition = -1;

            // Bridge and notification subscriptions happen in Loaded rather than here, so Unloaded
            // can undo them symmetrically.
            this.Loaded += BrushesViewLoaded;
            this.Unloaded += BrushesViewUnloaded;
        }

        /// <summary>
        /// Invoked by ReloadBrushCollections before the new tool state is read, so the host can
        /// refresh the header via GetHeaderText.
        /// </summary>
        public UpdateHeaderHandler UpdateHeaderEvent { get; set; }
        public PanelContentUpdatedHandler PanelContentUpdatedEvent { get; set; }

        /// <summary>
        /// Called by the host with the height available to the list and footer together;
        /// SetBrushesViewMaxHeight splits it between them.
        /// </summary>
        public void SetMaxHeightForView(double maxHeight)
        {
            SetBrushesViewMaxHeight(maxHeight);
        }

        /// <summary>
        /// The header follows the tool currently selected in the bridge, with the key chosen by
        /// GetHeaderName.
        /// </summary>
        public string GetHeaderText()
        {
            return LocalizationUtils.GetLocalizedString(GetHeaderName());
        }

        /// <summary>
        /// Returns a single localized "manage" title for the current tool, or null when brush
        /// management is disabled for it. Tools outside the four brush types fall back to the pixel
        /// title.
        /// </summary>
        public List<string> MoreMenuOptionTitles()
        {
            if (IsBrushManagementEnabled())
            {
                List<string> navItems = new List<string>();
                var menuItemTitle = "";
                switch (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType))
                {
                    case gemini_uwp_bridge.ToolType.PixelBrush:
                        menuItemTitle = LocalizationUtils.GetLocalizedString("GEM_MANAGE_PIXEL_BRUSHES_BUTTON_TITLE");
                        break;
                    case gemini_uwp_bridge.ToolType.VectorBrush:
                        menuItemTitle = LocalizationUtils.GetLocalizedString("GEM_MANAGE_VECTOR_BRUSHES_BUTTON_TITLE");
                        break;
                    case gemini_uwp_bridge.ToolType.LiveBrush:
                        menuItemTitle = LocalizationUtils.GetLocalizedString("GEM_MANAGE_LIVE_BRUSHES_BUTTON_TITLE");
                        break;
                    case gemini_uwp_bridge.ToolType.SmudgeBrush:
                        menuItemTitle = LocalizationUtils.GetLocalizedString("GEM_MANAGE_SMUDGE_BRUSHES_BUTTON_TITLE");
                        break;
                    default:
                        menuItemTitle = LocalizationUtils.GetLocalizedString("GEM_MANAGE_PIXEL_BRUSHES_BUTTON_TITLE");
                        break;
                }

                navItems.Add(menuItemTitle);
                return navItems;
            }

            return null;
        }

        /// <summary>
        /// The index is not inspected because at most one option is offered. It opens the
        /// management popup, then posts focus and close-dismissible notifications, then reports
        /// analytics.
        /// </summary>
        public bool SelectedMoreMenuOptionAtIndex(int index)
        {
            var popup = new BrushManagementPopup(_bridgeContainer);
            popup.Show();
            ViewNotifications.Notify("SET_POPUP_PIVOT_FOCUS_ELEMENT_NOTIFICATION");
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            SendAnalyticsForManageBrush(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
            return true;
        }

        /// <summary>
        /// Only the pixel and smudge cases reach the report. The live and vector cases return
        /// before reporting. Any other tool, such as the eraser, skips the switch and reports a
        /// click with every category left at None.
        /// </summary>
        private void SendAnalyticsForManageBrush(gemini_uwp_bridge.ToolType selectedTool)
        {
            AnalyticsSubcategoryType analyticSubCategory = AnalyticsSubcategoryType.None;
            AnalyticsSubEventType AnalyticsSubEventType = AnalyticsSubEventType.None;
            AnalyticsContentCategoryType AnalyticsContentCategoryType = AnalyticsContentCategoryType.None;
            switch (selectedTool)
            {
                case gemini_uwp_bridge.ToolType.PixelBrush:
                    analyticSubCategory = AnalyticsSubcategoryType.PixelBrush;
                    AnalyticsSubEventType = AnalyticsSubEventType.ManagePixelBrushes;
                    AnalyticsContentCategoryType = AnalyticsContentCategoryType.PixelBrush;
                    break;

                case gemini_uwp_bridge.ToolType.SmudgeBrush:
                    analyticSubCategory = AnalyticsSubcategoryType.SmudgeBrush;
                    AnalyticsSubEventType = AnalyticsSubEventType.ManageSmudgeBrushes;
                    AnalyticsContentCategoryType = AnalyticsContentCategoryType.SmudgeBrush;
                    break;

                case gemini_uwp_bridge.ToolType.LiveBrush:
                    analyticSubCategory = AnalyticsSubcategoryType.LiveBrush;
                    AnalyticsContentCategoryType = AnalyticsContentCategoryType.VectorBrush;
                    return;

                case gemini_uwp_bridge.ToolType.VectorBrush:
                    analyticSubCategory = AnalyticsSubcategoryType.VectorBrush;
                    AnalyticsContentCategoryType = AnalyticsContentCategoryType.VectorBrush;
                    return;
            }

            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType, analyticSubCategory, AnalyticsWorkflowType.Directaction) { ContentCategory = AnalyticsContentCategoryType });
        }

        /// <summary>
        /// Tapping the header closes every other popup but keeps this panel open.
        /// </summary>
        public void PanelViewHeaderTapped()
        {
            CloseAllPopupsExceptBrushesPanel();
        }

        /// <summary>
        /// Intentionally empty; scroll state is written to the document by
        /// SaveScrollPositionsToDocument on save notifications, refreshes and the final unload.
        /// </summary>
        public void SavePanelState()
        {

        }

        #region Private methods

        /// <summary>
        /// The brushes view is pinned to the top, the placeholder sits directly below it, and the
        /// footer is pinned to the bottom. The list height is capped by SetMaxHeightAvaialble, so
        /// the placeholder and footer end up occupying the same bottom strip.
        /// </summary>
        private void AddConstraintsToChildElements()
        {
            RelativePanel.SetAlignLeftWithPanel(this._brushesView, true);
            RelativePanel.SetAlignRightWithPanel(this._brushesView, true);
            RelativePanel.SetAlignTopWithPanel(this._brushesView, true);
            RelativePanel.SetAlignLeftWithPanel(this._blankViewToCoverHeight, true);
            RelativePanel.SetAlignRightWithPanel(this._blankViewToCoverHeight, true);
            RelativePanel.SetBelow(this._blankViewToCoverHeight, this._brushesView);
            RelativePanel.SetAlignLeftWithPanel(this._brushesFooterView, true);
            RelativePanel.SetAlignRightWithPanel(this._brushesFooterView, true);
            RelativePanel.SetAlignBottomWithPanel(this._brushesFooterView, true);
        }

        /// <summary>
        /// When the flag is set, returns before storing maxHeight, so a later re-apply uses the
        /// last height received before saving began. Only brush tools are resized. For example, if
        /// maxHeight is 600 and the footer's default height is 48 on the All tab of the pixel tool,
        /// the list gets 552; on Favorites it gets 600.
        /// </summary>
        private void SetBrushesViewMaxHeight(double maxHeight)
        {
            if (_docSavingTriggeredOrViewUnloaded)
                return;

            _previousMaxHeightForBrushesAndFooterView = maxHeight;
            if (IsBrushTool())
            {
                double footerViewHeight = 0;
                // The footer is shown only for pixel and smudge brushes on the All tab.
                if (IsPixelOrSmudgeBrush() && this._brushesView.AllBrushTabSelected)
                {
                    footerViewHeight = this._brushesFooterView.DefaultHeight();
                    this._brushesFooterView.SetOpacity(1);
                    this._brushesFooterView.SetTabStop(true);
                }
                else
                {
                    // In every other case the footer collapses to zero height and leaves the tab
                    // order, so keyboard focus cannot land on invisible buttons.
                    footerViewHeight = 0;
                    this._brushesFooterView.SetOpacity(0);
                    this._brushesFooterView.SetTabStop(false);
                }

                this._brushesFooterView.Height = footerViewHeight;
                this._blankViewToCoverHeight.Height = footerViewHeight;
                // The placeholder has the footer's height and opacity, so the gap below the list
                // looks like the footer area.
                this._blankViewToCoverHeight.Opacity = this._brushesFooterView.Opacity;
                this._brushesView.SetMaxHeightAvaialble(maxHeight - footerViewHeight);
            }
        }

        /// <summary>
        /// Re-enables height updates after a save only while the panel is still attached; a
        /// detached panel stays frozen.
        /// </summary>
        private void EnableUIAfterSavingCompleted()
        {
            if (this.Parent != null)
                this._docSavingTriggeredOrViewUnloaded = false;
        }

        /// <summary>
        /// Saves scroll positions once per saving cycle. The flag keeps a second call, from the
        /// save notification or the final unload, from saving again until
        /// EnableUIAfterSavingCompleted clears it.
        /// </summary>
        private void StopPendingActionsAndDetachBridgeEvent()
        {
            if (!this._docSavingTriggeredOrViewUnloaded)
            {
                this.SaveScrollPositionsToDocument();
                this._docSavingTriggeredOrViewUnloaded = true;
            }
        }

        /// <summary>
        /// The order matters: positions are saved under the old _selectedToolType before
        /// ReloadBrushCollections overwrites it. The height is then re-applied because footer
        /// visibility depends on the new tool and tab, and the new tool's positions are restored
        /// last.
        /// </summary>
        private void RefreshBrushesView()
        {
            this.SaveScrollPositionsToDocument();
            this._brushesView.SetAllFavoritesTabBarVisibility(this._bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) != gemini_uwp_bridge.ToolType.Eraser);
            this.ReloadBrushCollections();
            this.SetBrushesViewMaxHeight(this._previousMaxHeightForBrushesAndFooterView);
            this.RestoreViewStateFromDocument();
        }

        /// <summary>
        /// Only the four brush tools and the eraser refresh the panel; selecting any other tool
        /// leaves its content as is.
        /// </summary>
        private void ToolBarSelectedToolChanged(object sender, ToolArgs e)
        {
            ToolType toolType = e.Type;
            switch (toolType)
            {
                case gemini_uwp_bridge.ToolType.PixelBrush:
                case gemini_uwp_bridge.ToolType.SmudgeBrush:
                case gemini_uwp_bridge.ToolType.LiveBrush:
                case gemini_uwp_bridge.ToolType.VectorBrush:
                case gemini_uwp_bridge.ToolType.Eraser:
                    this.RefreshBrushesView();
                    break;
            }
        }

        /// <summary>
        /// Returns a localization key. For the eraser the key depends on whether the selected layer
        /// is a vector layer. Unknown tools give an empty key.
        /// </summary>
        private string GetHeaderName()
        {
            switch (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType))
            {
                case gemini_uwp_bridge.ToolType.PixelBrush:
                    return "GEM_BRUSHES_VIEW_TITLE_PIXEL";
                case gemini_uwp_bridge.ToolType.VectorBrush:
                    return "GEM_BRUSHES_VIEW_TITLE_VECTOR";
                case gemini_uwp_bridge.ToolType.LiveBrush:
                    return "GEM_BRUSHES_VIEW_TITLE_LIVE";
                case gemini_uwp_bridge.ToolType.SmudgeBrush:
                    return "GEM_BRUSHES_VIEW_TITLE_SMUDGE";
                case gemini_uwp_bridge.ToolType.Eraser:
                    if (_bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type == gemini_uwp_bridge.LayerType.vector))
                    {
                        return "GEM_BRUSHES_VIEW_TITLE_VECTOR_ERASERS";
                    }
                    return "GEM_BRUSHES_VIEW_TITLE_PIXEL_ERASERS";
                default:
                    return "";
            }
        }

        private bool IsPixelOrSmudgeBrush()
        {
            var toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            if (toolType == gemini_uwp_bridge.ToolType.PixelBrush || toolType == gemini_uwp_bridge.ToolType.SmudgeBrush)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asks the bridge whether management is enabled for the tool selected at the time of the
        /// call.
        /// </summary>
        private bool IsBrushManagementEnabled()
        {
            return _bridgeContainer.ToolsBridge(bridge => bridge.IsBrushManagementEnabled(bridge.SelectedToolType));
        }

        private bool IsBrushTool()
        {
            return _bridgeContainer.ToolsBridge(bridge => bridge.IsBrushTool());
        }

        /// <summary>
        /// Subscriptions are made on every Loaded, while the reload, restore and navigation below
        /// run only on the first Loaded not yet matched by Unloaded.
        /// </summary>
        private void BrushesViewLoaded(object sender, RoutedEventArgs e)
        {
            this.PointerPressed += BrushesViewContainerPointerPressed;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.DeletedCollectionEvent += CollectionDeleted;
                bridge.ToolChangedEvent += ToolBarSelectedToolChanged;
                bridge.SelectedBrushChangedEvent += SelectedBrushChangedEventHandler;
            });

            this._brushesView.BrushSelectionClickedEvent += OnBrushSelectionClicked;
            this._brushesView.BrushCollectionItemRightClickedEvent += OnBrushCollectionRightClicked;
            this._brushesView.BrushesTabSwitchedEvent += this.BrushesTabSwitched;
            this._brushesView.FavoriteButtonTappedEvent += this.FavoriteButtonTapped;
            this._brushesView.BrushListBackButtonTappedEvent += this.BrushCollectionClosedEvent;
            this._brushesView.DisplayedBrushCollectionChangedEvent += this.DisplayedBrushCollectionChanged;
            this._brushesFooterView.BrushesViewFooterButtonClickedHandler += OnBrushesViewFooterButtonClicked;
            AccountModelBridge.Instance().IsPaidUserChangedEvent += OnIsPaidUserChangedEvent;

            // Captured so SaveScrollPositionsToDocument can tell vector from non-vector layers
            // even before the first reload.
            _selectedLayerType = this._bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);

            ViewNotifications.Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", this.StopPendingActionsAndDetachBridgeEvent);
            ViewNotifications.Subscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", this.EnableUIAfterSavingCompleted);
            ViewNotifications.Subscribe("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", this.RefreshBrushesView);
            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", this.AppThemeChanged);
            ViewNotifications.Subscribe(kNavigateToSelectedBrushNotification, this.NavigateToSelectedBrushInCollection);

            // With a count above 1 the panel is already populated, so the method stops after
            // subscribing.
            this._loadedCount++;
            if (this._loadedCount >1)
                return;

            // Focus moves to the brushes view before reloading, which matches the focus target
            // CloseAllPopupsExceptBrushesPanel uses.
            this._brushesView.Focus(Microsoft.UI.Xaml.FocusState.Programmatic);
            this.ReloadBrushCollections();
            this.RestoreViewStateFromDocument();

            //Navigate to selected brush if brush in first section
            if (this._brushesView.CurrBrushCollection != null)
            {
                BrushCollectionPosition b = this._brushesView.CurrBrushCollection.CollectionPosition;
                if (b.SectionIndex == 0)
                {
                    if (_selectedBrush != null && _selectedBrush.BrushPosition.SectionIndex == 0)
                    {
                        BrushPosition bp = this._selectedBrush.BrushPosition;
                        BrushCollectionFilter filter = bp.Filter;
                        _bridgeContainer.ToolsBridge(bridge => bridge.BrushSelected(bp.BrushIndex, bp.CollectionIndex, bp.SectionIndex, filter, new AnalyticsViewDataModel()));
                    }

                    ViewNotifications.Notify(kBrushCollectionOpened);
                }
            }

            //Analytics Event
            this.SendAnalyticsForBrushLoadViewEvent();
        }

        /// <summary>
        /// Maps the tool to a picker sub-event; tools outside the switch report None for both
        /// category fields but still send the selected brush ID, name and size.
        /// </summary>
        private void SendAnalyticsForBrushLoadViewEvent()
        {
            var selectedToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            var analyticSubCategory = AnalyticsSubcategoryType.None;
            var analyticsSubEventType = AnalyticsSubEventType.None;
            switch (selectedToolType)
            {
                case gemini_uwp_bridge.ToolType.PixelBrush:
                    analyticSubCategory = AnalyticsSubcategoryType.PixelBrush;
                    analyticsSubEventType = AnalyticsSubEventType.Pixelbrushpicker;
                    break;
                case gemini_uwp_bridge.ToolType.VectorBrush:
                    analyticSubCategory = AnalyticsSubcategoryType.VectorBrush;
                    analyticsSubEventType = AnalyticsSubEventType.Vectorbrushpicker;
                    break;
                case gemini_uwp_bridge.ToolType.LiveBrush:
                    analyticSubCategory = AnalyticsSubcategoryType.LiveBrush;
                    analyticsSubEventType = AnalyticsSubEventType.Livebrushpickertool;
                    break;
                case gemini_uwp_bridge.ToolType.SmudgeBrush:
                    analyticSubCategory = AnalyticsSubcategoryType.SmudgeBrush;
                    analyticsSubEventType = AnalyticsSubEventType.Smudgebrushpicker;
                    break;
                case gemini_uwp_bridge.ToolType.Eraser:
                    analyticSubCategory = AnalyticsSubcategoryType.Eraser;
                    analyticsSubEventType = AnalyticsSubEventType.Eraserpicker;
                    break;
            }

            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Open, analyticsSubEventType, analyticSubCategory, AnalyticsWorkflowType.BrushManagement)
            {
                ContentId = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedBrushID()),
                ContentName = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedBrushName()),
                ContentSize = _bridgeContainer.ToolsBridge(bridge => bridge.GetToolOptionSize()),
                UIViewType = AnalyticsUIViewType.Popup,
                ContentCategory = AnalyticsContentCategoryType.Brushes
            });
        }

        /// <summary>
        /// Syncs the view only when a selection already exists and the bridge's new position
        /// differs from it. The recent-brush size is read and written back so the recent-brush list
        /// keeps the brush's size.
        /// </summary>
        private void SelectedBrushChangedEventHandler(object sender, SelectedBrushChangedArgs e)
        {
            BrushPosition currSelectedPosition = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedBrushPosition(BrushCollectionFilter.All));
            BrushItemData brushItemData = _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushAtIndex(currSelectedPosition.BrushIndex, currSelectedPosition.CollectionIndex, currSelectedPosition.SectionIndex, currSelectedPosition.Filter));
            if (_selectedBrush != null && brushItemData != null && !_selectedBrush.BrushPosition.Equals(currSelectedPosition))
            {
                _selectedBrush = brushItemData;
                this._brushesView.SetSelectedBrush(brushItemData, false);
                if (_selectedBrush.IsRecentBrush)
                {
                    _selectedBrush.RecentBrushSize = _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushSizeForRecentBrushAtIndex(_selectedBrush.BrushPosition.BrushIndex, false));
                    _bridgeContainer.ToolsBridge(bridge => bridge.RefreshBrushSizeForRecentBrushes(_selectedBrush.BrushPosition.BrushIndex, _selectedBrush.RecentBrushSize));
                }
            }
        }

        /// <summary>
        /// Reloads first so premium state in the list matches the new account status, then applies
        /// the pending premium brush only when the user is now paid. On a change to unpaid, the
        /// pending brush is kept.
        /// </summary>
        private void OnIsPaidUserChangedEvent(bool isPaidUser)
        {
            ReloadBrushCollections();

            if (isPaidUser && _pendingPremiumBrush != null)
            {
                UpdateSelectedBrush(_pendingPremiumBrush.BrushIndex, _pendingPremiumBrush.CollectionIndex, _pendingPremiumBrush.SectionIndex);
                _pendingPremiumBrush = null;
            }
        }

        /// <summary>
        /// Any pointer press on the panel dismisses other popups, matching the header-tap
        /// behaviour.
        /// </summary>
        private void BrushesViewContainerPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            CloseAllPopupsExceptBrushesPanel();
        }

        /// <summary>
        /// Mirrors BrushesViewLoaded handler by handler. The stop-and-save step runs only when the
        /// last Loaded has been matched and the panel has no parent; a panel that is unloaded while
        /// still parented keeps accepting height updates.
        /// </summary>
        private void BrushesViewUnloaded (object sender, RoutedEventArgs e)
        {
            CloseAllPopupsExceptBrushesPanel();
            this.PointerPressed -= BrushesViewContainerPointerPressed;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.DeletedCollectionEvent -= CollectionDeleted;
                bridge.ToolChangedEvent -= ToolBarSelectedToolChanged;
                bridge.SelectedBrushChangedEvent -= SelectedBrushChangedEventHandler;
            });

            this._brushesView.BrushSelectionClickedEvent -= OnBrushSelectionClicked;
            this._brushesView.BrushCollectionItemRightClickedEvent -= OnBrushCollectionRightClicked;
            this._brushesView.BrushesTabSwitchedEvent -= this.BrushesTabSwitched;
            this._brushesView.FavoriteButtonTappedEvent -= this.FavoriteButtonTapped;
            this._brushesView.DisplayedBrushCollectionChangedEvent -= this.DisplayedBrushCollectionChanged;
            this._brushesView.BrushListBackButtonTappedEvent -= this.BrushCollectionClosedEvent;
            this._brushesFooterView.BrushesViewFooterButtonClickedHandler -= OnBrushesViewFooterButtonClicked;
            AccountModelBridge.Instance().IsPaidUserChangedEvent -= OnIsPaidUserChangedEvent;

            ViewNotifications.UnSubscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", this.StopPendingActionsAndDetachBridgeEvent);
            ViewNotifications.UnSubscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", this.EnableUIAfterSavingCompleted);
            ViewNotifications.UnSubscribe("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", this.RefreshBrushesView);
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", this.AppThemeChanged);
            ViewNotifications.UnSubscribe(kNavigateToSelectedBrushNotification, this.NavigateToSelectedBrushInCollection);

            this._loadedCount--;
            if (this._loadedCount > 0)
                return;

            if (this.Parent == null)
            {
                this.StopPendingActionsAndDetachBridgeEvent();
            }
        }

        /// <summary>
        /// For the brush tools and the eraser, rebuilds the collections and restores document state
        /// after a theme change; other tools are ignored.
        /// </summary>
        private void AppThemeChanged(object value)
        {
            switch (this._bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType))
            {
                case ToolType.PixelBrush:
                case ToolType.VectorBrush:
                case ToolType.LiveBrush:
                case ToolType.SmudgeBrush:
                case ToolType.Eraser:
                    this.ReloadBrushCollections();
                    this.RestoreViewStateFromDocument();
                    break;
            }
        }

        /// <summary>
        /// Acts only on the All tab. It records the displayed collection's position, and for a
        /// click it also opens the collection in the bridge. It then repeats the section-0
        /// selection and notification sequence used on the first load. The inner bridge call runs
        /// inside the outer bridge lambda.
        /// </summary>
        private void DisplayedBrushCollectionChanged(bool itemClicked)
        {
            if (!this._brushesView.AllBrushTabSelected)
                return;

            CloseAllPopupsExceptBrushesPanel();
            _bridgeContainer.ToolsBridge(bridge => 
            {
                if (this._brushesView.CurrBrushCollection != null)
                {
                    DisplayedBrushCollectionPosition = bridge.GetCollectionPositionForGuid(this._brushesView.CurrBrushCollection.CollectionGuid, gemini_uwp_bridge.BrushCollectionFilter.All);
                }

                if (itemClicked)
                {
                    bridge.OpenBrushCollectionForCurrentTool(this._brushesView.CurrBrushCollection.CollectionGuid);
                    //Navigate to selected brush if brush in first section
                    BrushCollectionPosition b = this._brushesView.CurrBrushCollection.CollectionPosition;
                    if (b.SectionIndex == 0)
                    {
                        if (_selectedBrush != null && _selectedBrush.BrushPosition.SectionIndex == 0)
                        {
                            BrushPosition bp = this._selectedBrush.BrushPosition;
                            BrushCollectionFilter filter = bp.Filter;
                            _bridgeContainer.ToolsBridge(a => a.BrushSelected(bp.BrushIndex, bp.CollectionIndex, bp.SectionIndex, filter, new AnalyticsViewDataModel()));
                        }

                        ViewNotifications.Notify(kBrushCollectionOpened);
                    }
                }
            });
        }

        /// <summary>
        /// Tells the bridge to close the opened collection only when the view has one open.
        /// </summary>
        private void BrushCollectionClosedEvent()
        {
            this.CloseAllPopupsExceptBrushesPanel();
            if (this._brushesView.CurrBrushCollection != null)
                _bridgeContainer.ToolsBridge(bridge => bridge.CloseOpenedBrushCollectionForCurrentTool());
        }

        /// <summary>
        /// Looks up the brush position in section 0 when the displayed collection is in section 0,
        /// otherwise across all sections, and falls back to section 3. It gives up if every index
        /// is still -1. For example, a brush missing from section 0 but present in section 3 is
        /// toggled at its section-3 position.
        /// </summary>
        private void FavoriteButtonTapped(BrushItemData brushItem)
        {
            this.CloseAllPopupsExceptBrushesPanel();
            BrushPosition brushPosition;
            BrushCollectionPosition displayedCollectionPosition = _bridgeContainer.ToolsBridge(bridge => bridge.GetDisplayedCollectionPositionForCurrentTool(BrushCollectionFilter.All));
            if (displayedCollectionPosition != null && displayedCollectionPosition.SectionIndex == 0)
            {
                brushPosition = _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushPositionForBrushInSection(0, brushItem.Guid, brushItem.ParentGuid, brushItem.BrushPosition.Filter));
            }
            else
            {
                brushPosition = _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushPositionForBrush(brushItem.Guid, brushItem.ParentGuid, brushItem.BrushPosition.Filter));
            }

            // A null result or any index of -1 means the lookup failed.
            if (brushPosition == null || brushPosition.BrushIndex == -1 || brushPosition.SectionIndex == -1 || brushPosition.CollectionIndex == -1)
            {
                brushPosition = _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushPositionForBrushInSection(3, brushItem.Guid, brushItem.ParentGuid, brushItem.BrushPosition.Filter));
            }

            if (brushPosition == null || brushPosition.BrushIndex == -1 || brushPosition.SectionIndex == -1 || brushPosition.CollectionIndex == -1)
            {
                return;
            }

            // The favorite state is flipped based on the item's current IsFavorite flag, not on a
            // fresh bridge query.
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (!brushItem.IsFavorite)
                    bridge.AddBrushToFavorites(brushPosition.BrushIndex, brushPosition.CollectionIndex, brushPosition.SectionIndex, brushPosition.Filter);
                else
                    bridge.RemoveBrushFromFavorites(brushPosition.BrushIndex, brushPosition.CollectionIndex, brushPosition.SectionIndex, brushPosition.Filter);
            });
        }

        /// <summary>
        /// Persists the chosen tab under _selectedToolType before updating the tab view and then
        /// restoring that tab's scroll state.
        /// </summary>
        private void BrushesTabSwitched(bool allBrushesTab)
        {
            this.CloseAllPopupsExceptBrushesPanel();
            _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedTabForToolType(_selectedToolType, allBrushesTab ? BrushesViewTab.BrushesViewTabAll : BrushesViewTab.BrushesViewTabFavorites));
            this._brushesView.UpdateSelectedTabView(allBrushesTab);
            this.UpdateSelectedTab(allBrushesTab);
        }

        /// <summary>
        /// Re-applies the height first because the footer is visible only on the All tab. Switching
        /// to All saves the favorites position and restores the others. Switching to Favorites
        /// saves the All and displayed-collection positions, builds the recent list and restores
        /// the favorites position. A position still at -1 is not restored.
        /// </summary>
        private void UpdateSelectedTab(bool allBrushesTab)
        {
            this.SetBrushesViewMaxHeight(this._previousMaxHeightForBrushesAndFooterView);
            if (allBrushesTab)
            {
                this._favoritesScrollPosition = this._brushesView.GetFavoritesScrollPosition();
                // The displayed-collection position is re-read from the bridge only when a
                // collection is open and a position has already been recorded locally.
                if (this._brushesView.CurrBrushCollection != null && this._displayedCollectionScrollPosition != -1)
                {
                    this._displayedCollectionScrollPosition = _bridgeContainer.ToolsBridge(bridge => bridge.GetDisplayedCollectionScrollPositionForCurrentTool());
                    this._brushesView.SetDisplayedCollectionScrollPosition(this._displayedCollectionScrollPosition);
                }

                this._brushesView.UpdateSelectedTabVisibility(true, null);
                if (this._allCollectionsScrollPosition != -1)
                {
                    this._brushesView.SetAllCollectionsScrollPosition(this._allCollectionsScrollPosition);
                }
            }
            else
            {
                this._allCollectionsScrollPosition = this._brushesView.GetAllCollectionsScrollPosition();
                this._displayedCollectionScrollPosition = this._brushesView.GetDisplayedCollectionScrollPosition();
                BrushItemObservableList recentBrushItems = null;
                // Collection 0 of section 3 supplies the recent-brush items for the Favorites tab;
                // when it is null the view receives null.
                var recentlyUsedBrushesCollection = _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushCollectionAtIndex(0, 3, BrushCollectionFilter.All));

                if (recentlyUsedBrushesCollection != null)
                    recentBrushItems = new BrushItemObservableList(_bridgeContainer, recentlyUsedBrushesCollection, BrushCollectionFilter.All);

                this._brushesView.UpdateSelectedTabVisibility(false, recentBrushItems);
                if (this._favoritesScrollPosition != -1)
                {
                    this._brushesView.SetFavoritesScrollPosition(this._favoritesScrollPosition);
                }
            }
        }

        /// <summary>
        /// Prepares brushes in the bridge before reading the selection. If no brush exists at the
        /// selected position, _selectedBrush and the view's selection keep their previous values.
        /// </summary>
        private void ResetSelectedBrush()
        {
            _bridgeContainer.ToolsBridge(bridge => 
            {
                bridge.prepareBrushesForDisplay();
                BrushPosition brushIndexAndCollectionIndex = bridge.SelectedBrushPosition(BrushCollectionFilter.All);
                BrushItemData currBrush = bridge.GetBrushAtIndex(brushIndexAndCollectionIndex.BrushIndex, brushIndexAndCollectionIndex.CollectionIndex, brushIndexAndCollectionIndex.SectionIndex, brushIndexAndCollectionIndex.Filter);
                if (currBrush == null)
                    return;

                this._selectedBrush = currBrush;
                this._brushesView.SetSelectedBrush(currBrush, true);
            });
        }

        /// <summary>
        /// Order: header and content events first, then capture of tool and layer, then the
        /// displayed collection and selected brush, then the tab. The tab handling reads the
        /// refreshed list, so it has to come last.
        /// </summary>
        private void ReloadBrushCollections()
        {
            if (UpdateHeaderEvent != null)
                UpdateHeaderEvent();

            if (PanelContentUpdatedEvent != null)
                PanelContentUpdatedEvent();

            _selectedToolType = this._bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            _selectedLayerType = this._bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);
            BrushCollectionPosition updatedPosition = this._bridgeContainer.ToolsBridge(bridge => bridge.GetDisplayedCollectionPositionForCurrentTool(BrushCollectionFilter.All));
            ResetSelectedBrush();
            // When BrushCollections holds exactly one collection, that collection is displayed
            // regardless of the bridge's stored position. Its position is found through its GUID.
            updatedPosition = (BrushCollections.Count == 1) ? this._bridgeContainer.ToolsBridge(bridge => bridge.GetCollectionPositionForGuid(((this.BrushCollections[0])as BrushCollectionItemData).CollectionGuid, BrushCollectionFilter.All)) : updatedPosition;
            this.DisplayedBrushCollectionPosition = updatedPosition;
            // The collection list view is hidden when exactly one collection is visible; this
            // counts visible items, unlike the Count check above.
            this._brushesView.UpdateCollectionViewVisibility(!(BrushCollections.VisibleCount == 1));
            bool allBrushesTab = this._bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedTabForToolType(_selectedToolType)) == BrushesViewTab.BrushesViewTabAll;
            this._brushesView.UpdateSelectedTabView(allBrushesTab);
            this.UpdateSelectedTab(allBrushesTab);
        }

        /// <summary>
        /// Opens the stored displayed collection without navigating to a brush unless it is hidden.
        /// It then loads all three scroll positions from the bridge into both the fields and the
        /// view, which replaces any -1 values.
        /// </summary>
        private void RestoreViewStateFromDocument()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                BrushCollectionPosition displayedCollectionPosition = bridge.GetDisplayedCollectionPositionForCurrentTool(BrushCollectionFilter.All);
                if (displayedCollectionPosition != null)
                {
                    BrushCollectionItemData displayedCollection = bridge.GetBrushCollectionAtIndex(displayedCollectionPosition.CollectionIndex, displayedCollectionPosition.SectionIndex, displayedCollectionPosition.Filter);
                    if (!displayedCollection.IsHidden)
                        this._brushesView.ShowBrushCollectionAndBrushAnimated(this._brushesView.GetBrushCollection(displayedCollection.CollectionGuid), null, false, false);
                }

                this._displayedCollectionScrollPosition = bridge.GetDisplayedCollectionScrollPositionForCurrentTool();
                this._brushesView.SetDisplayedCollectionScrollPosition(this._displayedCollectionScrollPosition);
                this._allCollectionsScrollPosition = bridge.GetAllCollectionScrollPositionForCurrentTool();
                this._brushesView.SetAllCollectionsScrollPosition(this._allCollectionsScrollPosition);
                this._favoritesScrollPosition = bridge.GetFavoritesScrollPositionForCurrentTool();
                this._brushesView.SetFavoritesScrollPosition(this._favoritesScrollPosition);
            });
        }

        /// <summary>
        /// Reads the three positions from the view and stores them under _selectedToolType and a
        /// vector-layer flag. Both keys come from the last reload or load, not from the bridge's
        /// current state.
        /// </summary>
        private void SaveScrollPositionsToDocument()
        {
            double allPosition = this._brushesView.GetAllCollectionsScrollPosition();
            double displayedPosition = this._brushesView.GetDisplayedCollectionScrollPosition();
            double favoritesPosition = this._brushesView.GetFavoritesScrollPosition();
            bool isVectorLayer = _selectedLayerType == LayerType.vector;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SetScrollPositionsForToolType(_selectedToolType, isVectorLayer, allPosition, displayedPosition, favoritesPosition);
            });
        }

        /// <summary>
        /// Only the Import button is handled. An exception while building or showing the popup is
        /// logged and swallowed, so the footer click has no further effect.
        /// </summary>
        private void OnBrushesViewFooterButtonClicked(object sender, BrushesFooterViewButtonType type)
        {
            this.CloseAllPopupsExceptBrushesPanel();

            if (type == BrushesFooterViewButtonType.Import)
            {
                try
                {
                    this.ShowBrushImportOptionsPopup(sender);
                } 
                catch (Exception e)
                {
                    LogUtil.Debug(e.Message);
                }
            }
        }

        /// <summary>
        /// When the import popup is open and focus is on its options view, or on a button directly
        /// inside it, focus moves to the brushes view before the other popups are told to close.
        /// </summary>
        private void CloseAllPopupsExceptBrushesPanel()
        {
            if (this._importBrushesGeminiPopup != null)
            {
                var focusedElement = FocusManager.GetFocusedElement(XamlUtils.RootElement);
                if (focusedElement is BrushImportOptionsView || (focusedElement is Button && ((Button)focusedElement).Parent is BrushImportOptionsView))
                {
                    this._brushesView.Focus(Microsoft.UI.Xaml.FocusState.Programmatic);
                }
            }
            // The brush panel's own type is passed so that this panel itself is not closed.
            ViewNotifications.Notify("CLOSE_ALL_OTHER_POPUPS_NOTIFICATION", PanelType.BrushPanel);
        }

        /// <summary>
        /// Builds the options view with the user's paid status and anchors a light-dismiss popup
        /// top-left to the footer button. While it is open the anchor ignores hit tests, so
        /// repeated clicks cannot stack popups. The Closed handler undoes all of this.
        /// </summary>
        private void ShowBrushImportOptionsPopup(object sender)
        {
            var importText = LocalizationUtils.GetLocalizedString("GEM_IMPORT_BRUSHES_BUTTON_TITLE");
            var getMoreBrushesString = LocalizationUtils.GetLocalizedString("GEM_DOWNLOAD_BRUSHES_BUTTON_TITLE");
            var discoverBrushesString = LocalizationUtils.GetLocalizedString("GEM_DISCOVER_NEW_BRUSHES_BUTTON_TITLE");
            var brushImportOptionsView = new BrushImportOptionsView(importText, discoverBrushesString, AccountModelBridge.Instance().IsPaidUser());
            brushImportOptionsView.BrushImportOptionSelectedEvent += BrushImportOptionSelected;

            var popup = new AthenaPopup(sender as Control)
            {
                PopupContent = brushImportOptionsView,
                LightDismissalOption = true,
                PopupVerticalAlignment = PopupVerticalAlignment.Top,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Left
            };

            // Runs on any close, including light dismissal. It resets the footer, unsubscribes the
            // option handler and restores and clears the anchor fields.
            popup.Closed += (object popup, RoutedEventArgs e) =>
            {
                this._brushesFooterView.Reset();
                brushImportOptionsView.BrushImportOptionSelectedEvent -= this.BrushImportOptionSelected;
                this._importBrushesPopupAnchor.IsHitTestVisible = true;
                this._importBrushesPopupAnchor = null;
                this._importBrushesGeminiPopup = null;
            };

            // The sender is cast directly, so a non-FrameworkElement sender throws here;
            // OnBrushesViewFooterButtonClicked catches and logs that.
            this._importBrushesPopupAnchor = (FrameworkElement)sender;
            this._importBrushesPopupAnchor.IsHitTestVisible = false;
            this._importBrushesGeminiPopup = new SecondaryGeminiPopup(popup, sender as FrameworkElement, PanelType.BrushPanel);
            ViewNotifications.Notify("SHOW_SECONDARY_POPUP_NOTIFICATION", this._importBrushesGeminiPopup);
        }

        /// <summary>
        /// Closes popups, decides whether the paywall applies, then runs the option and reports
        /// analytics. The analytics value is the pixel import source when the pixel tool is
        /// selected, and the smudge import string otherwise, for both options.
        /// </summary>
        private void BrushImportOptionSelected(object sender, BrushImportOptionType brushImportOptionType)
        {
            // close the popup first
            this.CloseAllPopupsExceptBrushesPanel();

            // Show paywall and pass in paywall source
            var paywallSource = "";
            if (brushImportOptionType == BrushImportOptionType.DownloadMoreBrushes)
            {
                paywallSource = kPaywallSourceGetMoreBrushes;
            }
            else if (brushImportOptionType == BrushImportOptionType.ImportBrushFromFile)
            {
                paywallSource = kPaywallSourceImportFromFile;
            }

            // The paywall is shown only for import-from-file by an unpaid user. For an unpaid user
            // choosing Download, paywallSource equals kPaywallSourceGetMoreBrushes, so the check
            // fails and the discovery popup opens.
            if (paywallSource != "" && paywallSource != kPaywallSourceGetMoreBrushes && !AccountModelBridge.Instance().IsPaidUser())
            {
                new PaywallPopup(paywallSource).Show();
                return;
            }

            if (brushImportOptionType == BrushImportOptionType.ImportBrushFromFile)
            {
                this.ImportBrushes();

                this.SendAnalyticsForAddBrushesOptions(AnalyticsSubEventType.Pixelbrushimportfromfile, 
                    _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.PixelBrush ? kPaywallSourceImportFromFile : "canvas:smudge-brushes:add-brush:import-from-files");
            }
            else if (brushImportOptionType == BrushImportOptionType.DownloadMoreBrushes)
            {
                LibraryDiscoveryPopup popup = new LibraryDiscoveryPopup(DiscoverMode.DiscovermodeDiscover, paywallSource);
                popup.Show();

                // close all popups
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");

                // send analytics
                this.SendAnalyticsForAddBrushesOptions(AnalyticsSubEventType.Pixelbrushimportdiscover, 
                    _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.PixelBrush ? kPaywallSourceImportFromFile : "canvas:smudge-brushes:add-brush:import-from-files");
            }
        }

        /// <summary>
        /// The subcategory is Addpixelbrushes for the pixel tool, Addsmudgebrushes for the smudge
        /// tool and None otherwise.
        /// </summary>
        private void SendAnalyticsForAddBrushesOptions(AnalyticsSubEventType subEventType, string eventValue)
        {
            AnalyticsSubcategoryType analyticSubCategory = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.PixelBrush ? AnalyticsSubcategoryType.Addpixelbrushes : (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.SmudgeBrush ? AnalyticsSubcategoryType.Addsmudgebrushes : AnalyticsSubcategoryType.None);
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, analyticSubCategory, AnalyticsWorkflowType.Adding)
            {
                EventValue = eventValue
            });
        }

        /// <summary>
        /// Unsubscribes itself before opening the URL, so each subscription opens the browser at
        /// most once.
        /// </summary>
        private void JumptokenResponseHandler(UWPJumpTokenURLBridge sender, string jumpUrl, ErrorBridge error)
        {
            sender.jumptokenResponseHandler -= JumptokenResponseHandler;
            AppResources.OpenURIInDefaultBrowserAsync(jumpUrl);
        }

        /// <summary>
        /// Picker limited to .tpl and .abr files. Its completion is handled by
        /// ImportBrushesFromFileAsync, which moves the work onto the UI dispatcher queue.
        /// </summary>
        private void ImportBrushes()
        {
            var openPicker = FilePickerUtil.GetFileOpenPicker();
            openPicker.ViewMode = PickerViewMode.Thumbnail;
            openPicker.SuggestedStartLocation = PickerLocationId.Desktop;
            openPicker.FileTypeFilter.Add(".tpl");
            openPicker.FileTypeFilter.Add(".abr");

            var operation = openPicker.PickSingleFileAsync();
            operation.Completed += ImportBrushesFromFileAsync;
        }

        /// <summary>
        /// Does nothing unless the pick completed with a file. The file type is re-checked, the
        /// file is copied into the temp directory and imported through a cancellable progress
        /// bridge. The copy is deleted once BrushImportView reports that the import finished.
        /// </summary>
        private async void ImportBrushesFromFileAsync(IAsyncOperation<StorageFile> asyncOperation, AsyncStatus asyncStatus)
        {
            Windows.System.DispatcherQueueHandler dispatchedHandler = async () =>
            {
                if (asyncStatus == AsyncStatus.Completed)
                {
                    var srcFile = asyncOperation.GetResults();

                    if (srcFile != null)
                    {
                        StorageFile temporaryFile = null;
                        // The extension comparison ignores case, so a file named "Set.ABR" is
                        // accepted.
                        var brushUrl = srcFile.FileType.Equals(".tpl", StringComparison.OrdinalIgnoreCase) || srcFile.FileType.Equals(".abr", StringComparison.OrdinalIgnoreCase);

                        if (brushUrl)
                        {
                            //To make sure file is accessable through gpen sdk app needs to create a non-hidden copy of the file inside the gfxlocaldir directory
                            var gfxLocalDirectoryFolder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
                            // ReplaceExisting means a second import of a file with the same name
                            // overwrites the earlier temporary copy.
                            StorageFile createdTemporaryFile = await srcFile.CopyAsync(gfxLocalDirectoryFolder, srcFile.Name, NameCollisionOption.ReplaceExisting);
                            temporaryFile = createdTemporaryFile;
                        }

                        if (temporaryFile != null)
                        {
                            _brushImportView = new BrushImportView();
                            _brushImportView.BrushImportFinishedEvent += OnImportBrushesCompleted;

                            AsyncProgressBridge asyncProgressBridge = new AsyncProgressBridge(isCancellable: true);
                            _brushImportView.StartImportWithProgressBridge(asyncProgressBridge, temporaryFile, false);
                        }

                        // Local function that captures temporaryFile. A failed delete is logged,
                        // not thrown.
                        async void OnImportBrushesCompleted()
                        {
                            try
                            {
                                await temporaryFile.DeleteAsync();
                            }
                            catch (Exception e)
                            {
                                LogUtil.LogException(ErrorCodes.ERROR_CODE_NONE, e.Message);
                            }
                        }
                    }
                }
            };

            // The handler is queued on the UI dispatcher queue because the picker completion is
            // not guaranteed to run on the UI thread.
            DispatcherQueueObject dispatcherQueueObj = new DispatcherQueueObject();
            await dispatcherQueueObj.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
            { 
                dispatchedHandler();
                return true;
            });
        }

        /// <summary>
        /// Shows the collection actions menu only when the bridge enables it for this collection;
        /// the field is cleared when that popup closes.
        /// </summary>
        private void OnBrushCollectionRightClicked(BrushCollectionItemData collectionItem)
        {
            CloseAllPopupsExceptBrushesPanel();
            if (_bridgeContainer.ToolsBridge(bridge => bridge.IsBrushCollectionActionsMenuEnabled(collectionItem)))
            {
                _brushActionsPopup = BrushActionUtils.ShowBrushActionsPopup(_bridgeContainer,
                    null,
                    collectionItem,
                    _brushesView.DependencyObjectFromCollectionListItem(collectionItem) as Control,
                    PanelType.BrushPanel,
                    false);
                if (_brushActionsPopup != null)
                {
                    _brushActionsPopup.Popup.Closed += (object sender, RoutedEventArgs e) => 
                    {
                        _brushActionsPopup = null;
                    };
                }
            }
        }

        /// <summary>
        /// Clicking the brush that is already selected, matched by GUID, parent GUID and
        /// IsSelected, opens its actions menu instead of selecting it again. A brush that is not
        /// loaded is queued for priority loading without being selected. Otherwise the position is
        /// looked up and the brush is selected.
        /// </summary>
        private void OnBrushSelectionClicked(BrushItemData brushItem)
        {
            CloseAllPopupsExceptBrushesPanel();

            if (this._selectedBrush != null && this._selectedBrush.Guid == brushItem.Guid && this._selectedBrush.ParentGuid == brushItem.ParentGuid && brushItem.IsSelected)
            {
                if (_bridgeContainer.ToolsBridge(bridge => bridge.IsBrushActionsMenuEnabled(brushItem)))
                {
                    _brushActionsPopup = BrushActionUtils.ShowBrushActionsPopup(_bridgeContainer,
                        brushItem,
                        null,
                        _brushesView.DependencyObjectFromBrushListItem(brushItem) as Control,
                        PanelType.BrushPanel,
                        false);
                    if (_brushActionsPopup != null)
                    {
                        _brushActionsPopup.Popup.Closed += (object sender, RoutedEventArgs e) => 
                        {
                            _brushActionsPopup = null;
                        };
                    }
                }

                return;
            }

            if (!brushItem.IsBrushLoaded)
            {
                PriorityLoadBrush(_bridgeContainer, brushItem);
            }
            else
            {
                CloseAllPopupsExceptBrushesPanel();

                BrushPosition brushPosition = null;
                BrushCollectionPosition displayedCollectionPosition = _bridgeContainer.ToolsBridge(bridge => bridge.GetDisplayedCollectionPositionForCurrentTool(BrushCollectionFilter.All));
                // Lookup order: section 0 when the displayed collection is in section 0, then all
                // sections, then section 3. Unlike FavoriteButtonTapped, only a null result counts
                // as not found here.
                if (displayedCollectionPosition != null && displayedCollectionPosition.SectionIndex == 0)
                {
                    brushPosition = this._bridgeContainer.ToolsBridge(bridge => bridge.GetBrushPositionForBrushInSection(0, brushItem.Guid, brushItem.ParentGuid, brushItem.BrushPosition.Filter));
                }

                if (brushPosition == null)
                {
                    brushPosition = this._bridgeContainer.ToolsBridge(bridge => bridge.GetBrushPositionForBrush(brushItem.Guid, brushItem.ParentGuid, brushItem.BrushPosition.Filter));
                }

                if (brushPosition == null)
                {
                    brushPosition = this._bridgeContainer.ToolsBridge(bridge => bridge.GetBrushPositionForBrushInSection(3, brushItem.Guid, brushItem.ParentGuid, brushItem.BrushPosition.Filter));
                }

                // Passes false for navigation because the brush was clicked where it is already
                // shown.
                if (brushPosition != null)
                    this.UpdateSelectedBrush(brushPosition.BrushIndex, brushPosition.CollectionIndex, brushPosition.SectionIndex, false);
            }
        }

        /// <summary>
        /// Queues a brush that is not yet loaded for priority loading; the brush management page's
        /// brush clicks take the same path.
        /// </summary>
        internal static void PriorityLoadBrush(BridgeContainer bridgeContainer, BrushItemData brushItem)
        {
            // Tools outside the four brush types are reported with the Eraser subcategory. The
            // load is requested asynchronously with a main-tray click analytics model.
            var toolType = bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            AnalyticsSubcategoryType subCategoryType;

            switch (toolType)
            {
                case ToolType.PixelBrush:
                    subCategoryType = AnalyticsSubcategoryType.PixelBrush;
                    break;

                case ToolType.SmudgeBrush:
                    subCategoryType = AnalyticsSubcategoryType.SmudgeBrush;
                    break;

                case ToolType.LiveBrush:
                    subCategoryType = AnalyticsSubcategoryType.LiveBrush;
                    break;

                case ToolType.VectorBrush:
                    subCategoryType = AnalyticsSubcategoryType.VectorBrush;
                    break;

                default:
                    subCategoryType = AnalyticsSubcategoryType.Eraser;
                    break;
            }

            AnalyticsViewDataModel analyticModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, subCategoryType, AnalyticsWorkflowType.BrushManagement);
            analyticModel.UIViewType = AnalyticsUIViewType.Maintray;
            brushItem.priorityLoadBrush(true /*async_*/, analyticModel);
        }

        /// <summary>
        /// For an unpaid user and a premium brush, shows a paywall keyed by tool, collection and
        /// brush, stores the position as pending and returns without raising BrushSelected.
        /// Otherwise it optionally scrolls to the brush and raises BrushSelected with the All
        /// filter.
        /// </summary>
        private void UpdateSelectedBrush(int brushIndex, int collectionIndex, int sectionIndex, bool navigateToBrush = true)
        {
            BrushItemData updatedBrush = _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushAtIndex(brushIndex, collectionIndex, sectionIndex, BrushCollectionFilter.All));
            if (updatedBrush == null)
                return;

            BrushCollectionItemData selectedCollectionItem = _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushCollectionAtIndex(collectionIndex, sectionIndex, BrushCollectionFilter.All));
            if (!AccountModelBridge.Instance().IsPaidUser() && updatedBrush.IsPremium)
            {
                // Each name keeps the text after its last "." with "_" replaced by "-". For
                // example, a collection GUID "a.b.my_set" gives "my-set" and a brush GUID
                // "x.soft_round" gives "soft-round"; a GUID with no "." is kept whole because
                // LastIndexOf returns -1.
                var bounlde = selectedCollectionItem.CollectionGuid;
                var pointIndex = bounlde.LastIndexOf(".");
                var parentName = bounlde.Substring(pointIndex + 1).Replace("_", "-");
                var childname = updatedBrush.Guid;
                pointIndex = childname.LastIndexOf(".");
                childname = childname.Substring(pointIndex + 1).Replace("_", "-");

                var paywallKey = "canvas:";
                var selectedToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
                if (selectedToolType == ToolType.PixelBrush)
                {
                    paywallKey = paywallKey + "pixel-brushes:";
                }
                else if (selectedToolType == ToolType.LiveBrush)
                {
                    paywallKey = paywallKey + "live-brushes:";
                }
                else if(selectedToolType == ToolType.SmudgeBrush)
                {
                    paywallKey = paywallKey + "smudge-brushes:";
                }
                else if (selectedToolType == ToolType.VectorBrush)
                {
                    paywallKey = paywallKey + "vector-brushes:";
                }

                // With the pixel tool the example gives "canvas:pixel-brushes:my-set:soft-round",
                // then lowercased with spaces as hyphens. With a tool outside the four brush
                // types, the tool segment is omitted: "canvas:my-set:soft-round".
                paywallKey = paywallKey + parentName + ":";
                paywallKey = paywallKey + childname;
                paywallKey = paywallKey.ToLower();
                paywallKey = paywallKey.Replace(" ", "-");
                new PaywallPopup(paywallKey).Show();
                this._pendingPremiumBrush = new BrushPosition(brushIndex, collectionIndex, sectionIndex, BrushCollectionFilter.All);
                return;
            }

            // Clicks pass false here; the navigation notification and paid-user changes keep the
            // default true.
            if (navigateToBrush)
                this._brushesView.ShowBrushCollectionAndBrushAnimated(selectedCollectionItem, updatedBrush, false, true);

            BrushSelected?.Invoke(brushIndex, collectionIndex, sectionIndex, BrushCollectionFilter.All);
        }

        private void NavigateToSelectedBrushInCollection()
        {
            this.UpdateCurrSelectedBrushIfNeeded(true, true);
        }

        /// <summary>
        /// When showInCollection is true, the bridge's collection-based selection is used and the
        /// All tab is forced first. Work happens only when a selection exists and differs from
        /// _selectedBrush, and it ends in UpdateSelectedBrush, which can show the paywall. This
        /// method does not assign _selectedBrush itself.
        /// </summary>
        private void UpdateCurrSelectedBrushIfNeeded(bool navigateToBrush, bool showInCollection)
        {
            BrushPosition currSelectedPosition = null;
            BrushItemData brushItemData = null;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                currSelectedPosition = showInCollection ? bridge.SelectedBrushCollectionPosition(BrushCollectionFilter.All) : bridge.SelectedBrushPosition(BrushCollectionFilter.All);
                brushItemData = bridge.GetBrushAtIndex(currSelectedPosition.BrushIndex, currSelectedPosition.CollectionIndex, currSelectedPosition.SectionIndex, currSelectedPosition.Filter);
            });

            // Compares against the fetched brush's own position rather than currSelectedPosition,
            // which may be the collection-based position.
            if (_selectedBrush != null && brushItemData != null && !_selectedBrush.BrushPosition.Equals(brushItemData.BrushPosition))
            {
                if (showInCollection)
                {
                    _bridgeContainer.ToolsBridge(bridge =>
                    {
                        if (bridge.GetSelectedTabForToolType(_selectedToolType) != BrushesViewTab.BrushesViewTabAll)
                        {
                            this.BrushesTabSwitched(true);
                        }
                    });
                }
                this.UpdateSelectedBrush(currSelectedPosition.BrushIndex, currSelectedPosition.CollectionIndex, currSelectedPosition.SectionIndex, navigateToBrush);
            }
        }
        #endregion

        #region Class Properties

        /// <summary>
        /// This is list of all brush collections regardless of if they are visible or not
        /// </summary>
        public BrushCollectionsObservableList BrushCollections { get; private set; }

        /// <summary>
        /// This is the brush collection that is displayed in the all brushes tab view
        /// It will always be a visible brush collection. It will be set
        /// in this brushes view container. The setter is left private so other consumers dont 
        /// need to know about this and set it
        /// </summary>
        public BrushCollectionItemData DisplayedBrushCollection { get; private set; }

        /// <summary>
        /// The setter keeps DisplayedBrushCollection in step with the position; a null position
        /// clears it.
        /// </summary>
        private BrushCollectionPosition _displayedBrushCollectionPosition; 
        public BrushCollectionPosition DisplayedBrushCollectionPosition
        {
            get { return _displayedBrushCollectionPosition; }
            set
            {
                _displayedBrushCollectionPosition = value;
                if (this._displayedBrushCollectionPosition != null)
                    this.DisplayedBrushCollection = this.GetBrushCollectionDataSourceForIndex(this._displayedBrushCollectionPosition);
                else
                    this.DisplayedBrushCollection = null;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Converts the sectioned position into an index in the flat BrushCollections list. The
        /// "as" cast yields null when the item at that index is not a BrushCollectionItemData.
        /// </summary>
        private BrushCollectionItemData GetBrushCollectionDataSourceForIndex(BrushCollectionPosition displayedBrushCollectionPosition)
        {
            int displayedIndex = BrushCollections.IndexFromPosition(displayedBrushCollectionPosition);
            return this.BrushCollections[displayedIndex] as BrushCollectionItemData;
        }

        /// <summary>
        /// Reacts only to deletions under the All filter. It runs inline on the UI thread and
        /// otherwise queues the work on the dispatcher queue, so the view is touched only from the
        /// UI thread.
        /// </summary>
        private async void CollectionDeleted(object sender, CollectionChangedArgs collectionArgs)
        {
            if (collectionArgs.CollectionPosition.Filter == BrushCollectionFilter.All)
            {
                if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
                {
                    this.BrushCollectionDeleted(collectionArgs);
                }
                else
                {
                    DispatcherQueueObject dispatcherQueueObj = new DispatcherQueueObject();
                    await dispatcherQueueObj.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, 
                        () => 
                        {
                            this.BrushCollectionDeleted(collectionArgs);
                            return true;
                        });
                }
            }
        }

        /// <summary>
        /// After a collection is deleted, re-syncs to the bridge's brush-based selection without
        /// navigating or switching tabs.
        /// </summary>
        private void BrushCollectionDeleted(CollectionChangedArgs collectionArgs)
        {
            UpdateCurrSelectedBrushIfNeeded(false, false);
        }

        #endregion
    }
}
