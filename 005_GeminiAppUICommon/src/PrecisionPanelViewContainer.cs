/*
 * Hosts the precision panel view and turns its snapping, guides and perspective-capture events
 * into app settings, grid commands on the document bridge, view notifications and analytics
 * reports. Event subscriptions are made in the Loaded handler and undone one for one in the
 * Unloaded handler, so the two lists must stay in step. Grid spacing and opacity are cached in
 * fields and can change through slider events, horizontal pan gestures or numeric keypad popups;
 * each path bounds the value, sends it to GridCommandsBridge and may trigger haptic feedback. A
 * shared pan flag keeps the keypad from opening while a drag is under way.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using gemini_ui;
using gemini_uwp_bridge;
using System.Runtime.InteropServices;
using System;
using Windows.Foundation;
using WinRT;

namespace GeminiAppUICommon
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("AB66A456-1D9B-466F-8112-025355F2B25D")]
    public sealed partial class PrecisionPanelViewContainer : UserControl
    {
        // Private Instance Variables
        private BridgeContainer _bridgeContainer;
        private ColorLibrariesBridge _colorLibrariesBridge;
        /// <summary>
        /// Stores the handlers added through the PointerPressed event declared below; all of them
        /// are cleared in PanelViewUnloaded.
        /// </summary>
        private PointerEventContainer _eventContainer = new PointerEventContainer();
        /// <summary>
        /// Created in PanelViewLoaded on the spacing panel, then released and set to null in
        /// PanelViewUnloaded, so a reload builds a new one.
        /// </summary>
        private UIElementSliderGestureRecognizer _gridSpacingPanGesture;
        private UIElementSliderGestureRecognizer _gridOpacityPanGesture;
        /// <summary>
        /// Last pointer position of the spacing pan; each update adds only the horizontal distance
        /// since the previous update.
        /// </summary>
        private Point _lastPosition;
        private Point _lastOpacityPosition;
        /// <summary>
        /// Cached grid spacing that pan updates build on. It is seeded from the data source on load
        /// and on grid property changes, and is otherwise 0.
        /// </summary>
        private int _gridSpacing = 0;
        /// <summary>
        /// Cached grid opacity. Gestures and keypads keep it within 1 to 100, but values read from
        /// the data source are cut to whole numbers.
        /// </summary>
        private double _gridOpacity = 0;
        private ColorPanelContainer _colorPanelContainer;
        /// <summary>
        /// Non-null only while a spacing keypad popup is open. The dismiss handler clears it, and
        /// Holding checks it so a second popup is not stacked.
        /// </summary>
        private NumericKeypadPopup _spacingNumericKeypadContainer;
        private NumericKeypadPopup _opacityNumericKeypadContainer;
        /// <summary>
        /// These four fields are overwritten by ToolsOptionPopupConfiguration each time either
        /// keypad opens, and both keypads share them.
        /// </summary>
        private double _popupHorizontalOffset = 0;
        private PanelHorizontalAlignment _panelHorizontalAlignment;
        private PopupHorizontalAlignment _popupHorizontalAlignment;
        private PopupAnimation _popupAnimation;
        /// <summary>
        /// Kept as a weak reference so this control does not keep the data source alive; each read
        /// is skipped if the target has been collected.
        /// </summary>
        private WeakReference<IPrecisionPanelDataSource> _precisionPanelDataSource;
        /// <summary>
        /// The most recently tapped color cell and its index. HandleGridColorChangedEvent writes
        /// the color at this index back into this cell.
        /// </summary>
        private FrameworkElement _colorCell;
        private int _index;
        /// <summary>
        /// Guards the lazy GridColorChangedEvent subscription so it is added at most once between
        /// load and unload.
        /// </summary>
        private bool _colorChangeEventRegistered;
        /// <summary>
        /// Set on PanStarted and cleared on PanCompeted by both gesture handlers; while it is true,
        /// OnNumericKeyPadOpen does nothing.
        /// </summary>
        private bool _isPanGestureInProgress;

        // Public Constants
        public const string kPrecisionPanelImagePopupOpenNotification = "IMAGE_POPUP_OPEN_NOTIFICATION";

        //**************
        //Public methods
        //**************
        public PrecisionPanelViewContainer(BridgeContainer bridgeContainer,
            ColorLibrariesBridge colorLibrariesBridge,
            IPrecisionPanelDataSource precisionPanelDataSource)
        {
            // Must run first, because _precisionView comes from the XAML and is used a few lines
            // below.
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _colorLibrariesBridge = colorLibrariesBridge;
            _precisionPanelDataSource = new WeakReference<IPrecisionPanelDataSource>(precisionPanelDataSource);
            _precisionView.SetDataSource(precisionPanelDataSource);
            _colorChangeEventRegistered = false;

            // Wiring is deferred to Loaded so that every subscription is paired with its removal
            // in Unloaded.
            Loaded += PanelViewLoaded;
            Unloaded += PanelViewUnloaded;
        }

        /// <summary>
        /// Hides UIElement.PointerPressed. Subscribers are registered through _eventContainer with
        /// handledEventsToo set to true, which asks for presses even when a child control has
        /// already marked them handled.
        /// </summary>
        public new event PointerEventHandler PointerPressed
        {
            add
            {
                _eventContainer.AddEvent(
                    this, UIElement.PointerPressedEvent, value, handledEventsToo: true);
            }

            remove
            {
                _eventContainer.RemoveEvent(this, UIElement.PointerPressedEvent, value);
            }
        }

        //***************
        //Private methods
        //***************
        void OnPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // A press anywhere on the panel first closes every dismissible popup, then the grid
            // color panel if one is open.
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");

            // Close the color popup if it is open
            if (_colorPanelContainer != null)
            {
                // _colorPanelContainer is non-null only between a color cell tap and that panel's
                // closed event, so this notification goes out only while the panel exists.
                ViewNotifications.Notify("CLOSE_PANEL_TYPE_NOTIFICATION",
                    PanelType.ColorPanelFromGrid);
            }
        }

        private void PanelViewLoaded(object sender, RoutedEventArgs e)
        {
            // Each += below has a matching -= in PanelViewUnloaded; add or remove handlers in both
            // places.
            _precisionView.GetSnappingView().RotationSnappingToggleEvent +=
                OnRotationSnappingToggled;
            _precisionView.GetSnappingView().RotationSnappingRadioEvent +=
                OnRotationSnappingAngleChanged;
            _precisionView.GetSnappingView().AlignmentGuidesToggledEvent +=
                OnAlignmentGuidesToggled;
            _precisionView.GetGuidesView().GridsSwitchToggledEvent +=
                OnGridsSwitchToggled;
            _precisionView.GetGuidesView().GridTypeSelectedEvent +=
                OnGridTypeSelected;
            _precisionView.GetGuidesView().OpacityValueChangedEvent +=
                OnOpacityValueChanged;
            _precisionView.GetGuidesView().GridEditModeSelectedEvent += OnGridEditModeSelected;
            _precisionView.GetGuidesView().DensityValueChangedEvent += OnGridDensityChanged;
            _precisionView.GetGuidesView().GridVanishingPointOptionSelectedEvent +=
                OnGridVanishingPointOptionSelected;
            _precisionView.GetGuidesView().SnapToLinesToggledEvent +=
                OnSnapToLinesSwitchToggled;
            _precisionView.GetGuidesView().GridColorCellTappedEvent +=
                OnGridColorCellTapped;
            _precisionView.GetGuidesView().NumericKeypadOpenEvent += OnNumericKeyPadOpen;
            _precisionView.GetPerspectiveCaptureView()
                .PerspectiveCaptureOptionSelectedEvent += PerspectiveCaptureOptionSelected;
            // When grid properties change in the bridge, the guides UI refreshes and the cached
            // spacing and opacity are reloaded.
            _bridgeContainer.GridViewBridge(
                new Action<GridViewBridge>((bridge) =>
                {
                    bridge.GridPropertyChangedEvent +=
                        HandleGridPropertyChangedEvent;
                })
            );

            // Allow manual tapping on the preview grid to close the color panel
            PointerPressed += new PointerEventHandler(OnPointerPressed);

            // The spacing recognizer only reports manipulation events; it has no press or release
            // hooks.
            _gridSpacingPanGesture = new UIElementSliderGestureRecognizer(
                    _precisionView.GetGuidesView().GetSpacingPanel());
            _gridSpacingPanGesture.OnManipulatedEvent += GridSpacingPanGestureHandler;

            // The opacity recognizer also reports press and release, which lock the scroll viewer
            // while the finger is down so a horizontal drag does not scroll the panel.
            _gridOpacityPanGesture = new UIElementSliderGestureRecognizer(
                _precisionView.GetGuidesView().GetOpacityPanel());
            _gridOpacityPanGesture.OnUIElementPointerPressed += GridOpacityPointerPressed;
            _gridOpacityPanGesture.OnUIElementPointerReleased += GridOpacityPointerReleased;
            _gridOpacityPanGesture.OnManipulatedEvent += GridOpacityPanGestureHandler;

            // Seeds the caches so the first pan delta is added to the document's current value
            // rather than to 0.
            if (_precisionPanelDataSource.TryGetTarget(out var target))
            {
                _gridSpacing = (int)target.GetGridSpacing();
                _gridOpacity = (int)target.GetGridOpacity();
            }
        }

        /// <summary>
        /// Paired with GridOpacityPointerPressed, which turns scrolling off when the opacity drag
        /// starts.
        /// </summary>
        private void GridOpacityPointerReleased()
        {
            _precisionView.EnableScrollViewerScroll();
        }

        private void GridOpacityPointerPressed()
        {
            _precisionView.DisableScrollViewerScroll();
        }

        /// <summary>
        /// Image sends a popup notification with the tapped element as its anchor. The other four
        /// buttons request grid creation of the matching capture type, and only OnePoint and
        /// TwoPoint are reported to analytics. Any other button value does nothing.
        /// </summary>
        private void PerspectiveCaptureOptionSelected(PerspectiveCaptureButtonType buttonType,
            FrameworkElement element)
        {
            switch (buttonType)
            {
                case PerspectiveCaptureButtonType.Image:
                    ViewNotifications.Notify(kPrecisionPanelImagePopupOpenNotification, element);
                    break;

                case PerspectiveCaptureButtonType.Layer:
                    ViewNotifications.Notify("CREATE_GRID_NOTIFICATION",
                        PerspectiveCaptureType.Layer);
                    break;

                case PerspectiveCaptureButtonType.Document:
                    ViewNotifications.Notify("CREATE_GRID_NOTIFICATION",
                        PerspectiveCaptureType.Document);
                    break;

                case PerspectiveCaptureButtonType.OnePoint:
                    ViewNotifications.Notify("CREATE_GRID_NOTIFICATION",
                        PerspectiveCaptureType.OnePoint);
                    SendPerspectiveCaptureAnalytics(buttonType);
                    break;

                case PerspectiveCaptureButtonType.TwoPoint:
                    ViewNotifications.Notify("CREATE_GRID_NOTIFICATION",
                        PerspectiveCaptureType.TwoPoint);
                    SendPerspectiveCaptureAnalytics(buttonType);
                    break;
            }
        }

        /// <summary>
        /// Called only for OnePoint and TwoPoint, so every non-OnePoint value maps to the two-point
        /// sub-event.
        /// </summary>
        private void SendPerspectiveCaptureAnalytics(PerspectiveCaptureButtonType buttonType)
        {
            var subEventType = buttonType == PerspectiveCaptureButtonType.OnePoint
                ? AnalyticsSubEventType.TrackingViewPerspectiveCaptureOnePointUsed
                : AnalyticsSubEventType.TrackingViewPerspectiveCaptureTwoPointUsed;
            var analyticsData = new AnalyticsDataModel(
                                AnalyticsEventType.Tracking,
                                subEventType,
                                AnalyticsSubcategoryType.GridConfigure,
                                AnalyticsWorkflowType.Guides)
            {
                UIViewType = AnalyticsUIViewType.Panel,
                ContentCategory = AnalyticsContentCategoryType.Guides
            };
            AnalyticsBridge.reportEvent(analyticsData);
        }

        /// <summary>
        /// Each tap builds a new ColorPanelContainer for that cell and shows it docked beside the
        /// cell.
        /// </summary>
        private void OnGridColorCellTapped(FrameworkElement colorCell, int index)
        {
            _index = index;
            _colorCell = colorCell;
            // The source enum is reached by offsetting the cell index by one; for example, index 0
            // is cast from the integer 1.
            ColorPanelContainer.ColorPanelSource source = (ColorPanelContainer.ColorPanelSource)
                (index + 1);
            _colorPanelContainer = new ColorPanelContainer(_bridgeContainer, _colorLibrariesBridge,
                source);
            // The closed handler clears _colorPanelContainer, which OnPointerPressed checks.
            _colorPanelContainer.ColorPanelClosedEvent +=
                GridColorPanelContainerClosedEvent;
            // Anchors the panel to the tapped cell, to its right, with light dismissal turned off.
            var panelInitialAlignmentProperties = new PanelInitialAlignmentProperties(
                pivotFocusElement: colorCell,
                lightDismissalOption: false,
                panelHorizontalAlignment: PanelHorizontalAlignment.Right,
                panelVerticalAlignment: PanelVerticalAlignment.TopBottom,
                horizontalOffset: 0,
                verticalOffset: 0);
            // The positional booleans are interpreted by DockTypePanelProperties; keep their order
            // when editing.
            var dockTypePanelProperties = new DockTypePanelProperties(
                panelInitialAlignmentProperties,
                PanelType.ColorPanelFromGrid,
                _colorPanelContainer,
                colorCell,
                false,
                true,
                true,
                true,
                false,
                false,
                true);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", dockTypePanelProperties);

            // Register for color changes
            if (!_colorChangeEventRegistered)
            {
                // Subscribed lazily on the first tap, because the color handler needs a tapped
                // cell and index to write into.
                _bridgeContainer.GridViewBridge(
                    new Action<GridViewBridge>((bridge) =>
                    {
                        bridge.GridColorChangedEvent += HandleGridColorChangedEvent;
                    })
                );
                _colorChangeEventRegistered = true;
            }
        }

        /// <summary>
        /// Unsubscribes from the closing panel itself. It clears the field only if that panel is
        /// still the current one, so an older panel closing late does not drop the reference to a
        /// newer one.
        /// </summary>
        private void GridColorPanelContainerClosedEvent(ColorPanelContainer sender)
        {
            sender.ColorPanelClosedEvent -= GridColorPanelContainerClosedEvent;
            if (sender == _colorPanelContainer)
            {
                _colorPanelContainer = null;
            }
        }

        /// <summary>
        /// While the grid is in edit mode the guides view is not refreshed, but the cached values
        /// are still reloaded.
        /// </summary>
        private void HandleGridPropertyChangedEvent()
        {
            var gridEditMode = _bridgeContainer.GridViewBridge((bridge) =>
            {
                return bridge.IsGridInEditMode();
            });
            if (!gridEditMode)
            {
                _precisionView.GetGuidesView().RefreshUI();
            }
            if (_precisionPanelDataSource.TryGetTarget(out var target))
            {
                _gridSpacing = (int)target.GetGridSpacing();
                _gridOpacity = (int)target.GetGridOpacity();
            }
        }

        /// <summary>
        /// Reads the vanishing point colors from the grid bridge and assigns the entry at the
        /// stored index to the stored cell, cast to ColorWell.
        /// </summary>
        private void HandleGridColorChangedEvent()
        {
            (_colorCell as ColorWell).ColorData =
                _bridgeContainer.GridViewBridge((bridge) =>
                {
                    return bridge.GridVanishingPointColors()[_index];
                });
        }

        /// <summary>
        /// The view passes a plain int, which is cast straight to GridVanishingPointOption.
        /// </summary>
        private void OnGridVanishingPointOptionSelected(int gridVanishingPointOption)
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                GridCommandsBridge.SetGridVanishingPointOption(bridge, (GridVanishingPointOption)gridVanishingPointOption);
            });
        }

        /// <summary>
        /// Forwards the snap-to-lines switch state to the document bridge.
        /// </summary>
        private void OnSnapToLinesSwitchToggled(bool isOn)
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                GridCommandsBridge.SetSnapToLines(bridge, isOn);
            });
        }

        /// <summary>
        /// Slider input for opacity. The old value is captured before overwriting so haptics can
        /// tell whether the value changed or reached a bound. Opacity uses fixed bounds of 1 and
        /// 100.
        /// </summary>
        private void OnOpacityValueChanged(double value, uint pointerId)
        {
            var prevValue = _gridOpacity;
            _gridOpacity = value;
            _bridgeContainer.DocBridge((bridge) =>
            {
                HapticFeedback feedback = HapticFeedback.None;
                // A pointerId of 0 skips haptics; only a non-zero pointer gets feedback.
                if (pointerId != 0)
                {
                    feedback = GetValueFeedback(_gridOpacity, prevValue, 1, 100);
                }
                GridCommandsBridge.SetGridOpacity(bridge, value);
                if (feedback != HapticFeedback.None)
                {
                    // The pen id is set before feedback so the bridge can direct the feedback to
                    // that pointer.
                    bridge.SetHapticPenId(pointerId);
                    bridge.ProvideHapticFeedback(feedback, 1);
                }
            });
        }

        /// <summary>
        /// Density slider: the value is truncated to int, then clamped to the bridge's spacing
        /// range. For example, with min 10 and max 200, 5.7 becomes 5, then 10, and if the previous
        /// value was not 10, GetValueFeedback reports Minimum.
        /// </summary>
        private void OnGridDensityChanged(double value, uint pointerId)
        {
            var (minSpacing, maxSpacing) = _bridgeContainer.GridViewBridge((bridge) =>
            {
                return (bridge.GetMinSpacing(), bridge.GetMaxSpacing());
            });
            var prevValue = _gridSpacing;
            _gridSpacing = Math.Min(Math.Max(minSpacing, (int)value), maxSpacing);
            _bridgeContainer.DocBridge((bridge) =>
            {
                HapticFeedback feedback = HapticFeedback.None;
                if (pointerId != 0)
                {
                    feedback = GetValueFeedback(_gridSpacing, prevValue, minSpacing, maxSpacing);
                }
                GridCommandsBridge.SetGridSpacing(bridge, _gridSpacing);
                if (feedback != HapticFeedback.None)
                {
                    bridge.SetHapticPenId(pointerId);
                    bridge.ProvideHapticFeedback(feedback, 1);
                }
            });
        }

        /// <summary>
        /// After changing the grid type, the cached opacity is applied again in the same bridge
        /// call.
        /// </summary>
        private void OnGridTypeSelected(int gridType)
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                GridCommandsBridge.SetGridType(bridge, (GridType)gridType);
                GridCommandsBridge.SetGridOpacity(bridge, _gridOpacity);
            });
        }

        private void OnGridEditModeSelected()
        {
            // Starts interactive grid editing through the grid view bridge obtained from the
            // document bridge.
            _bridgeContainer.DocBridge((bridge) => { bridge.GridViewBridge().BeginGridEditMode(); });
        }

        /// <summary>
        /// Mirrors PanelViewLoaded: every view, bridge and gesture subscription made there is
        /// removed here.
        /// </summary>
        private void PanelViewUnloaded(object sender, RoutedEventArgs e)
        {
            _precisionView.GetSnappingView().RotationSnappingToggleEvent -=
                OnRotationSnappingToggled;
            _precisionView.GetSnappingView().RotationSnappingRadioEvent -=
                OnRotationSnappingAngleChanged;
            _precisionView.GetSnappingView().AlignmentGuidesToggledEvent -=
                OnAlignmentGuidesToggled;

            _precisionView.GetGuidesView().GridsSwitchToggledEvent -=
                OnGridsSwitchToggled;
            _precisionView.GetGuidesView().GridTypeSelectedEvent -=
                OnGridTypeSelected;
            _precisionView.GetGuidesView().OpacityValueChangedEvent -=
                OnOpacityValueChanged;
            _precisionView.GetGuidesView().GridEditModeSelectedEvent -= OnGridEditModeSelected;
            _precisionView.GetGuidesView().DensityValueChangedEvent -= OnGridDensityChanged;
            _precisionView.GetGuidesView().GridVanishingPointOptionSelectedEvent -=
                OnGridVanishingPointOptionSelected;
            _precisionView.GetGuidesView().SnapToLinesToggledEvent -=
                OnSnapToLinesSwitchToggled;
            _precisionView.GetGuidesView().GridColorCellTappedEvent -=
                OnGridColorCellTapped;
            _precisionView.GetGuidesView().NumericKeypadOpenEvent -= OnNumericKeyPadOpen;
            _precisionView.GetPerspectiveCaptureView()
                .PerspectiveCaptureOptionSelectedEvent -= PerspectiveCaptureOptionSelected;
            _bridgeContainer.GridViewBridge(
                new Action<GridViewBridge>((bridge) =>
                {
                    bridge.GridPropertyChangedEvent -=
                        HandleGridPropertyChangedEvent;
                })
            );

            // The color handler is removed only if a color cell tap registered it; the flag is
            // reset so a later tap after reloading registers it again.
            if (_colorChangeEventRegistered)
            {
                _bridgeContainer.GridViewBridge(
                    new Action<GridViewBridge>((bridge) =>
                    {
                        bridge.GridColorChangedEvent -=
                            HandleGridColorChangedEvent;
                    })
                );
                _colorChangeEventRegistered = false;
            }

            // The removal goes through the PointerPressed remove accessor with a new delegate,
            // which matches the one added because delegate equality compares target and method.
            // RemoveAllEvents then clears anything else registered.
            PointerPressed -= new PointerEventHandler(OnPointerPressed);
            _eventContainer.RemoveAllEvents();

            // Handlers are detached before Release, and the field is set to null so the recognizer
            // can be rebuilt on the next load.
            _gridSpacingPanGesture.OnManipulatedEvent -= GridSpacingPanGestureHandler;
            _gridSpacingPanGesture.Release();
            _gridSpacingPanGesture = null;

            _gridOpacityPanGesture.OnUIElementPointerPressed -= GridOpacityPointerPressed;
            _gridOpacityPanGesture.OnUIElementPointerReleased -= GridOpacityPointerReleased;
            _gridOpacityPanGesture.OnManipulatedEvent -= GridOpacityPanGestureHandler;
            _gridOpacityPanGesture.Release();
            _gridOpacityPanGesture = null;
        }

        /// <summary>
        /// Opening a keypad in the middle of a drag is ignored. Otherwise, isSpacingKeyPad chooses
        /// between the spacing and opacity keypads.
        /// </summary>
        private void OnNumericKeyPadOpen(bool isSpacingKeyPad)
        {
            if (_isPanGestureInProgress)
            {
                return;
            }
            if (isSpacingKeyPad)
            {
                ShowSpacingNumericKeyPad();
            }
            else
            {
                ShowOpacityNumericKeyPad();
            }
        }

        /// <summary>
        /// Saves the setting and reports it; bool.ToString sends "True" or "False" as the event
        /// value.
        /// </summary>
        public void OnRotationSnappingToggled(bool value)
        {
            AppSettingsBridge.SetRotationSnappingEnabled(value);
            var analyticsData = new AnalyticsDataModel(
                                AnalyticsEventType.Tracking,
                                AnalyticsSubEventType.RotationSnapping,
                                AnalyticsSubcategoryType.GestureSnapping,
                                AnalyticsWorkflowType.Guides)
            {
                UIViewType = AnalyticsUIViewType.Panel,
                EventValue = value.ToString()
            };
            AnalyticsBridge.reportEvent(analyticsData);
        }

        /// <summary>
        /// Uses the same pattern as rotation snapping, but with the alignment guides setting and
        /// sub-event.
        /// </summary>
        public void OnAlignmentGuidesToggled(bool value)
        {
            AppSettingsBridge.SetAlignmentGuidesEnabled(value);
            var analyticsData = new AnalyticsDataModel(
                                AnalyticsEventType.Tracking,
                                AnalyticsSubEventType.TrackingViewAlignmentGuidesUsed,
                                AnalyticsSubcategoryType.GestureSnapping,
                                AnalyticsWorkflowType.Guides)
            {
                UIViewType = AnalyticsUIViewType.Panel,
                EventValue = value.ToString()
            };
            AnalyticsBridge.reportEvent(analyticsData);
        }

        /// <summary>
        /// Reports the angle as its decimal string, under the same sub-event used for the snapping
        /// toggle.
        /// </summary>
        public void OnRotationSnappingAngleChanged(int angle)
        {
            AppSettingsBridge.SetRotationSnappingAngle(angle);
            var analyticsData = new AnalyticsDataModel(
                                AnalyticsEventType.Tracking,
                                AnalyticsSubEventType.RotationSnapping,
                                AnalyticsSubcategoryType.GestureSnapping,
                                AnalyticsWorkflowType.Guides)
            {
                UIViewType = AnalyticsUIViewType.Panel,
                EventValue = angle.ToString()
            };
            AnalyticsBridge.reportEvent(analyticsData);
        }

        /// <summary>
        /// Turns the document grid on or off through GridCommandsBridge.
        /// </summary>
        public void OnGridsSwitchToggled(bool isOn)
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                GridCommandsBridge.EnableGrid(bridge, isOn);
            });
        }

        /// <summary>
        /// Picks a status by priority: an unchanged value wins over a bound. For example, with min
        /// 1 and max 100, value 1 with prev 1 gives Unchanged, and value 1 with prev 5 gives
        /// Minimum. Exact comparisons work here because callers clamp to the exact bound values.
        /// ToolsBridge maps the status to feedback.
        /// </summary>
        private HapticFeedback GetValueFeedback(double value, double prev, double minimum, double maximum)
        {
            var status = SetStatus.Success;
            if (value == prev)
            {
                status = SetStatus.Unchanged;
            }
            else if (value == minimum)
            {
                status = SetStatus.Minimum;
            }
            else if (value == maximum)
            {
                status = SetStatus.Maximum;
            }
            return ToolsBridge.GetFeedback(status);
        }

        /// <summary>
        /// Horizontal drag changes spacing by the X distance since the last update, a hold opens
        /// the keypad, and start and end toggle the shared pan flag.
        /// </summary>
        private void GridSpacingPanGestureHandler(object sender, GestureEvent gestureEvent, Point position, uint pointerId)
        {
            switch (gestureEvent)
            {
                case GestureEvent.PanStarted:
                    _lastPosition = position; _isPanGestureInProgress = true;
                    break;

                case GestureEvent.PanUpdated:
                    // For example, going from X 100 to X 112.6 gives a difference of 12.6, and the
                    // (int) cast adds 12.
                    var difference = position.X - _lastPosition.X;
                    _lastPosition = position;
                    var prevValue = _gridSpacing;
                    _gridSpacing += (int)difference;
                    var (minSpacing, maxSpacing) = _bridgeContainer.GridViewBridge((bridge) =>
                    {
                        return (bridge.GetMinSpacing(), bridge.GetMaxSpacing());
                    });
                    // Clamps to the bridge's spacing range before sending, so the document never
                    // gets an out-of-range spacing from a drag.
                    _gridSpacing = (int)Math.Min((double)Math.Max((double)minSpacing,
                        (double)_gridSpacing), (double)maxSpacing);

                    HapticFeedback feedback = HapticFeedback.None;
                    if (pointerId != 0)
                    {
                        feedback = GetValueFeedback(_gridSpacing, prevValue, minSpacing, maxSpacing);
                    }
                    _bridgeContainer.DocBridge((bridge) =>
                    {
                        GridCommandsBridge.SetGridSpacing(bridge, _gridSpacing);
                        if (feedback != HapticFeedback.None)
                        {
                            bridge.SetHapticPenId(pointerId);
                            bridge.ProvideHapticFeedback(feedback, 1);
                        }
                    });
                    // Pushes the value to the guides view so the displayed number follows the
                    // drag.
                    _precisionView.GetGuidesView().SetGridSpacing((int)_gridSpacing);
                    break;

                // A long press opens the spacing keypad unless one is already open.
                case GestureEvent.Holding:
                    if (_spacingNumericKeypadContainer == null)
                    {
                        ShowSpacingNumericKeyPad();
                    }
                    break;

                case GestureEvent.PanCompeted:
                    _isPanGestureInProgress = false;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same flow as the spacing pan, but the range is fixed at 1 to 100. For example, opacity
        /// 98 plus a delta of 7.3 gives 105, which is clamped to 100 and reported as Maximum.
        /// </summary>
        private void GridOpacityPanGestureHandler(object sender, GestureEvent gestureEvent, Point position, uint pointerId)
        {
            switch (gestureEvent)
            {
                case GestureEvent.PanStarted:
                    _isPanGestureInProgress = true;
                    _lastOpacityPosition = position;
                    break;

                case GestureEvent.PanUpdated:
                    var difference = position.X - _lastOpacityPosition.X;
                    var prevValue = _gridOpacity;
                    _lastOpacityPosition = position;
                    _gridOpacity += (int)difference;
                    _gridOpacity = Math.Min(Math.Max(1.0, _gridOpacity), 100.0);

                    HapticFeedback feedback = HapticFeedback.None;
                    if (pointerId != 0)
                    {
                        feedback = GetValueFeedback(_gridOpacity, prevValue, 1, 100);
                    }
                    _bridgeContainer.DocBridge((bridge) =>
                    {
                        GridCommandsBridge.SetGridOpacity(bridge, _gridOpacity);
                        if (feedback != HapticFeedback.None)
                        {
                            bridge.SetHapticPenId(pointerId);
                            bridge.ProvideHapticFeedback(feedback, 1);
                        }
                    });
                    _precisionView.GetGuidesView().SetGridOpacity((int)_gridOpacity);
                    break;

                case GestureEvent.Holding:
                    if (_opacityNumericKeypadContainer == null)
                    {
                        ShowOpacityNumericKeyPad();
                    }
                    break;

                case GestureEvent.PanCompeted:
                    _isPanGestureInProgress = false;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The popup is created inside the grid bridge callback so it can read the current min and
        /// max spacing, and it opens on the cached spacing.
        /// </summary>
        private void ShowSpacingNumericKeyPad()
        {
            _bridgeContainer.GridViewBridge((bridge) =>
            {
                _spacingNumericKeypadContainer = new NumericKeypadPopup((double)_gridSpacing,
                (double)bridge.GetMinSpacing(), (double)bridge.GetMaxSpacing(),
                showScrubber: false, checkBounds: null,
                shouldRoundOff: true,
                fractionalDigitsRoundOffTo: 2, precision: 3);
            });

            _spacingNumericKeypadContainer.NumericKeypadPopupDismissedEvent +=
                OnSpacingNumericKeypadPopupDismissed;

            // Each keypad change is truncated to int, shown in the guides view and sent to the
            // document at once.
            _spacingNumericKeypadContainer.NumericKeypadValueChangedEvent += (sender, value) =>
            {
                _gridSpacing = (int)value;
                _precisionView.GetGuidesView().SetGridSpacing(_gridSpacing);
                _bridgeContainer.DocBridge((bridge) =>
                {
                    GridCommandsBridge.SetGridSpacing(bridge, _gridSpacing);
                });
            };

            (
                _popupHorizontalOffset,
                _popupHorizontalAlignment,
                _panelHorizontalAlignment,
                _popupAnimation
            ) = ToolsOptionPopupConfiguration.SetPopupConfiguration(
                sender: _precisionView.GetGuidesView().GetGridSpacingParent(), true);

            // The popup is anchored to the spacing control, using the alignment, offset and
            // animation just computed for that anchor.
            _spacingNumericKeypadContainer.
                ShowNumericKeypadAndKeepAnchorHitTestDisabled(
                    pivot: _precisionView.GetGuidesView().GetGridSpacingParent(),
                    popupHorizontalAlignment: _popupHorizontalAlignment,
                    popupVerticalAlignment: PopupVerticalAlignment.Center,
                    horizontalOffset: _popupHorizontalOffset,
                    verticalOffset: 0,
                    numericKeypadConfiguration:
                        NumericKeypadConfiguration.ValueChangeButtonsAndNumberVisible,
                    resetInvalidEntry: true,
                    popupAnimation: _popupAnimation);
        }

        /// <summary>
        /// On dismiss, the spacing is sent again only if it lies within the bridge's range. The
        /// field is cleared in every case so a later Holding can open a new keypad.
        /// </summary>
        private void OnSpacingNumericKeypadPopupDismissed(NumericKeypadPopup sender, double currentKeypadValue)
        {
            var gridSpacingWithInBounds = _bridgeContainer.GridViewBridge(
                (bridge) =>
                {
                    return _gridSpacing >= bridge.GetMinSpacing() &&
                        _gridSpacing <= bridge.GetMaxSpacing();
                });
            if (gridSpacingWithInBounds)
            {
                _bridgeContainer.DocBridge((bridge) =>
                {
                    gemini_uwp_bridge.GridCommandsBridge.SetGridSpacing(bridge, _gridSpacing);
                });
                _precisionView.GetGuidesView().SetGridSpacing(_gridSpacing);
            }
            _spacingNumericKeypadContainer = null;
        }

        /// <summary>
        /// The opacity keypad uses fixed bounds of 1 and 100 and opens on the cached opacity.
        /// </summary>
        private void ShowOpacityNumericKeyPad()
        {
            _opacityNumericKeypadContainer = new NumericKeypadPopup((double)_gridOpacity,
            1, 100, showScrubber: false, checkBounds: null,
            shouldRoundOff: true,
            fractionalDigitsRoundOffTo: 2, precision: 3);

            _opacityNumericKeypadContainer.NumericKeypadPopupDismissedEvent +=
                OnOpacityNumericKeypadPopupDismissed;

            _opacityNumericKeypadContainer.NumericKeypadValueChangedEvent += (sender, value) =>
            {
                _gridOpacity = value;
                // The cached value takes any keypad number, but it is shown and sent only when it
                // is above 0 and at most 100.
                if (_gridOpacity > 0 && _gridOpacity <= 100)
                {
                    _precisionView.GetGuidesView().SetGridOpacity((int)_gridOpacity);
                    _bridgeContainer.DocBridge((bridge) =>
                    {
                        GridCommandsBridge.SetGridOpacity(bridge, _gridOpacity);
                    });
                }
            };

            (
                _popupHorizontalOffset,
                _popupHorizontalAlignment,
                _panelHorizontalAlignment,
                _popupAnimation
            ) = ToolsOptionPopupConfiguration.SetPopupConfiguration(
                sender: _precisionView.GetGuidesView().GetGridOpacityParent(), true);

            _opacityNumericKeypadContainer.
                ShowNumericKeypadAndKeepAnchorHitTestDisabled(
                    pivot: _precisionView.GetGuidesView().GetGridOpacityParent(),
                    popupHorizontalAlignment: _popupHorizontalAlignment,
                    popupVerticalAlignment: PopupVerticalAlignment.Center,
                    horizontalOffset: _popupHorizontalOffset,
                    verticalOffset: 0,
                    numericKeypadConfiguration:
                        NumericKeypadConfiguration.ValueChangeButtonsAndNumberVisible,
                    resetInvalidEntry: true,
                    popupAnimation: _popupAnimation);
        }

        /// <summary>
        /// Re-applies the cached opacity only if it is in range, then clears the field so the
        /// keypad can open again.
        /// </summary>
        private void OnOpacityNumericKeypadPopupDismissed(NumericKeypadPopup sender, double currentKeypadValue)
        {
            if (_gridOpacity > 0 && _gridOpacity <= 100)
            {
                _bridgeContainer.DocBridge((bridge) =>
                {
                    GridCommandsBridge.SetGridOpacity(bridge, _gridOpacity);
                });
                _precisionView.GetGuidesView().SetGridOpacity((int)_gridOpacity);
            }
            _opacityNumericKeypadContainer = null;
        }
    }
}
