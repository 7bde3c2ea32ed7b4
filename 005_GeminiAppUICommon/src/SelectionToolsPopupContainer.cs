/*
 * Builds a popup panel that lists selection tools and routes taps on them to the tools bridge. The
 * list holds lasso, magic wand, paint, rectangle, ellipse and polygon, plus a load-last-selection
 * row when the bridge reports a saved selection. The constructor calls SelectionMoreOptions, which
 * asks one factory per tool for a display option paired with an action. Options go to the
 * SelectionToolsPopup view and actions go into _actionList at the same positions, so a click is
 * dispatched by the index the view reports. The polygon row also hosts a counter control whose
 * side-count changes save the count, reselect the polygon tool and swap its icon. Click and
 * counter handlers are attached on Loaded and detached on Unloaded.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using gemini_ui;
using static gemini_ui.AppIconResources;

namespace GeminiAppUICommon
{
    public sealed partial class SelectionToolsPopupContainer : RelativePanel
    {
        /// <summary>
        /// Source of the tools, layers and other bridges. Every tool query and tool change made by
        /// this panel goes through it.
        /// </summary>
        BridgeContainer _bridgeContainer;

        /// <summary>
        /// Actions indexed in parallel with the option lists shown in the view. The outer list gets
        /// one inner list per group added by SelectionMoreOptions, so only index 0 is used.
        /// </summary>
        List<List<Action>> _actionList;

        /// <summary>
        /// The list view that shows the options and raises ItemClick with the position of the
        /// tapped row.
        /// </summary>
        SelectionToolsPopup _toolsView;

        /// <summary>
        /// Side-count control embedded in the polygon row. It is created by PolygonSelection during
        /// construction, so it is non-null from then on.
        /// </summary>
        PolygonCounterBlock _polygonBlock;

        /// <summary>
        /// Position of the polygon row in both the option list and _actionList. It is set to 5
        /// because five rows are added before it.
        /// </summary>
        int _polygonSelectionIndex;

        /// <summary>
        /// Pairs one row's display data with the action to run when that row is tapped, so each
        /// factory can return both together.
        /// </summary>
        private class SelectListOptionAction
        {
            public SelectListOption ListItem = null!;
            public Action ListItemAction = null!;
            public SelectListOptionAction(SelectListOption option, Action action)
            {
                ListItem = option;
                ListItemAction = action;
            }
        }

        /// <summary>
        /// The bridge container must be assigned before SelectionMoreOptions runs, because every
        /// factory it calls queries the bridge for the current tool.
        /// </summary>
        public SelectionToolsPopupContainer(BridgeContainer bridgeContainer) : base()
        {
            InitializeComponent();

            AutomationProperties.SetAutomationId(this, "GEMSelectionActionsPopover");

            _bridgeContainer = bridgeContainer;

            _actionList = new List<List<Action>>();
            // Options are built once here, so each row's Selected flag reflects the tool active at
            // construction time.
            List<List<SelectListOption>> toolList = SelectionMoreOptions();

            string selectionToolTitle = LocalizationUtils.GetLocalizedString("GEM_SELECT_TOOLS_TITLE");
            // Index 0 is the single group SelectionMoreOptions adds. It holds six rows, or seven
            // with a saved selection, so the group is never empty.
            _toolsView = new SelectionToolsPopup(toolList[0], selectionToolTitle);
            Children.Add(_toolsView);

            Loaded += SelectionToolsPopupContainerLoaded;
            Unloaded += SelectionToolsPopupContainerUnloaded;

        }

        /// <summary>
        /// Runs on every load, including a reload after an unload. That is why the handlers removed
        /// in the Unloaded handler are added again here.
        /// </summary>
        void SelectionToolsPopupContainerLoaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            _toolsView.ItemClick += ToolsViewItemClick;
            if (_polygonBlock != null)
            {
                // PolygonSelection already subscribed during construction. Removing first keeps
                // exactly one subscription on the first load, and restores one after an unload
                // removed it.
                _polygonBlock.PolygonSidesChangedEvent -= PolygonSidesChangedEventHandler;
                _polygonBlock.PolygonSidesChangedEvent += PolygonSidesChangedEventHandler;
            }
            // Registers this panel under its automation id so it can be looked up by that id while
            // loaded. The Unloaded handler removes the entry.
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);
            CoachingContextBridge.Instance().RecordUserEvent(CoachingUserEventType.toolbarSelectionPopShow);
        }

        void SelectionToolsPopupContainerUnloaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {

            _toolsView.ItemClick -= ToolsViewItemClick;

            LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this));

            if (_polygonBlock != null)
            {
                _polygonBlock.PolygonSidesChangedEvent -= PolygonSidesChangedEventHandler;
            }
        }

        /// <summary>
        /// The index comes from the view and must line up with the order rows were added in
        /// SelectionMoreOptions. For example, index 3 runs the rectangle action.
        /// </summary>
        void ToolsViewItemClick(SelectionToolsPopup selectionBarMoreOptions, int index)
        {
            _actionList[0][index]();
        }

        /// <summary>
        /// Fills one option list and one action list in lockstep, so a row's position in the view
        /// equals its action's position in _actionList. Reordering one Add without the other would
        /// make taps run the wrong tool.
        /// </summary>
        List<List<SelectListOption>> SelectionMoreOptions()
        {
            List<List<SelectListOption>> toolList = new List<List<SelectListOption>>();

            List<SelectListOption> optionList = new List<SelectListOption>();
            List<Action> actionList = new List<Action>();

            SelectListOptionAction lasso = LassoSelection();
            optionList.Add(lasso.ListItem);
            actionList.Add(lasso.ListItemAction);

            SelectListOptionAction wand = MagicWandSelection();
            optionList.Add(wand.ListItem);
            actionList.Add(wand.ListItemAction);

            SelectListOptionAction paint = PaintSelection();
            optionList.Add(paint.ListItem);
            actionList.Add(paint.ListItemAction);

            SelectListOptionAction rectangle = RectangleSelection();
            optionList.Add(rectangle.ListItem);
            actionList.Add(rectangle.ListItemAction);

            SelectListOptionAction ellipse = EllipseSelection();
            optionList.Add(ellipse.ListItem);
            actionList.Add(ellipse.ListItemAction);

            SelectListOptionAction polygon = PolygonSelection();
            optionList.Add(polygon.ListItem);
            // Recorded right after the polygon row is added, so the counter handler can find it
            // later. With five rows before it, the count is 6 and the index is 5.
            _polygonSelectionIndex = optionList.Count - 1;
            actionList.Add(polygon.ListItemAction);

            // Asks the bridge whether a selection has been saved. When it has, a seventh row to
            // restore it is appended at index 6.
            bool savedSelection = _bridgeContainer.ToolsBridge<bool>(delegate(ToolsBridge bridge)
			{
				return bridge.IsSavedSelection();
			});

			if (savedSelection)
            {
                SelectListOptionAction lastSelection = LastSelection();
                optionList.Add(lastSelection.ListItem);
                actionList.Add(lastSelection.ListItemAction);
            }

            // The group is only added when it has rows. The actions list is added to _actionList
            // at the same moment, so toolList and _actionList keep matching indexes.
            if (optionList.Count > 0)
            {
                toolList.Add(optionList);
                _actionList.Add(actionList);
            }
            return toolList;
        }

        SelectListOptionAction LassoSelection()
        {
            // Reads the active tool so the lasso row can be drawn as selected when lasso is
            // already the current tool.
            ToolType currentlySelectedTool = _bridgeContainer.ToolsBridge<ToolType>(delegate(ToolsBridge bridge)
			{
				return bridge.SelectedToolType;
			});

			SelectListOption lassoListOption = new SelectListOption();
            lassoListOption.Label = LocalizationUtils.GetLocalizedString("GEM_SELECT_TOOLS_LASSO");
            lassoListOption.ImageUri = AppIconResources.GetIcon(APPICONS.k_SELECTION_LASSO);
            lassoListOption.AutomationId = "GEMSelectionToolLasso";
            lassoListOption.Selected = currentlySelectedTool == ToolType.Lasso;

            // The stored action captures only a weak reference to this container. Holding the
            // action does not keep the panel alive, and if the panel has been collected the tap
            // does nothing.
            WeakReference<SelectionToolsPopupContainer> weakContainer = new WeakReference<SelectionToolsPopupContainer>(this);

            return new SelectListOptionAction(lassoListOption, () =>
            {
                if (weakContainer != null && weakContainer.TryGetTarget(out SelectionToolsPopupContainer controller))
                {
                    AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.None, AnalyticsWorkflowType.Canvas)
                    {
                        UIViewType = AnalyticsUIViewType.DesktopApp
                    };
					// Switches the active tool to lasso and passes a click event model tagged for
					// the canvas workflow. The returned ErrorBridge is discarded.
					controller._bridgeContainer.ToolsBridge<ErrorBridge>(delegate(ToolsBridge bridge)
					{
						return bridge.SetSelectedToolType(ToolType.Lasso, analyticsViewDataModel);
					});
                }
            });
        }

        SelectListOptionAction MagicWandSelection()
        {
            ToolType currentlySelectedTool = _bridgeContainer.ToolsBridge<ToolType>(delegate(ToolsBridge bridge)
			{
				return bridge.SelectedToolType;
			});

			SelectListOption magicWandListOption = new SelectListOption();
            magicWandListOption.Label = LocalizationUtils.GetLocalizedString("GEM_SELECT_TOOLS_WAND");
            magicWandListOption.ImageUri = AppIconResources.GetIcon(APPICONS.k_SELECTION_WAND);
            magicWandListOption.AutomationId = "GEMSelectionActionMagicWand";
            magicWandListOption.Selected = currentlySelectedTool == ToolType.Wand;

            // Registers the magic wand automation id with a null element reference in the same
            // manager this panel registers itself with on load.
            LearnLessonElementReferencesManager.RegisterElement("GEMSelectionActionMagicWand", null);

            WeakReference<SelectionToolsPopupContainer> weakContainer = new WeakReference<SelectionToolsPopupContainer>(this);

            // Same pattern as the lasso action: weak capture, then a request to the bridge to
            // switch the tool, this time to Wand.
            return new SelectListOptionAction(magicWandListOption, () =>
            {
                if (weakContainer != null && weakContainer.TryGetTarget(out SelectionToolsPopupContainer controller))
                {
                    AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.None, AnalyticsWorkflowType.Canvas)
                    {
                        UIViewType = AnalyticsUIViewType.DesktopApp
                    };
					controller._bridgeContainer.ToolsBridge<ErrorBridge>(delegate(ToolsBridge bridge)
					{
						return bridge.SetSelectedToolType(ToolType.Wand, analyticsViewDataModel);
					});
                }
            });
        }

        SelectListOptionAction PaintSelection()
        {
            ToolType currentlySelectedTool = _bridgeContainer.ToolsBridge<ToolType>(delegate(ToolsBridge bridge)
			{
				return bridge.SelectedToolType;
			});

			SelectListOption paintListOption = new SelectListOption();
            paintListOption.Label = LocalizationUtils.GetLocalizedString("GEM_SELECT_TOOLS_PAINT");
            paintListOption.ImageUri = AppIconResources.GetIcon(APPICONS.k_SELECTION_PAINT);
            paintListOption.AutomationId = "GEMToolbarLassoAlt";
            // The paint row counts as selected when the active tool is SelectionDraw.
            paintListOption.Selected = currentlySelectedTool == ToolType.SelectionDraw;

            WeakReference<SelectionToolsPopupContainer> weakContainer = new WeakReference<SelectionToolsPopupContainer>(this);

            // Tapping this row switches the active tool to SelectionDraw through the bridge, with
            // the same weak capture as the other rows.
            return new SelectListOptionAction(paintListOption, () =>
            {
                if (weakContainer != null && weakContainer.TryGetTarget(out SelectionToolsPopupContainer controller))
                {
                    AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.None, AnalyticsWorkflowType.Canvas)
                    {
                        UIViewType = AnalyticsUIViewType.DesktopApp
                    };
					controller._bridgeContainer.ToolsBridge<ErrorBridge>(delegate(ToolsBridge bridge)
					{
						return bridge.SetSelectedToolType(ToolType.SelectionDraw, analyticsViewDataModel);
					});
                }
            });
        }

        /// <summary>
        /// Builds the rectangle marquee row. It is shown selected when RectangleMarquee is active,
        /// and tapping it switches the tool to RectangleMarquee.
        /// </summary>
        SelectListOptionAction RectangleSelection()
        {
            ToolType currentlySelectedTool = _bridgeContainer.ToolsBridge<ToolType>(delegate(ToolsBridge bridge)
			{
				return bridge.SelectedToolType;
			});

			SelectListOption rectangleListOption = new SelectListOption();
            rectangleListOption.Label = LocalizationUtils.GetLocalizedString("GEM_SELECT_TOOLS_RECTANGLE");
            rectangleListOption.ImageUri = AppIconResources.GetIcon(APPICONS.k_SELECTION_RECTANGLE);
            rectangleListOption.AutomationId = "GEMToolbarRectangleMarquee";
            rectangleListOption.Selected = currentlySelectedTool == ToolType.RectangleMarquee;

            WeakReference<SelectionToolsPopupContainer> weakContainer = new WeakReference<SelectionToolsPopupContainer>(this);

            return new SelectListOptionAction(rectangleListOption, () =>
            {
                if (weakContainer != null && weakContainer.TryGetTarget(out SelectionToolsPopupContainer controller))
                {
                    AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.None, AnalyticsWorkflowType.Canvas)
                    {
                        UIViewType = AnalyticsUIViewType.DesktopApp
                    };
					controller._bridgeContainer.ToolsBridge<ErrorBridge>(delegate(ToolsBridge bridge)
					{
						return bridge.SetSelectedToolType(ToolType.RectangleMarquee, analyticsViewDataModel);
					});
                }
            });
        }

        /// <summary>
        /// Builds the ellipse marquee row. It is shown selected when EllipseMarquee is active, and
        /// tapping it switches the tool to EllipseMarquee.
        /// </summary>
        SelectListOptionAction EllipseSelection()
        {
            ToolType currentlySelectedTool = _bridgeContainer.ToolsBridge<ToolType>(delegate(ToolsBridge bridge)
			{
				return bridge.SelectedToolType;
			});

			SelectListOption ellipseListOption = new SelectListOption();
            ellipseListOption.Label = LocalizationUtils.GetLocalizedString("GEM_SELECT_TOOLS_ELLIPSE");
            ellipseListOption.ImageUri = AppIconResources.GetIcon(APPICONS.k_SELECTION_ELLIPSE);
            ellipseListOption.AutomationId = "GEMToolbarEllipseMarquee";
            ellipseListOption.Selected = currentlySelectedTool == ToolType.EllipseMarquee;

            WeakReference<SelectionToolsPopupContainer> weakContainer = new WeakReference<SelectionToolsPopupContainer>(this);

            return new SelectListOptionAction(ellipseListOption, () =>
            {
                if (weakContainer != null && weakContainer.TryGetTarget(out SelectionToolsPopupContainer controller))
                {
                    AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.None, AnalyticsWorkflowType.Canvas)
                    {
                        UIViewType = AnalyticsUIViewType.DesktopApp
                    };
					controller._bridgeContainer.ToolsBridge<ErrorBridge>(delegate(ToolsBridge bridge)
					{
						return bridge.SetSelectedToolType(ToolType.EllipseMarquee, analyticsViewDataModel);
					});
                }
            });
        }

        SelectListOptionAction PolygonSelection()
        {
            ToolType currentlySelectedTool = _bridgeContainer.ToolsBridge<ToolType>(delegate(ToolsBridge bridge)
			{
				return bridge.SelectedToolType;
			});

			// Creates the counter control and seeds it with the stored vertex count, so the row
			// opens showing the last saved side count.
			_polygonBlock = new PolygonCounterBlock();
            int vertexCount = AppSettingsBridge.PolygonSelectionVerticesCount();
            _polygonBlock.SetPolygonVertexValues(vertexCount);
            // The handler is subscribed here, before the panel is loaded. The Loaded handler
            // removes and re-adds it, so only one subscription stays in place.
            _polygonBlock.PolygonSidesChangedEvent += PolygonSidesChangedEventHandler;

            SelectListOption polygonListOption = new SelectListOption();
            polygonListOption.Label = LocalizationUtils.GetLocalizedString("GEM_SELECT_TOOLS_POLYGON");
            // The icon is chosen from the same stored count. With a saved count of 6, the row
            // shows the six-sided polygon icon.
            polygonListOption.ImageUri = AppIconResources.GetIcon(getPolygonSelectionIcon(vertexCount));
            polygonListOption.AutomationId = "GEMToolbarPolygonMarquee";
            polygonListOption.Selected = currentlySelectedTool == ToolType.PolygonMarquee;
            // Attaches the counter control to the row so the view can show it inside the polygon
            // item.
            polygonListOption.ListItemActionControls = _polygonBlock;

            WeakReference<SelectionToolsPopupContainer> weakContainer = new WeakReference<SelectionToolsPopupContainer>(this);

            return new SelectListOptionAction(polygonListOption, () =>
            {
                if (weakContainer != null && weakContainer.TryGetTarget(out SelectionToolsPopupContainer controller))
                {
                    AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.None, AnalyticsWorkflowType.Canvas)
                    {
                        UIViewType = AnalyticsUIViewType.DesktopApp
                    };
                    controller._bridgeContainer.ToolsBridge<ErrorBridge>(delegate (ToolsBridge bridge)
                   {
                       return bridge.SetSelectedToolType(ToolType.PolygonMarquee, analyticsViewDataModel);
                   });
                }
            });
        }

        /// <summary>
        /// Runs when the counter control reports a new side count. The steps are: save the count,
        /// sync the control, activate the polygon tool, then refresh the row's icon and its
        /// selected state.
        /// </summary>
        void PolygonSidesChangedEventHandler(Int32 vertexCount)
        {
            AppSettingsBridge.SetPolygonSelectionVerticesCount(vertexCount);
            // Pushes the value back into the control so it shows the same count that was just
            // saved.
            _polygonBlock.SetPolygonVertexValues(vertexCount);

            // Invokes the polygon row's stored action directly, so changing the side count also
            // makes the polygon marquee the active tool even if another tool was selected.
            _actionList[0][_polygonSelectionIndex]();
            // Replaces only the polygon row's icon. For example, a change to 8 sides swaps in the
            // eight-sided icon at index 5.
            _toolsView.UpdateIconSource(_polygonSelectionIndex, AppIconResources.GetIcon(getPolygonSelectionIcon(vertexCount)));
            // Marks the polygon row as the selected item in the view, to match the tool that was
            // just activated.
            _toolsView.UpdateSelectedItemInList(_polygonSelectionIndex);

        }

        /// <summary>
        /// Maps a vertex count to its icon. Counts 3 through 8 each have their own icon, and any
        /// other value falls back to the three-sided icon.
        /// </summary>
        APPICONS getPolygonSelectionIcon(int vertexCount)
        {
            switch (vertexCount)
			{
				case 3:
					return APPICONS.k_SELECTION_POLYGON_3;
				case 4:
					return APPICONS.k_SELECTION_POLYGON_4;
				case 5:
					return APPICONS.k_SELECTION_POLYGON_5;
				case 6:
					return APPICONS.k_SELECTION_POLYGON_6;
				case 7:
					return APPICONS.k_SELECTION_POLYGON_7;
				case 8:
					return APPICONS.k_SELECTION_POLYGON_8;
				// A stored count outside 3 through 8, such as 0 or 12, shows the triangle icon and
				// does not throw.
				default:
					return APPICONS.k_SELECTION_POLYGON_3;
			}
        }

        SelectListOptionAction LastSelection()
        {
            ToolType currentlySelectedTool = _bridgeContainer.ToolsBridge<ToolType>(delegate(ToolsBridge bridge)
			{
				return bridge.SelectedToolType;
			});

			SelectListOption lastSelectionListOption = new SelectListOption();
            lastSelectionListOption.Label = LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_LOAD_SELECTION");
            lastSelectionListOption.ImageUri = AppIconResources.GetIcon(APPICONS.k_SELECTION_LOAD_LAST);
            lastSelectionListOption.AutomationId = "GEMToolbarLoadLastSelection";
            // This row triggers a one-off restore and does not stand for a tool, so it is never
            // shown as selected. The active tool read above is not used in building it.
            lastSelectionListOption.Selected = false;

            WeakReference<SelectionToolsPopupContainer> weakContainer = new WeakReference<SelectionToolsPopupContainer>(this);

            return new SelectListOptionAction(lastSelectionListOption, () =>
            {
                if (weakContainer != null && weakContainer.TryGetTarget(out SelectionToolsPopupContainer controller))
                {
                    AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.None, AnalyticsWorkflowType.Canvas)
                    {
                        UIViewType = AnalyticsUIViewType.DesktopApp
                    };
					// Asks the tools bridge to restore the saved selection. This is the same saved
					// selection whose existence decided whether this row was added.
					controller._bridgeContainer.ToolsBridge(delegate(ToolsBridge bridge)
					{
						bridge.RestoreSelection(analyticsViewDataModel);
					});

					// check for pixel mixure and show toast if need be
					bool pixelMixture = _bridgeContainer.LayersBridge<bool>(delegate (LayersBridge bridge)
					{
						return bridge.selectedVectorLayerWithPixelOnlySelection();
					});
					// The toast is raised only when the layers bridge reports a pixel-only
					// selection on a selected vector layer. The notification carries a
					// localization key and a badge image.
					if (pixelMixture)
					{
						ToastItem toastItem = new ToastItem();
						toastItem.ToastText = "GEM_PIXEL_ONLY_SELECTION_ON_VECTOR_LAYER";
						toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/pixel_layer_badge.png";
						// Sends the toast to whatever listens for this notification name. The item
						// is passed along as the notification payload.
						ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
					}
				}
			});
        }
    }
}
