/*
 * Hosts the drawing canvas: a single SwapChainPanel, shared by every instance, that the
 * drawing-view bridge renders into, with XAML overlays for stencils, annotations, bounding boxes,
 * the rotation HUD and the eyedropper loupe. AttachToSession binds the view to a BridgeContainer
 * and inserts the panel. OnCanvasViewLoaded subscribes to bridge and notification events and
 * OnCanvasViewUnloaded removes them, so AttachToSession has to run before the view loads. Native
 * gesture and tool callbacks become overlay changes, toasts, dialogs, spinners and asynchronous
 * fill or layer operations, and those operations share one progress-bridge slot. Tool changes
 * drive ActivateAppropriateCanvasGestures, while size, scale, orientation and document-format
 * changes rebuild the drawing-view transform so the document stays centered.
 */
namespace GeminiAppUICommon
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Media;
    using System;
    using System.Numerics;
    using Windows.System.Threading;
    using Windows.UI.Core;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.CodeDom.Compiler;
    using gemini_ui;
    using gemini_uwp_bridge;
    using Microsoft.UI.Xaml.Media.Animation;
    using Windows.Storage;
    using System.Collections.Generic;
    using System.Buffers;
    using Adobe.SpectrumComponents.Controls;
    using Microsoft.Graphics.Canvas;
    using Color = Windows.UI.Color;
    using Microsoft.Graphics.Canvas.Geometry;
    using Microsoft.Graphics.Canvas.Text;
    using Windows.UI.Text;
    using Windows.Graphics.Display;
    using Windows.Foundation;
    using static LocalizationUtils;
    using Microsoft.UI;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Windowing;
    using Microsoft.UI.Dispatching;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Navigation;
    using Microsoft.UI.Xaml.Shapes;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using Windows.Foundation.Collections;
    using Microsoft.UI.Xaml.Documents;

    public sealed partial class CanvasView : RelativePanel, IComponentConnector
    {
        /// <summary>
        /// Non-null exactly while the eyedropper loupe is open. OpenEyedropper sets it, and
        /// CloseEyedropper and the unload handler clear it. The other eyedropper methods check it
        /// before touching the loupe, so calls made while no loupe is open do nothing.
        /// </summary>
        private EyedropperViewContainer _eyedropperViewContainer;
        /// <summary>
        /// Color preview shown beside the loupe. It is created together with the loupe in
        /// OpenEyedropper and handed to the host with it through
        /// AddRemoveEyedropperContainerChildEvent.
        /// </summary>
        private EyedropperColorPreviewContainer _eyedropperColorPreview;
        private const double kPointsMinimumInterval = 0.0;
        /// <summary>
        /// Last point the loupe was shown at. ChangeEyeDropperPosition skips ShowAt when a new
        /// point equals it. The far-off start value cannot match a real pointer position, so a move
        /// before any value has been recorded is not taken for a repeat.
        /// </summary>
        private Point _prevPoint = new Point(-1e9, -1e9);
        /// <summary>
        /// Lets the hosting view add the loupe and preview elements (showEyedropper true) or remove
        /// them (false). OpenEyedropper and CloseEyedropper never insert these elements into this
        /// view's own children.
        /// </summary>
        public delegate void AddRemoveEyedropperContainerChild(EyedropperViewContainer eyedropperView, EyedropperColorPreviewContainer eyedropperColorPreview, bool showEyedropper);
        public event AddRemoveEyedropperContainerChild AddRemoveEyedropperContainerChildEvent;
        /// <summary>
        /// Notification names broadcast through ViewNotifications when loupe sampling starts and
        /// stops. They are public constants so other views can subscribe to the same strings.
        /// </summary>
        public const string kEyeDropperSamplingBegan = "EYEDROPPER_SAMPLING_BEGAN_EVENT";
        public const string kEyeDropperSamplingEnded = "EYEDROPPER_SAMPLING_ENDED_EVENT";
        /// <summary>
        /// Names under which NotificationsHandler forwards the canvas-transform and drawing-started
        /// flags it receives from the document bridge.
        /// </summary>
        public const string kNotifyCanvasTransform = "NOTIFY_CANVAS_TRANSFORM";
        public const string kNotifyDrawingStarted = "DRAWING_STARTED_NOTIFICATION";

        /// <summary>
        /// Opens the loupe at a position passed as Tuple&lt;Point, bool&gt; (the point, and whether
        /// to show the pointer triangle). The object parameter lets it subscribe to
        /// SHOW_EYEDROPPER_EVENT. A call while a loupe is already open is ignored, so repeated show
        /// requests neither stack loupes nor subscribe ColorDataUpdated twice.
        /// </summary>
        private void OpenEyedropper(object data)
        {
            if (_eyedropperViewContainer == null)
            {
                _eyedropperColorPreview = new EyedropperColorPreviewContainer(_bridgeContainer);
                _eyedropperViewContainer = new EyedropperViewContainer(_bridgeContainer, false, _eyedropperColorPreview);
                _eyedropperViewContainer._eyedropperImageDataSource.ColorDataUpdatedEvent
                    += ColorDataUpdated;

                // The payload must be a Tuple<Point, bool>. Any other type makes p null, and
                // reading Item1 on the next line then throws.
                Tuple<Point, bool> p = data as Tuple<Point, bool>;
                Point point = p.Item1;
                bool shouldShowTriangle = p.Item2;
                // Recording the opening point here makes a later position change to the same point
                // a no-op in ChangeEyeDropperPosition.
                _prevPoint = point;
                // The host is asked to add the loupe and preview to the visual tree before ShowAt
                // positions the loupe.
                AddRemoveEyedropperContainerChildEvent?.Invoke(_eyedropperViewContainer, _eyedropperColorPreview, true);
                _eyedropperViewContainer.ShowAt(point, shouldShowTriangle);
            }
        }

        /// <summary>
        /// Closes the loupe in the reverse order of opening: detach the color callback, clear the
        /// loupe, ask the host to remove the elements, then drop the reference. With no loupe open
        /// it does nothing. That lets it subscribe to HIDE_EYEDROPPER_EVENT and be called from
        /// ColorDataUpdated, the long-press release and the motion-path change.
        /// </summary>
        private void CloseEyedropper()
        {
            if (_eyedropperViewContainer != null)
            {
                // The data source loses its handler into this view before the reference is
                // dropped, so no later color update calls back into a closed loupe.
                _eyedropperViewContainer._eyedropperImageDataSource.ColorDataUpdatedEvent
                    -= ColorDataUpdated;
                // Remove preview and color data
                _eyedropperViewContainer.CloseEyedropper();
                AddRemoveEyedropperContainerChildEvent?.Invoke(_eyedropperViewContainer, _eyedropperColorPreview, false);
                _eyedropperViewContainer = null;
                // When we dismiss the eyedropper view container, always set a false value
                // back to our color state indicating that we should not continue eyedropper operation
                if (_bridgeContainer.ColorStateBridge(bridge => bridge.GetColorPanelEyedropperEnabled()))
                {
                    _bridgeContainer.ColorStateBridge(bridge =>
                        bridge.SetColorPanelEyedropperEnabled(false));
                }
            }
        }

        /// <summary>
        /// Called after size and composition-scale changes. An open loupe is moved to the page
        /// center with no triangle, because its last screen point was measured against the previous
        /// layout. Example: a page of 1200 by 800 places it at (600, 400).
        /// </summary>
        private void RepositionEyedropper()
        {
            // If eyedropper is being shown, reposition it at center horizontaly of its visible area and at center verticaly of page height
            if (_eyedropperViewContainer != null)
            {
                _eyedropperViewContainer.ShowAt(new Point(XamlUtils.PageWidth / 2, XamlUtils.PageHeight / 2), false);
            }
        }

        /// <summary>
        /// Moves an open loupe, skipping ShowAt when the point is unchanged since the last show.
        /// With no loupe open the request is dropped, so position events that arrive after a close
        /// have no effect.
        /// </summary>
        private void ChangeEyeDropperPosition(Point point, bool shouldShowTriangle)
        {
            if (_eyedropperViewContainer != null && (point != _prevPoint))
            {
                _prevPoint = point;
                _eyedropperViewContainer.ShowAt(point, shouldShowTriangle);
            }
        }

        /// <summary>
        /// Re-shows the loupe at the given position with the triangle off. The long-press release
        /// uses it when the eyedropper stays open, that is when the eyedropper tool or the color
        /// panel eyedropper is active.
        /// </summary>
        private void HideTriangle(Point position)
        {
            if (_eyedropperViewContainer != null)
            {
                _eyedropperViewContainer.ShowAt(position, false);
            }
        }

        /// <summary>
        /// Runs when the loupe's image data source reports new color data, but acts only once the
        /// drag gesture has ended; NotificationsHandler sets IsGestureEnded. Until then no sample
        /// is committed. For the color panel eyedropper it turns the panel flag off, closes the
        /// loupe and broadcasts sampling-ended. For the eyedropper tool it switches back to
        /// _postEyedropperToolType.
        /// </summary>
        private void ColorDataUpdated()
        {
            if (_eyedropperViewContainer != null && _eyedropperViewContainer.IsGestureEnded)
            {
                if (_bridgeContainer.ColorStateBridge(bridge => bridge.GetColorPanelEyedropperEnabled()))
                {
                    // Clearing IsGestureEnded first makes any further data update for the same
                    // gesture fall through the outer check.
                    _eyedropperViewContainer.IsGestureEnded = false;
                    // The flag is turned off before CloseEyedropper runs, so CloseEyedropper's own
                    // check finds it false and does not write it again.
                    _bridgeContainer.ColorStateBridge(bridge =>
                        bridge.SetColorPanelEyedropperEnabled(false));
                    CloseEyedropper();
                    ViewNotifications.Notify(kEyeDropperSamplingEnded);
                }
                else
                {
                    // When neither the panel eyedropper nor the eyedropper tool is active, nothing
                    // happens and IsGestureEnded stays set.
                    if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Eyedropper)
                    {
                        _eyedropperViewContainer.IsGestureEnded = false;
                        // Switches to the tool recorded in _postEyedropperToolType by
                        // OnToolSelected or AttachToSession, so sampling with the eyedropper tool
                        // returns the user to the earlier tool.
                        _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(_postEyedropperToolType, new AnalyticsViewDataModel()));
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the tool-specific bridge subscriptions on a tool change. It first removes the
        /// handlers that belong to _prevSelectedToolType, then, unless the eyedropper is now
        /// active, adds those for the newly selected tool. Example: Text to Eyedropper removes the
        /// six text handlers and the text overlays and adds nothing. Eyedropper to Transform
        /// removes nothing, because the previous tool is Eyedropper, then draws a box and adds four
        /// handlers.
        /// </summary>
        private void ActivateAppropriateCanvasGestures(bool eyeDropperActive)
        {
            // Remove any potentially existing bounding box overlays, since we have now switched tools
            RemoveBoundingBox();

            // When shape tool is selected, we don't want a bounding box to appear.  This is controlled though a setting
            // within the shape pencil menu
            if (_prevSelectedToolType == ToolType.Shape)
            {
                // Shape tool handlers: only the shape-visibility callback. It shows and hides the
                // shape bounding box.
                _bridgeContainer.DocBridge(bridge => bridge.ShapeStateVisibilityChangedEvent -= onShapeVisibilityChanged);
            }
            else if (_prevSelectedToolType == ToolType.Transform)
            {
                _bridgeContainer.LayersBridge(bridge => bridge.LayerSelectionChangedEvent -= LayerSelectionChanged);
                _bridgeContainer.EditStateBridge(bridge => bridge.LayerTooLargeEvent -= PresentLayerTooLargeToast);
                _bridgeContainer.EditStateBridge(bridge => bridge.ConcaveTransformReachedEvent -= PresentTransformLimitReachedToast);
                _bridgeContainer.EditStateBridge(bridge => bridge.ZeroScaleTransformReachedEvent -= PresentTransformLimitReachedToast);
            }
            else if (_prevSelectedToolType == ToolType.Text)
            {
                _bridgeContainer.TextBridge(bridge => bridge.TextModeChangedEvent -= TextModeChangingHandler);
                _bridgeContainer.TextBridge(bridge => bridge.TextBoundsChangeEvent -= TextBoundsChangeHandler);
                _bridgeContainer.TextBridge(bridge => bridge.TextCreationHandlerBeginPanEvent -= TextCreationBeginPanHandler);
                _bridgeContainer.TextBridge(bridge => bridge.TextCreationHandlerEndPanEvent -= TextCreationEndPanHandler);
                _bridgeContainer.TextBridge(bridge => bridge.ReachedTextTransformLimitEvent -= ReachedTextTransformLimitEventHandler);
                _bridgeContainer.TextBridge(bridge => bridge.LayerCreationFailedErrorToastEvent -= LayerCreationFailedErrorToastEventHandler);
                RemoveTextOverlays();
            }

            // With the eyedropper active no tool handlers are subscribed. The next switch away
            // then finds _prevSelectedToolType equal to Eyedropper and has nothing to remove.
            if (!eyeDropperActive)
            {
                ToolType selectedTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
                if (selectedTool == ToolType.Shape)
                {
                    _bridgeContainer.DocBridge(bridge => bridge.ShapeStateVisibilityChangedEvent += onShapeVisibilityChanged);
                }
                else if (selectedTool == ToolType.Transform)
                {
                    // The layer box is drawn before the handlers are attached. Afterwards
                    // LayerSelectionChanged redraws it whenever the selected layer changes while
                    // transform mode is on.
                    DrawBoundingBox();

                    _bridgeContainer.LayersBridge(bridge => bridge.LayerSelectionChangedEvent += LayerSelectionChanged);
                    _bridgeContainer.EditStateBridge(bridge => bridge.LayerTooLargeEvent += PresentLayerTooLargeToast);
                    _bridgeContainer.EditStateBridge(bridge => bridge.ConcaveTransformReachedEvent += PresentTransformLimitReachedToast);
                    _bridgeContainer.EditStateBridge(bridge => bridge.ZeroScaleTransformReachedEvent += PresentTransformLimitReachedToast);
                }
                else if (selectedTool == ToolType.Text)
                {
                    // TextModeChanging might not be triggered if the transform editing state has not been initiated,
                    // so we manually call the handler here.   It is safe to call this handler repeatedly next time
                    // the current tool becomes the text tool
                    TextModeChangingHandler(_bridgeContainer.TextBridge(bridge => bridge.GetEditMode()));

                    _bridgeContainer.TextBridge(bridge => bridge.TextModeChangedEvent += TextModeChangingHandler);
                    _bridgeContainer.TextBridge(bridge => bridge.TextBoundsChangeEvent += TextBoundsChangeHandler);
                    _bridgeContainer.TextBridge(bridge => bridge.TextCreationHandlerBeginPanEvent += TextCreationBeginPanHandler);
                    _bridgeContainer.TextBridge(bridge => bridge.TextCreationHandlerEndPanEvent += TextCreationEndPanHandler);
                    _bridgeContainer.TextBridge(bridge => bridge.ReachedTextTransformLimitEvent += ReachedTextTransformLimitEventHandler);
                    _bridgeContainer.TextBridge(bridge => bridge.LayerCreationFailedErrorToastEvent += LayerCreationFailedErrorToastEventHandler);
                }
            }
        }

        /// <summary>
        /// Closes every popup or dropdown the panel manager holds, passing false to CloseAllPopups.
        /// It reports through ret whether any were open (true) or the call found nothing to close
        /// (false).
        /// </summary>
        private void DismissOpenPopups(out bool ret)
        {
            if (_panelManager.HasPopupsOrDropdown())
            {
                _panelManager.CloseAllPopups(false);
                ret = true;
            }
            else
            {
                ret = false;
            }
        }

        /// <summary>
        /// Handles a stroke that begins on an image layer. A locked layer gets only a toast. A
        /// smudge or eraser stroke asks in a destructive dialog whether to rasterize the layer. Any
        /// other tool returns without a prompt. The button callbacks capture a WeakReference, so
        /// the dialog does not keep this view alive, and each callback clears _dialogAlert after
        /// hiding the dialog.
        /// </summary>
        private void DrawOnImageLayerBegan(ToolType toolType, bool isLocked)
        {
            if (isLocked)
            {
                ToastItem toast = new ToastItem();
                toast.ToastText = "GEM_CANT_DRAW_ON_LOCKED_LAYER_MESSAGE_TEXT";
                toast.ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_AlertCircleFilled_22_N.png";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                return;
            }

            string msgText;

            // Smudge and eraser share the dialog title and button text; only the body differs.
            if (toolType == ToolType.SmudgeBrush)
            {
                msgText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_SMUDGE_CONVERT_IMAGE_LAYER_BODY");
            }
            else if (toolType == ToolType.Eraser)
            {
                msgText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_ERASER_CONVERT_IMAGE_LAYER_BODY");
            }
            else
            {
                return;
            }

            // Open popups are closed before the dialog appears.
            DismissOpenPopups(out bool shouldRetrunImmediately);

            WeakReference<CanvasView> weakContainer = new WeakReference<CanvasView>(this);
            // Stored in _dialogAlert so the button callbacks can hide it, and so
            // TapGestureFillStateEnded sees that a dialog is already up.
            _dialogAlert = new Dialog(
                                SpectrumDialogType.Destructive,
                                LocalizationUtils.GetLocalizedString("GEM_DIALOG_ERASER_CONVERT_IMAGE_LAYER_TITLE"),
                                msgText,
                                LocalizationUtils.GetLocalizedString("GEM_DIALOG_ERASER_CONVERT_IMAGE_LAYER_BUTTON_TEXT"),
                                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                                null,
                                (object senderDialog, RoutedEventArgs e) =>
                                {
                                    // Each callback reaches the view through the weak reference.
                                    // If the view has been collected, the button press does
                                    // nothing.
                                    if (weakContainer != null && weakContainer.TryGetTarget(out CanvasView canvasView))
                                    {
                                        // _asyncProgressBridge is the one slot shared by fill,
                                        // auto-select and rasterize. When rasterizing finishes,
                                        // DismissBlockingSpinnersAndResetProgress detaches itself
                                        // and clears the slot.
                                        canvasView._asyncProgressBridge = new AsyncProgressBridge(false);
                                        canvasView._asyncProgressBridge.FinishedEvent += DismissBlockingSpinnersAndResetProgress;

                                        // The rasterize call is wrapped in a handler and given to
                                        // the blocking spinner rather than called here. If a
                                        // blocking spinner is already showing, ShowBlockingSpinner
                                        // ignores the request, and the handler with it.
                                        DispatchedHandler dispatchedHandler = new DispatchedHandler(() =>
                                        {
                                            canvasView._bridgeContainer.LayersBridge(bridge => bridge.RasterizeLayerAsync(canvasView._asyncProgressBridge, new AnalyticsViewDataModel()));
                                        });

                                        canvasView.ShowBlockingSpinner("GEM_TASKBAR_RASTERIZING_LAYER", dispatchedHandler);

                                        // When image layer is being converted and shape stencil is active, stencil
                                        // doesn't update after the conversion is complete. To avoid this reference to 
                                        // drawing view bridge must be obtained.
                                        canvasView._bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);

                                        canvasView._dialogAlert.Hide();
                                        canvasView._dialogAlert = null;
                                    }
                                },
                                (object senderDialog, RoutedEventArgs e) =>
                                {
                                    if (weakContainer != null && weakContainer.TryGetTarget(out CanvasView canvasView))
                                    {
                                        canvasView._dialogAlert.Hide();
                                        canvasView._dialogAlert = null;
                                    }
                                },
                                null);
            DialogManager.GetInstance().ShowAsync(_dialogAlert);
        }

        /// <summary>
        /// Handles a finished tap of the fill tool (isWand false) or the magic wand (isWand true).
        /// It closes popups, maps the tap into drawing coordinates and switches the layers view
        /// mode. Then it either asks for a pixel or vector fill or starts the operation after a 0.3
        /// second delay. A tap while a dialog is up, or while _asyncProgressBridge holds a running
        /// operation, is dropped.
        /// </summary>
        private void TapGestureFillStateEnded(Point p, bool isWand)
        {
            bool shouldRetrunImmediately;
            DismissOpenPopups(out shouldRetrunImmediately);

            if (_bridgeContainer.IsDocumentBridgePresent())
            {
                Matrix3x2 drawingViewTransform = _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);
                // point is in drawing coordinates and drives the fill itself. The stencil mask
                // updates below receive the raw screen coordinates p.
                Vector2 point = GetPointInDrawing(drawingViewTransform, p);

                _bridgeContainer.LayersBridge(bridge => bridge.SetLayersViewMode(LayersViewMode.DrawingViewDisplay));

                if (!isWand)
                {
                    // When the layer needs a choice of fill type, the dialog path returns early
                    // and the delayed fill below is never scheduled. The dialog buttons start the
                    // fill themselves.
                    bool shouldasktoConvert = _bridgeContainer.LayersBridge(bridge => bridge.ShouldAskUserForFillType());
                    if (shouldasktoConvert)
                    {
                        WeakReference<CanvasView> weakContainer = new WeakReference<CanvasView>(this);
                        // A dialog already on screen wins; the new tap is dropped rather than
                        // replacing _dialogAlert.
                        if (_dialogAlert != null)
                        {
                            return;
                        }
                        // Three buttons: the primary fills as raster (GEM_DIALOG_FILL_PIXEL), the
                        // secondary fills as vector, and the third only hides the dialog.
                        _dialogAlert = new Dialog(
                                            SpectrumDialogType.Confirmation,
                                            LocalizationUtils.GetLocalizedString("GEM_DIALOG_FILL_TITLE"),
                                            LocalizationUtils.GetLocalizedString("GEM_DIALOG_FILL_BODY"),
                                            LocalizationUtils.GetLocalizedString("GEM_DIALOG_FILL_PIXEL"),
                                            LocalizationUtils.GetLocalizedString("GEM_DIALOG_FILL_VECTOR"),
                                            LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                                            (object senderDialog, RoutedEventArgs e) =>
                                            {
                                                if (weakContainer != null && weakContainer.TryGetTarget(out CanvasView canvasView))
                                                {
                                                    // Each fill button creates its own progress bridge
                                                    // before showing the cancellable spinner. The
                                                    // spinner's cancel action, CancelFillOperation, then
                                                    // finds the slot filled and can cancel it.
                                                    canvasView._asyncProgressBridge = new AsyncProgressBridge(true);
                                                    canvasView._asyncProgressBridge.FinishedEvent += canvasView.FillTaskFinishedHandler;

                                                    canvasView.ShowCancellableSpinner("GEM_REGION_FILL_ACTIVITY_CANCEL_VIEW_LABEL", canvasView.CancelFillOperation);
                                                    canvasView._bridgeContainer.StencilViewContainerBridge(bridge => bridge.UpdateStencilMaskArea(p.X, p.Y));

                                                    canvasView._bridgeContainer.DocBridge(bridge =>
                                                        FillCommandsBridge.ConvertLayerAndFill(bridge, canvasView._asyncProgressBridge, FillType.raster, point));

                                                    canvasView._dialogAlert.Hide();
                                                    canvasView._dialogAlert = null;
                                                }
                                            },
                                            (object senderDialog, RoutedEventArgs e) =>
                                            {
                                                if (weakContainer != null && weakContainer.TryGetTarget(out CanvasView canvasView))
                                                {
                                                    canvasView._asyncProgressBridge = new AsyncProgressBridge(true);
                                                    canvasView._asyncProgressBridge.FinishedEvent += canvasView.FillTaskFinishedHandler;

                                                    canvasView.ShowCancellableSpinner("GEM_REGION_FILL_ACTIVITY_CANCEL_VIEW_LABEL", canvasView.CancelFillOperation);
                                                    canvasView._bridgeContainer.StencilViewContainerBridge(bridge => bridge.UpdateStencilMaskArea(p.X, p.Y));

                                                    canvasView._bridgeContainer.DocBridge(bridge =>
                                                        FillCommandsBridge.ConvertLayerAndFill(bridge, canvasView._asyncProgressBridge, FillType.vector, point));

                                                    canvasView._dialogAlert.Hide();
                                                    canvasView._dialogAlert = null;
                                                }
                                            },
                                            (object senderDialog, RoutedEventArgs e) =>
                                            {
                                                if (weakContainer != null && weakContainer.TryGetTarget(out CanvasView canvasView))
                                                {
                                                    canvasView._dialogAlert.Hide();
                                                    canvasView._dialogAlert = null;
                                                }
                                            });
                        DialogManager.GetInstance().ShowAsync(_dialogAlert);
                        return;
                    }
                }

                // Schedule the fill in 0.3s, so that the view can sync with model
                ThreadPoolTimer.CreateTimer(async (source) =>
                    {
                        // The timer callback runs on a thread-pool thread, so the fill is queued
                        // onto the UI dispatcher before it touches the view or the bridges.
                        DispatcherQueueObject dispObject = new DispatcherQueueObject();
                        FuncToExecute t1 = () =>
                            {
                                // An operation already in progress holds _asyncProgressBridge.
                                // Returning true without doing any work drops this tap instead of
                                // running two operations through one slot.
                                if (_asyncProgressBridge != null)
                                {
                                    return true;
                                }

                                // The spinner label depends on the mode: region select for the
                                // wand, region fill otherwise. The cancel lambda calls
                                // CancelFillOperation, which cancels whatever bridge is in the
                                // slot at that moment.
                                string label = isWand ? "GEM_REGION_SELECT_ACTIVITY_CANCEL_VIEW_LABEL" : "GEM_REGION_FILL_ACTIVITY_CANCEL_VIEW_LABEL";
                                ShowCancellableSpinner(label, () => { CancelFillOperation(); });

                                _bridgeContainer.StencilViewContainerBridge(bridge => bridge.UpdateStencilMaskArea(p.X, p.Y));

                                // The finish handler dismisses the spinner and clears the slot
                                // when beginFill completes, which allows the next tap to start a
                                // fill.
                                _asyncProgressBridge = new AsyncProgressBridge(true);
                                _asyncProgressBridge.FinishedEvent += FillTaskFinishedHandler;

                                _bridgeContainer.DocBridge(bridge => FillCommandsBridge.beginFill(bridge, _asyncProgressBridge, point, isWand));

                                return true;
                            };
                        await dispObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, t1);
                    }, System.TimeSpan.FromSeconds(0.3));
            }
        }

        /// <summary>
        /// Maps a screen point into drawing coordinates by applying the inverse of the drawing-view
        /// transform. Example: a transform that scales by 2 and then translates by (100, 50) maps
        /// screen point (300, 250) to drawing point ((300 - 100) / 2, (250 - 50) / 2) = (100, 100).
        /// </summary>
        private Vector2 GetPointInDrawing(Matrix3x2 canvasTransform, Point pointInScreenCoordinates)
        {
            Matrix3x2 transformInverse;
            Matrix3x2.Invert(canvasTransform, out transformInverse);
            return Vector2.Transform(new Vector2((float)pointInScreenCoordinates.X, (float)pointInScreenCoordinates.Y), transformInverse);
        }

        /// <summary>
        /// Starts an auto-select-layer operation at a tapped point; nothing happens without a
        /// document bridge. Unlike the fill path, it passes the current drawing-view transform and
        /// the screen coordinates to the layers bridge instead of converting the point here.
        /// AutoSelectLayerTaskFinishedHandler or CancelAutoSelectLayerOperation clears the progress
        /// slot afterwards.
        /// </summary>
        private void TapGestureAutoSelectLayerStateEnded(Point p)
        {
            if (_bridgeContainer.IsDocumentBridgePresent())
            {
                _asyncProgressBridge = new AsyncProgressBridge(true);
                _asyncProgressBridge.FinishedEvent += AutoSelectLayerTaskFinishedHandler;
                Matrix3x2 currentDocumentTransform = _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);
                // Reuses the region-fill label but cancels through CancelAutoSelectLayerOperation,
                // which detaches the auto-select finish handler rather than the fill one.
                ShowCancellableSpinner("GEM_REGION_FILL_ACTIVITY_CANCEL_VIEW_LABEL", CancelAutoSelectLayerOperation);
                _bridgeContainer.LayersBridge(bridge => bridge.PerformAutoSelectLayerOperation(_asyncProgressBridge, currentDocumentTransform, (float)p.X, (float)p.Y));
            }
        }

        // End auto select / tap gesture related code
        private void FillTaskFinishedHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            // Fill completion. The spinner is dismissed first; then only errors in the fill domain
            // are presented, and a no-error result or an error from another domain passes
            // silently.
            DismissCancellableSpinner();

            //Show error dialog
            if ((error != null) && (!error.NoError()) && (error.Domain.Equals(ErrorBridge.FillErrorDomain())))
            {
                ErrorPresenter.PresentError(error);
            }
            // Detaching the handler and clearing the slot lets the next tap's delayed fill start,
            // because that path refuses to run while _asyncProgressBridge is set.
            if (_asyncProgressBridge != null)
            {
                _asyncProgressBridge.FinishedEvent -= FillTaskFinishedHandler;
                _asyncProgressBridge = null;
            }
        }


        /// <summary>
        /// Auto-select completion: dismisses the spinner and frees the progress slot. Unlike the
        /// fill handler, it presents no error.
        /// </summary>
        private void AutoSelectLayerTaskFinishedHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            DismissCancellableSpinner();
            if (_asyncProgressBridge != null)
            {
                _asyncProgressBridge.FinishedEvent -= AutoSelectLayerTaskFinishedHandler;
                _asyncProgressBridge = null;
            }
        }

        /// <summary>
        /// Rasterize completion: closes the blocking spinner and frees the shared progress slot.
        /// </summary>
        private void DismissBlockingSpinnersAndResetProgress(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            DismissBlockingSpinners();
            if (_asyncProgressBridge != null)
            {
                _asyncProgressBridge.FinishedEvent -= DismissBlockingSpinnersAndResetProgress;
                _asyncProgressBridge = null;
            }
        }

        /// <summary>
        /// Shows an indeterminate progress dialog with a cancel action after localizing the dialog
        /// key. The dialog is asked to appear only after a delay of 1.0, so a quick operation can
        /// finish before it is seen. While one exists, further requests are ignored, together with
        /// their cancel handlers.
        /// </summary>
        private void ShowCancellableSpinner(string dialog, ProgressIndicatorCancelHandler progressSpinnerCancelEvent)
        {
            // Lets only show one heavy weight progress indicator at a time
            if (_cancellableSpinner == null)
            {
                _cancellableSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString(dialog), progressSpinnerCancelEvent);
                _cancellableSpinner.ShowDialogAfterDelay(1.0);
            }
        }

        /// <summary>
        /// Shows a popup spinner with no cancel action and passes it the work to run. Only one
        /// exists at a time; a request while one is open is dropped along with its handler.
        /// </summary>
        private void ShowBlockingSpinner(string dialog, DispatchedHandler dispatchedHandler)
        {
            // Lets only show one heavy weight progress indicator at a time
            if (_blockingSpinner == null)
            {
                _blockingSpinner = PopupSpinner.ShowSpinnerForOperation(LocalizationUtils.GetLocalizedString(dialog), 1.0, dispatchedHandler);
            }
        }

        /// <summary>
        /// Cancels the operation in the progress slot and detaches FillTaskFinishedHandler before
        /// clearing the slot, so a finish callback from the cancelled fill no longer reaches this
        /// view. The spinner is dismissed either way, even when nothing was running.
        /// </summary>
        private void CancelFillOperation()
        {
            if (_asyncProgressBridge != null)
            {
                _asyncProgressBridge.CancelProgress(true);
                _asyncProgressBridge.FinishedEvent -= FillTaskFinishedHandler;
                _asyncProgressBridge = null;
            }
            DismissCancellableSpinner();
        }

        /// <summary>
        /// Same as CancelFillOperation but for auto-select. The handler removed must be
        /// AutoSelectLayerTaskFinishedHandler, the one TapGestureAutoSelectLayerStateEnded added.
        /// </summary>
        private void CancelAutoSelectLayerOperation()
        {
            if (_asyncProgressBridge != null)
            {
                _asyncProgressBridge.CancelProgress(true);
                _asyncProgressBridge.FinishedEvent -= AutoSelectLayerTaskFinishedHandler;
                _asyncProgressBridge = null;
            }
            DismissCancellableSpinner();
        }

        /// <summary>
        /// Hides and forgets the cancellable dialog. Clearing the field lets the next
        /// ShowCancellableSpinner create a fresh one.
        /// </summary>
        private void DismissCancellableSpinner()
        {
            if (_cancellableSpinner != null)
            {
                _cancellableSpinner.Hide();
                _cancellableSpinner = null;
            }
        }

        /// <summary>
        /// Closes the popup spinner by setting IsOpen to false, and clears the field so the next
        /// ShowBlockingSpinner can show another.
        /// </summary>
        private void DismissBlockingSpinners()
        {
            if (_blockingSpinner != null)
            {
                _blockingSpinner.IsOpen = false;
                _blockingSpinner = null;
            }
        }

        /// <summary>
        /// Set false at construction, and set false again when the animated quarter-turn in
        /// OnDocumentFormatChanged completes.
        /// </summary>
        public bool IsDocumentUndergoingRotation { get; set; }

        /// <summary>
        /// Raised at the end of OnCanvasSizeChanged after a pending device-orientation rotation has
        /// been applied to the drawing-view transform.
        /// </summary>
        public event CanvasViewRotateDocumentWithDevice CanvasViewRotateDocumentWithDeviceEvent;

        /// <summary>
        /// At most one progress UI of each kind: the Show methods check these fields and the
        /// Dismiss methods clear them. A cancellable dialog and a blocking spinner can be up at the
        /// same time.
        /// </summary>
        private Dialog _cancellableSpinner = null;
        private AppPopup _blockingSpinner = null;
        /// <summary>
        /// The slot for the current fill, auto-select or rasterize operation. Each finish or cancel
        /// path removes its own handler and sets the slot back to null.
        /// </summary>
        private AsyncProgressBridge _asyncProgressBridge = null;
        /// <summary>
        /// Holds the fill-type or rasterize dialog while it is shown; the button callbacks set it
        /// back to null.
        /// </summary>
        private Dialog _dialogAlert;

        // Canvas background (the area behind 'paper') and other supporting data.
        public static readonly Color kCanvasBackgroundColor = (Color)Microsoft.UI.Xaml.Application.Current.Resources["SpectrumStaticWhite"];

        // The swap chain panel is sized to match its parent CanvasView control.
        // Any relevant overlay controls should be added to Canvas or CanvasView, not this control.
        private static readonly SwapChainPanel _swapChainPanel = new SwapChainPanel();

        /// <summary>
        /// Ids of the two custom cursors built in the constructor. CoreCursorType.Custom takes such
        /// an id to choose a cursor resource.
        /// </summary>
        private static uint _customCursorId = 101;
        private static uint _invisibleCursorId = 102;

        /// <summary>
        /// The custom cursor is the normal canvas cursor. The invisible cursor is applied when the
        /// document bridge's CursorChangeEvent asks for a hidden cursor.
        /// </summary>
        private Microsoft.UI.Input.InputCursor _customCursor;
        private Microsoft.UI.Input.InputCursor _invisibleCursor;

        /// <summary>
        /// Runs once, before the first CanvasView is created. Pinning the shared panel to all four
        /// edges of whichever RelativePanel holds it makes it fill that CanvasView. A UIElement can
        /// have only one parent at a time, so DetachFromDrawing must remove the panel before
        /// another CanvasView inserts it in AttachToSession.
        /// </summary>
        static CanvasView()
        {
            SetAlignTopWithPanel(_swapChainPanel, true);
            SetAlignLeftWithPanel(_swapChainPanel, true);
            SetAlignBottomWithPanel(_swapChainPanel, true);
            SetAlignRightWithPanel(_swapChainPanel, true);
        }

        /// <summary>
        /// Duration for non-persistent touch-modifier toasts; persistent ones use -1 instead.
        /// </summary>
        private const int kTouchModiiferNonPersistentToastDuration = 20;
        /// <summary>
        /// Keys of the X and Y constraint toasts. Each of those toasts lists the other in
        /// ToastsToReplace, so showing one asks the toast view to replace the other.
        /// </summary>
        private const string kConstrainXToastText = "GEM_TRANSFORM_CONSTRAIN_X_POSITION_TEXT";
        private const string kConstrainYToastText = "GEM_TRANSFORM_CONSTRAIN_Y_POSITION_TEXT";

        /// <summary>
        /// Set only by AttachToSession. The Loaded, size and scale handlers dereference it without
        /// a null check, so AttachToSession has to run first.
        /// </summary>
        private BridgeContainer _bridgeContainer = null;
        /// <summary>
        /// Native-side overlay of the current bounding box (shape, stencil, text or layer). Its
        /// runtime type is how RemoveTextOverlays, StencilVisibilityChanged and
        /// StencilDrawingModeChanged tell which kind of box is shown.
        /// </summary>
        private IBoundingBoxOverlayBridge _boundingBoxOverlayBridge = null;

        /// <summary>
        /// Developer readouts. They are created in the constructor but added to the tree only in
        /// AttachToSession, when frame-rate monitoring or benchmarking is enabled.
        /// </summary>
        private StackPanel _developerOptionsTextPanel = null;
        private TextBlock _fpsTextBlock = null;
        private TextBlock _peformanceBenchmarkBlock = null;
        private TextBlock _storageTextBlock = null;
        private TextBlock _memoryTextBlock = null;
        private TextBlock _gpuTextBlock = null;
        /// <summary>
        /// XAML half of the bounding box, paired with _boundingBoxOverlayBridge. DrawBoundingBox
        /// creates both and RemoveBoundingBox clears both; while it is null, the handle queries
        /// below return defaults.
        /// </summary>
        private BoundingBoxOverlay _boundingBoxOverlay = null;
        /// <summary>
        /// Rotation HUD. It is added to this view's children together with the overlay and removed
        /// with it.
        /// </summary>
        private RotationAngleView _rotationHUDView = null;
        private AnnotationsViewContainer _annotationsViewContainer = null;
        private StencilViewContainer _stencilViewContainer = null;
        /// <summary>
        /// True between the text tool's begin-pan and end-pan callbacks. While set, the text
        /// bounding box is neither drawn nor updated.
        /// </summary>
        private bool _isTextCreationByDragGestureActive = false;
        /// <summary>
        /// Follows TRANSFORM_MODE_NOTIFICATION and OnToolSelected. LayerSelectionChanged redraws
        /// the layer box only while it is true.
        /// </summary>
        private bool _transformModeActive = false;
        /// <summary>
        /// Marching-ants redraw timer. It exists only while a selection is visible (see
        /// StartStopMarchingAnts), and EnableSelectionAnimation can pause it without discarding it.
        /// </summary>
        private DispatcherTimer _marchingAntsTimer = null;
        private PanelManager _panelManager = null;
        /// <summary>
        /// The pending bounding-box draw. Non-null means a draw has been scheduled or has already
        /// run. RemoveBoundingBox clears it, which both cancels a draw still waiting and allows the
        /// next DrawBoundingBox.
        /// </summary>
        private DispatchedHandler _dispatchedHandler = null;
        /// <summary>
        /// The debouncers merge bursts of selection, layer-content and loupe-position events into
        /// one call each. They are nulled on unload and recreated on load.
        /// </summary>
        private DebounceDispatcher _marchingAntsDebouncer = null;
        private DebounceDispatcher _layerContentOrMetadataChangeDebouncer = null;
        private DebounceDispatcher _eyedropperDebouncer = null;
        /// <summary>
        /// Input preferences cached by UpdateInputSettings from app settings.
        /// </summary>
        private StylusTopButtonSetting _stylusTopButtonSetting;
        private FingerSetting _fingerSetting;
        private TouchModifierSetting _touchModifierSetting;
        private bool _hasUsedStylus;

        /// <summary>
        /// The running resize or rotation animation. Its completion handler and StopCanvasRotation
        /// set it back to null.
        /// </summary>
        private CanvasAnimation _canvasAnimation = null;
        private ShapePreviewAnimation _shapePreviewAnimation = null;
        const double kTimeStampNormalizationFactor = 1000000.0;
        const double kPredictedPointTimeFromCurrentpoint = 64.0;
        const double kNullPointConstant = -999.0;
        /// <summary>
        /// When true, GetRotationMatrix only re-centers the drawing after a device rotation; when
        /// false, it also rotates by _angleOfRotation.
        /// </summary>
        private bool _shouldRotateCanvasWithDevice = true;
        /// <summary>
        /// _canvasSize is the last view size OnCanvasSizeChanged saw, used as the old size when a
        /// rotation is applied. _docSize is the document size in pixels, the baseline
        /// OnDocumentFormatChanged compares against.
        /// </summary>
        private Size _canvasSize = new Size(0, 0);
        private Size _docSize = new Size(0, 0);
        /// <summary>
        /// One-shot flags: the first size change and the first composition-scale change each center
        /// the canvas once.
        /// </summary>
        private bool _isSizeInitialized = false;
        private bool _isScaleInitialized = false;
        /// <summary>
        /// These differ only between UpdateRotationValues and the next OnCanvasSizeChanged, which
        /// applies the rotation and resets both to None.
        /// </summary>
        private DisplayOrientations _prevRotation;
        private DisplayOrientations _currRotation;
        private bool _isPointerReleased = true;
        private double _angleOfRotation;
        /// <summary>
        /// Drawing-view transform saved in UpdateRotationValues. GetRotationMatrix builds the
        /// rotated transform from it rather than from the live one.
        /// </summary>
        private Matrix3x2 _prevDrawingViewTransform;
        /// <summary>
        /// Tool bookkeeping: the latest tool, the one before it (whose handlers
        /// ActivateAppropriateCanvasGestures removes), and the tool to return to after an
        /// eyedropper sample.
        /// </summary>
        private ToolType _currSelectedTool;
        private ToolType _prevSelectedToolType;
        private ToolType _postEyedropperToolType;
        /// <summary>
        /// Last visible-canvas bounds, kept so that a stencil container created later by
        /// AddStencilViewContainer receives them too.
        /// </summary>
        private Rect _stencilBounds = new Rect(0, 0, 0, 0);

        /// <summary>
        /// Builds the cursors, the debouncers, the cached input settings and the developer text
        /// blocks. All bridge work waits for AttachToSession and Loaded. The debouncers made here
        /// are the first set; OnCanvasViewLoaded recreates only those an unload has cleared.
        /// </summary>
        public CanvasView(gemini_ui.PanelManager panelManager)
        {
            InitializeComponent();

            _invisibleCursor = Microsoft.UI.Input.InputCursor.CreateFromCoreCursor(new Windows.UI.Core.CoreCursor(Windows.UI.Core.CoreCursorType.Custom, _invisibleCursorId));
            _customCursor = Microsoft.UI.Input.InputCursor.CreateFromCoreCursor(new Windows.UI.Core.CoreCursor(Windows.UI.Core.CoreCursorType.Custom, _customCursorId));

            this.IsDocumentUndergoingRotation = false;
            // Each debouncer waits 0.1 before running its action, so a burst of events leads to a
            // single call.
            _marchingAntsDebouncer = new DebounceDispatcher(0.1, StartStopMarchingAnts);
            _layerContentOrMetadataChangeDebouncer = new DebounceDispatcher(0.1, UpdateCanvasOverlayView);
            _eyedropperDebouncer = new DebounceDispatcher(0.1, ColorPanelEyedropperSampledColor);
            UpdateInputSettings();
            _panelManager = panelManager;

            _developerOptionsTextPanel = new StackPanel();
            _fpsTextBlock = new TextBlock();
            _peformanceBenchmarkBlock = new TextBlock() { Name = "PeformanceBenchmarkBlock" };
            _storageTextBlock = new TextBlock();
            _memoryTextBlock = new TextBlock();
            _gpuTextBlock = new TextBlock();
        }

        /// <summary>
        /// Creates a new stencil container on each load, sizes it to this view, applies the stored
        /// stencil bounds and subscribes SwapChainPanelSizeChanged so later resizes follow. Unload
        /// removes both the container and the size handler, so adding and removing stay paired for
        /// each load cycle.
        /// </summary>
        private void AddStencilViewContainer()
        {
            _stencilViewContainer = new StencilViewContainer(_bridgeContainer);
            // Children of a SwapChainPanel render over its swap-chain content, so the stencil
            // container sits above the drawing.
            _swapChainPanel.Children.Add(_stencilViewContainer);
            _stencilViewContainer.Width = this.ActualWidth;
            _stencilViewContainer.Height = this.ActualHeight;
            SetVisibleCanvasBounds(_stencilBounds);
            this.SizeChanged += SwapChainPanelSizeChanged;
        }

        /// <summary>
        /// Creates and sizes the annotations container in the same way. Later resizes reach it
        /// through SwapChainPanelSizeChanged, the handler AddStencilViewContainer subscribes.
        /// </summary>
        private void AddAnnotationsViewContainer()
        {
            _annotationsViewContainer = new AnnotationsViewContainer(_bridgeContainer);
            _swapChainPanel.Children.Add(_annotationsViewContainer);

            _annotationsViewContainer.Width = this.ActualWidth;
            _annotationsViewContainer.Height = this.ActualHeight;
        }

        /// <summary>
        /// Re-reads the stylus, finger and touch-modifier preferences and the has-used-stylus flag
        /// from AppSettingsBridge. The cached fields change only when this runs.
        /// </summary>
        public void UpdateInputSettings()
        {
            _hasUsedStylus = AppSettingsBridge.GetHasUsedStylus();
            _stylusTopButtonSetting = AppSettingsBridge.GetStylusTopButtonSetting();
            _fingerSetting = AppSettingsBridge.GetFingerSetting();
            _touchModifierSetting = AppSettingsBridge.GetTouchModifierSetting();
        }

        /// <summary>
        /// Pauses or resumes the marching ants without discarding the timer. It does nothing when
        /// no timer exists or there is no selection. On resume it redraws once straight away, so
        /// the outline is current before the first 100 ms tick.
        /// </summary>
        public void EnableSelectionAnimation(bool enable)
        {
            if (_marchingAntsTimer == null || !_bridgeContainer.LayersBridge(bridge => bridge.DoesSelectionExist()))
            {
                return;
            }

            if (enable)
            {
                _bridgeContainer.DrawingViewBridge(bridge => bridge.UpdateOutput());
                _marchingAntsTimer.Start();
            }
            else
            {
                _marchingAntsTimer.Stop();
            }
        }

        /// <summary>
        /// Selection changes are debounced by 0.1 before StartStopMarchingAnts decides whether the
        /// timer should exist.
        /// </summary>
        private void SetMarchingAntsTimer(object sender, SelectionChangeArgs e)
        {
            _marchingAntsDebouncer.Debounce();
        }

        /// <summary>
        /// When the color panel enables its eyedropper, opens the loupe at the page center without
        /// a triangle. A false value is ignored; ColorDataUpdated and CloseEyedropper handle
        /// closing.
        /// </summary>
        private void ColorPanelEyedropperEnabled(bool isEnabled)
        {
            if (isEnabled)
            {
                Tuple<Point, bool> p = new Tuple<Point, bool>(new Point(XamlUtils.PageWidth / 2, XamlUtils.PageHeight / 2), false);
                OpenEyedropper(p);
            }
        }

        /// <summary>
        /// Debounced result of loupe movement: reports the current color through ColorEventsBridge
        /// once the position has settled.
        /// </summary>
        private void ColorPanelEyedropperSampledColor()
        {
            ColorEventsBridge.reportColorSampled(_bridgeContainer.ColorStateBridge(bridge => bridge.CurrentColor()));
        }

        /// <summary>
        /// Creates the 100 ms redraw timer when a selection becomes visible, and stops and discards
        /// it when none is visible. An invalid session leaves the timer as it is. An existing timer
        /// is not recreated, so repeated calls do not stack tick handlers.
        /// </summary>
        private void StartStopMarchingAnts()
        {
            if (_bridgeContainer.LayersBridge(bridge => bridge.IsSessionValid()))
            {
                if (_bridgeContainer.LayersBridge(bridge => bridge.IsSelectionVisible()))
                {
                    if (_marchingAntsTimer == null)
                    {
                        _marchingAntsTimer = new DispatcherTimer();
                        _marchingAntsTimer.Interval = new System.TimeSpan(0, 0, 0, 0, 100);
                        _marchingAntsTimer.Start();
                        // Start is called before Tick is attached, but the first tick is a full
                        // interval away, so no tick is missed.
                        _marchingAntsTimer.Tick += (object s, object ee) =>
                        {
                            // Covers a tick delivered after the timer field has been cleared.
                            if (_marchingAntsTimer != null)
                            {
                                _bridgeContainer.DrawingViewBridge(bridge => bridge.UpdateOutput());
                            }
                        };
                    }
                }
                else
                {
                    if (_marchingAntsTimer != null)
                    {
                        _marchingAntsTimer.Stop();
                        _marchingAntsTimer = null;
                    }
                }
            }
        }

        /// <summary>
        /// Wires the view to input, display, notifications and the document bridges each time it
        /// loads; OnCanvasViewUnloaded undoes each subscription. It dereferences _bridgeContainer,
        /// so AttachToSession must already have run. Document-bridge handlers are attached only
        /// when a document bridge is present, and the stencil and annotations containers are
        /// rebuilt at the end.
        /// </summary>
        private void OnCanvasViewLoaded(object sender, RoutedEventArgs e)
        {
            // Unloaded nulls the debouncers, so a later load makes them again.
            _marchingAntsDebouncer ??= new DebounceDispatcher(0.1, StartStopMarchingAnts);
            _layerContentOrMetadataChangeDebouncer ??= new DebounceDispatcher(0.1, UpdateCanvasOverlayView);
            _eyedropperDebouncer ??= new DebounceDispatcher(0.1, ColorPanelEyedropperSampledColor);

            // Two handlers listen to CompositionScaleChanged. OnCanvasScaleChanged centers once,
            // updates the view state and moves the loupe; OnSwapChainPanelCompositionScaleChanged,
            // added at the end, updates the view state again.
            _swapChainPanel.CompositionScaleChanged += OnCanvasScaleChanged;
            _swapChainPanel.PointerEntered += this.OnPointerEntered;
            _swapChainPanel.PointerExited += this.OnPointerExited;
            // Cancel and capture loss are treated like exit: the cursor returns to the default and
            // the next move restores the custom one.
            _swapChainPanel.PointerCanceled += this.OnPointerExited;
            _swapChainPanel.PointerCaptureLost += this.OnPointerExited;
            _swapChainPanel.PointerMoved += this.OnPointerMoved;

            DisplayUtils.OrientationChangedEvent += OnOrientationChanged;

            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", SetThemeForCanvas);

            // Subscription to notifications
            ViewNotifications.Subscribe("HIDE_EYEDROPPER_EVENT", CloseEyedropper);

            // SHOW_EYEDROPPER_EVENT payloads go straight to OpenEyedropper, so senders must pass a
            // Tuple<Point, bool>.
            ViewNotifications.Subscribe("SHOW_EYEDROPPER_EVENT", OpenEyedropper);
            ViewNotifications.Subscribe("HIDE_EYEDROPPER_EVENT", CloseEyedropper);
            ViewNotifications.Subscribe("TRANSFORM_MODE_NOTIFICATION", SetTransformModeActive);
            ViewNotifications.Subscribe("STOP_CANVAS_ROTATION_ANIMATION_NOTIFICATION", StopCanvasRotation);

            if (_bridgeContainer.IsDocumentBridgePresent())
            {
                _bridgeContainer.ToolsBridge(
                    bridge => bridge.ChangingSelectionContentsEvent += SetMarchingAntsTimer);

                _bridgeContainer.ToolsBridge(
                    bridge => bridge.ColorPanelEyedropperEnabledEvent += ColorPanelEyedropperEnabled);

                _bridgeContainer.DocBridge(bridge => bridge.ShowHideEyedropperEvent += showEyedropperForLongpress);

                _bridgeContainer.DocBridge(bridge => bridge.EyedropperPostionChanged += eyedropperPostionChanged);

                _bridgeContainer.DocBridge(bridge => bridge.DisplayRotationHUDPopupHandler += DisplayRotationHUDPopup);

                _bridgeContainer.DocBridge(bridge => bridge.IsRotationStartedHandler += IsRotationStarted);

                // The handle and hit-test handlers from here on let native gesture code query the
                // XAML bounding box. Each one answers with a default when no overlay exists.
                _bridgeContainer.DocBridge(bridge => bridge.AnchorHandlePointHandler += BoundingBoxAnchorPoint);

                _bridgeContainer.DocBridge(bridge => bridge.HitHandlePointHandler += BoundingBoxHitHandlePoint);

                _bridgeContainer.DocBridge(bridge => bridge.NextAnchorPointHandler += BoundingBoxNextAnchorHandlePoint);

                _bridgeContainer.DocBridge(bridge => bridge.HitHandleIndexHandler += BoundingBoxHitHandleIndex);

                _bridgeContainer.DocBridge(bridge => bridge.NumberOfHandlesHandler += BoundingBoxNumberOfHandles);

                _bridgeContainer.DocBridge(bridge => bridge.IsPointWithinHandleRadiusHandler +=  IsPointWithinHandleRadius);

                _bridgeContainer.DocBridge(bridge => bridge.IsPointWithinHandleHandler += IsPointWithinHandle);

                _bridgeContainer.DocBridge(bridge => bridge.IsPointInsideBoundingBoxHandler += IsPointInsideBoundingBox);

                _bridgeContainer.DocBridge(bridge => bridge.NudgeUnitVectorForPointHandler += NudgeUnitVectorForPoint);

                _bridgeContainer.DocBridge(bridge => bridge.IsPointWithinLollipopHandleRadiusHandler += IsPointWithinLollipopHandleRadius);

                _bridgeContainer.DocBridge(bridge => bridge.CreateRotationHUDPopupHandler += CreateRotationHUDPopup);

                _bridgeContainer.DocBridge(bridge => bridge.UpdateRotationStartedHandler += UpdateRotationStarted);

                _bridgeContainer.DocBridge(bridge => bridge.HideRotationHUDPopupHandler += HideRotationHUDPopup);

                // Tap results for fill or wand and for auto-select arrive here and start this
                // class's asynchronous operations.
                _bridgeContainer.DocBridge(bridge => bridge.TapGestureFillStateEndedHandler += TapGestureFillStateEnded);

                _bridgeContainer.DocBridge(bridge => bridge.TapGestureAutoSelectLayerStateEndedHandler += TapGestureAutoSelectLayerStateEnded);

                _bridgeContainer.DocBridge(bridge => bridge.DrawOnImageLayerEvent += DrawOnImageLayerBegan);

                _bridgeContainer.DocBridge(bridge => bridge.ShowToastsHandler += ShowToasts);
                _bridgeContainer.DocBridge(bridge => bridge.HideToastsHandler += HideToasts);
                _bridgeContainer.DocBridge(bridge => bridge.CanvasNotificationsHandler += NotificationsHandler);

                _bridgeContainer.DocBridge(bridge => bridge.CursorChangeEvent += OnPointerChange);

                _bridgeContainer.ShapesBridge(bridge => bridge.ReachedShapeTransformLimitEvent += ReachedShapeTransformLimitEventHandler);
                _bridgeContainer.ShapesBridge(bridge => bridge.AnimateShapePreviewEvent += AnimateShapePreviewEventHandler);
                _bridgeContainer.StencilViewContainerBridge(bridge => bridge.StencilVisibilityChangedEvent += StencilVisibilityChangedAsync);
                // An overlay that outlived an unload is told it has been loaded again.
                _boundingBoxOverlay?.BoundingBoxOverlayViewLoaded();
                _bridgeContainer.LayersBridge(bridge => bridge.LayerContentOrMetadataChangedEvent += OnLayerContentOrMetadataChangedHandler);

                // The native stencil and grid views receive this view's current size now; later
                // changes come through SwapChainPanelSizeChanged.
                _bridgeContainer.StencilViewContainerBridge(bridge => bridge.SetStencilViewSize(new Size(this.ActualWidth, this.ActualHeight)));
                _bridgeContainer.GridViewBridge(bridge => bridge.SetGridViewSize(new Size(this.ActualWidth, this.ActualHeight)));

                // Added only when the animation feature is available, matching the same check on
                // unload.
                if (FeatureAvailabilityBridge.Animation())
                {
                    _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabledChanged += OnMotionPathEnabledChanged);
                }
            }

            AddStencilViewContainer();
            AddAnnotationsViewContainer();

            _swapChainPanel.CompositionScaleChanged += OnSwapChainPanelCompositionScaleChanged;
        }

        /// <summary>
        /// After a display orientation change the drawing view is told its display contents were
        /// invalidated.
        /// </summary>
        private void OnOrientationChanged(DisplayOrientations currOrientation)
        {
            _bridgeContainer.DrawingViewBridge(bridge => bridge.notifyOnDisplayContentsInvalidated());
        }

        /// <summary>
        /// The stencil bridge may raise visibility changes off the UI thread. This compares the
        /// current managed thread id with the UI thread's id: if they differ, it queues
        /// StencilVisibilityChanged on the dispatcher; otherwise it calls it directly. It is async
        /// void, so the event's raiser does not wait for the queued work.
        /// </summary>
        private async void StencilVisibilityChangedAsync(bool stencilVisible)
        {
            // If called from a non-UI thread, wait for the UI thread; otherwise handle directly
            if (DispatcherQueueUtil.GetUIThreadID() != Thread.CurrentThread.ManagedThreadId)
            {
                DispatcherQueueObject uiThreadDispatcher = new DispatcherQueueObject();
                FuncToExecute t1 = () =>
                {
                    StencilVisibilityChanged(stencilVisible);
                    return true;
                };
                await uiThreadDispatcher.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, t1);
            }
            else
            {
                StencilVisibilityChanged(stencilVisible);
            }
        }

        /// <summary>
        /// Keeps the stencil box in step with the basic shape stencil. With no basic shape stencil
        /// active, only a stencil-type box is removed, leaving shape, text and layer boxes alone.
        /// With one active and in edit mode, a box is drawn.
        /// </summary>
        private void StencilVisibilityChanged(bool stencilVisible)
        {
            bool isBasicShapeStencilActive = _bridgeContainer.StencilViewContainerBridge(bridge => bridge.IsBasicShapeStencilActive());
            if (!isBasicShapeStencilActive)
            {
                if (_boundingBoxOverlayBridge is StencilBoundingBoxOverlayBridge)
                {
                    RemoveBoundingBox();
                }
            }
            else
            {
                if (_bridgeContainer.StencilViewContainerBridge(bridge => bridge.SelectedDrawingMode) == StencilDrawingMode.Edit)
                {
                    DrawBoundingBox();
                }
            }
        }

        /// <summary>
        /// Follows text bounds changes for the text tool. It ignores the change when another tool
        /// is selected, more than one layer is selected, the selected layer is hidden, text is
        /// being edited on pixel layers, or a drag-to-create gesture is running. An existing text
        /// box is resized in place; otherwise the box is rebuilt through DisplayBoundingBoxForText.
        /// </summary>
        private void TextBoundsChangeHandler(TextBridge bbridge)
        {
            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) != ToolType.Text)
            {
                return;
            }
            if (_bridgeContainer.LayersBridge(layerBridge => layerBridge.LayerSelection.Size > 1))
            {
                return;
            }
            if (!_bridgeContainer.LayersBridge(layerBridge => layerBridge.SelectedLayer.Visible))
            {
                return;
            }
            if (_bridgeContainer.TextBridge(textBridge => textBridge.GetEditMode() == EditMode.textEditOnPixelLayers))
            {
                return;
            }

            if (!_isTextCreationByDragGestureActive)
            {
                if (_boundingBoxOverlayBridge != null && _boundingBoxOverlayBridge is TextBoundingBoxOverlayBridge)
                {
                    // Don't remove / recreate the overlay because there can be some callback delay in which the overlay is not present when this method runs.
                    // We can't be sure if the overlay creation has been queued already in that case. So update the rect instead.
                    Rect textRect = _bridgeContainer.TextBridge(bridge => bridge.TextBounds());
                    _boundingBoxOverlayBridge.UpdateRect(textRect);
                }
                else
                {
                    // Without a text overlay, any other kind of box is removed first.
                    // DisplayBoundingBoxForText then applies its own layer-type and mode checks.
                    RemoveBoundingBox();
                    DisplayBoundingBoxForText();
                }
            }
        }

        /// <summary>
        /// Maps the text edit mode to overlay work. Creation and the transformText and
        /// transformPixelLayer modes clear the text overlays. Editing on pixel layers shows the box
        /// plus the text view overlay, and the preserve-appearance transform mode does the same
        /// through EnterTextTransformMode. Other modes do nothing, and the whole handler is a no-op
        /// unless the text tool is selected.
        /// </summary>
        void TextModeChangingHandler(EditMode mode)
        {
            if (_bridgeContainer.ToolsBridge(toolsBridge => toolsBridge.SelectedToolType) != ToolType.Text)
            {
                return;
            }

            switch (mode)
            {
                case EditMode.textCreation:
                case EditMode.transformText:
                case EditMode.transformPixelLayer:
                    EnterTextCreationMode();
                    break;
                case EditMode.textEditOnPixelLayers:
                    EnterTextEditingMode();
                    break;
                case EditMode.transformRasterizedTextPreserveAppearance:
                    EnterTextTransformMode();
                    break;
            }
        }

        /// <summary>
        /// Overload with the TextBridge event signature. ActivateAppropriateCanvasGestures calls
        /// the one-argument form directly.
        /// </summary>
        void TextModeChangingHandler(TextBridge bridge, EditMode mode)
        {
            TextModeChangingHandler(mode);
        }

        /// <summary>
        /// Draws the text box only when the text tool is selected, the selected layer has type wet,
        /// the edit mode is not creation or a transform mode, and no drag-to-create gesture is
        /// running. An existing box is removed before the mode check, so a call in creation mode
        /// still clears the old box.
        /// </summary>
        private void DisplayBoundingBoxForText()
        {
            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) != ToolType.Text)
            {
                return;
            }

            LayerType layer = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);
            if (layer != LayerType.wet)
            {
                return;
            }

            if (_boundingBoxOverlay != null)
            {
                RemoveBoundingBox();
            }

            EditMode editMode = _bridgeContainer.TextBridge(bridge => bridge.GetEditMode());
            if (editMode == EditMode.textCreation || editMode == EditMode.transformText || editMode == EditMode.transformPixelLayer)
            {
                return;
            }

            if (!_isTextCreationByDragGestureActive)
            {
                DrawBoundingBox();
            }
        }

        /// <summary>
        /// In creation mode the text overlays are removed and nothing is drawn in their place.
        /// </summary>
        private void EnterTextCreationMode()
        {
            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) != ToolType.Text)
            {
                return;
            }

            RemoveTextOverlays();
        }

        /// <summary>
        /// Rebuilds the overlays for editing: the box first, then the text view overlay. The mode
        /// is read again, and in transformText no text view overlay is added.
        /// </summary>
        private void EnterTextEditingMode()
        {
            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) != ToolType.Text)
            {
                return;
            }

            RemoveTextOverlays();
            DisplayBoundingBoxForText();

            EditMode mode = _bridgeContainer.TextBridge(bridge => bridge.GetEditMode());
            if (mode == EditMode.transformText)
            {
                return;
            }

            _bridgeContainer.DrawingViewBridge(bridge => bridge.AddTextViewOverlay());
        }

        /// <summary>
        /// Like EnterTextEditingMode, except that the text view overlay is always added.
        /// </summary>
        private void EnterTextTransformMode()
        {
            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) != ToolType.Text)
            {
                return;
            }

            RemoveTextOverlays();
            DisplayBoundingBoxForText();
            _bridgeContainer.DrawingViewBridge(bridge => bridge.AddTextViewOverlay());
        }

        /// <summary>
        /// A drag-to-create gesture begins: the flag blocks box drawing and updates until the pan
        /// ends, and the current text overlays are removed.
        /// </summary>
        private void TextCreationBeginPanHandler(TextBridge bridge)
        {
            _isTextCreationByDragGestureActive = true;

            RemoveTextOverlays();
        }

        /// <summary>
        /// The drag ends. The flag is cleared before DisplayBoundingBoxForText, which would
        /// otherwise return without drawing; then the text view overlay is added unless the mode is
        /// transformText.
        /// </summary>
        private void TextCreationEndPanHandler(TextBridge bridge)
        {
            _isTextCreationByDragGestureActive = false;

            DisplayBoundingBoxForText();
            EditMode mode = _bridgeContainer.TextBridge(textBridge => textBridge.GetEditMode());
            if (mode == EditMode.transformText)
            {
                return;
            }

            _bridgeContainer.DrawingViewBridge(drawingViewBridge => drawingViewBridge.AddTextViewOverlay());
        }

        /// <summary>
        /// Removes the bounding box only when it is a text box, so stencil, shape and layer boxes
        /// survive. The text view overlay is removed from the drawing view in every case.
        /// </summary>
        private void RemoveTextOverlays()
        {
            if (_boundingBoxOverlayBridge is TextBoundingBoxOverlayBridge)
            {
                RemoveBoundingBox();
            }

            _bridgeContainer.DrawingViewBridge(bridge => bridge.RemoveTextViewOverlay());
        }

        /// <summary>
        /// The custom cursor is shown while the pointer is over the swap chain panel.
        /// </summary>
        private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
        {
            this.ProtectedCursor = _customCursor;
        }

        /// <summary>
        /// On exit, cancel or capture loss the cursor reverts to the default and the released flag
        /// is set.
        /// </summary>
        private void OnPointerExited(object sender, PointerRoutedEventArgs e)
        {
            _isPointerReleased = true;
            this.ProtectedCursor = null;
        }

        /// <summary>
        /// Only the first move after a release restores the custom cursor; later moves leave
        /// ProtectedCursor alone.
        /// </summary>
        private void OnPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            if (_isPointerReleased)
            {
                _isPointerReleased = false;
                this.ProtectedCursor = _customCursor;
            }
        }

        /// <summary>
        /// The document bridge sets the released state and whether the cursor is hidden. A hidden
        /// cursor with released false stays hidden through pointer moves, because OnPointerMoved
        /// restores the cursor only when _isPointerReleased is true.
        /// </summary>
        private void OnPointerChange(bool isCursorInvisible, bool isPointerReleased)
        {
            _isPointerReleased = isPointerReleased;
            this.ProtectedCursor = isCursorInvisible ? _invisibleCursor : _customCursor;
        }

        /// <summary>
        /// Starting creates a new preview animation that holds the current overlay only through a
        /// weak reference, so the animation does not keep a removed overlay alive. Stopping cancels
        /// any animation and hides the box by setting its opacity to 0.
        /// </summary>
        private void AnimateShapePreviewEventHandler(ShapesBridge sender, bool start)
        {
            if (start)
            {
                _shapePreviewAnimation = new ShapePreviewAnimation(_bridgeContainer, new WeakReference<BoundingBoxOverlay>(_boundingBoxOverlay));
                _shapePreviewAnimation.Animate(300, 10);
            }
            else
            {
                _shapePreviewAnimation?.Cancel();
                _boundingBoxOverlay?.UpdateBoundingBoxOpacity(0.0);
            }
        }

        /// <summary>
        /// Picks between two limit toasts, the maximum-limit one with a layer icon or the
        /// projection-plane one. If the bridge reports neither limit, no toast is shown.
        /// </summary>
        private void ReachedShapeTransformLimitEventHandler(ShapesBridge sender)
        {
            if (_bridgeContainer.DocBridge(bridge => ShapesBridge.ShapeMaxLimitReached(bridge)))
            {
                ToastItem toast = new ToastItem();
                toast.ToastText = "GEM_SHAPE_TRANSFORM_LIMIT_REACHED_TEXT";
                toast.ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Layers_22_N.png";
                toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            }
            else if (_bridgeContainer.DocBridge(bridge => ShapesBridge.ShapeLimitProjectionPlane(bridge)))
            {
                ToastItem toast = new ToastItem();
                toast.ToastText = "GEM_SHAPE_TRANSFORM_PROJECTING_PLANE_MAX_LIMIT_REACHED_TEXT";
                toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            }
        }

        /// <summary>
        /// Red toast for the text transform limit; PresentLayerTooLargeToast uses the same text
        /// key.
        /// </summary>
        private void ReachedTextTransformLimitEventHandler(TextBridge sender)
        {
            ToastItem toast = new ToastItem();
            toast.ToastText = "GEM_TRANSFORM_LIMIT_REACHED_TEXT";
            toast.ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Layers_22_N.png";
            toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
        }

        private void LayerCreationFailedErrorToastEventHandler(TextBridge sender)
        {
            ToastItem toast = new ToastItem();
            toast.ToastText = "GEM_LAYER_OPERATION_FAILED_TOAST_MESSAGE_TEXT";
            toast.ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Layers_22_N.png";
            toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
        }

        /// <summary>
        /// Forwards canvas notifications from the document bridge to ViewNotifications, with the
        /// enable flag as payload. The eyedropper case instead marks the loupe's gesture as ended,
        /// which lets ColorDataUpdated commit the next sample. Values not listed are ignored.
        /// </summary>
        private void NotificationsHandler(BridgeCanvasNotifications notification, bool enable)
        {
            switch (notification)
            {
                case BridgeCanvasNotifications.BridgeCanvasNotificationsInteractingWithCanvas:
                    ViewNotifications.Notify("INTERACTING_WITH_CANVAS", enable);
                    break;
                case BridgeCanvasNotifications.BridgeCanvasNotificationsEnableDisableUIElements:
                    ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", enable);
                    break;
                case BridgeCanvasNotifications.BridgeCanvasNotificationsNotifyCanvasTransform:
                    ViewNotifications.Notify(kNotifyCanvasTransform, enable);
                    break;
                case BridgeCanvasNotifications.BridgeCanvasNotificationDrawingStarted:
                    ViewNotifications.Notify(kNotifyDrawingStarted, enable);
                    break;
                // This is for eye dropper, not commiting a sample as long as we're in drag gesture eyedropper gesture
                case BridgeCanvasNotifications.BridgeCanvasUnsetEyedropperDisableCommitSample:
                    if (_eyedropperViewContainer != null)
                    {
                        _eyedropperViewContainer.IsGestureEnded = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Maps a bridge toast id to a ToastItem. Persistent toasts get ToastDuration -1 and
        /// non-persistent ones kTouchModiiferNonPersistentToastDuration. Cases that set no duration
        /// keep the ToastItem default, and ids not listed return a blank item. Undo and redo toasts
        /// come ready-made from ToastUtils.
        /// </summary>
        private ToastItem ToastDataFromBridgeToast(BridgeToast toast)
        {
            // Read fresh from settings rather than from the cached _touchModifierSetting, so the
            // erase toasts follow a setting changed since UpdateInputSettings last ran.
            TouchModifierSetting touchShortcutModifierSetting = AppSettingsBridge.GetTouchModifierSetting();
            ToastItem toastItem = new ToastItem();

            switch (toast)
            {
                case BridgeToast.BridgeToastUndo:
                    toastItem = ToastUtils.CreateUndoToast();
                    break;
                case BridgeToast.BridgeToastNothingToUndo:
                    toastItem = ToastUtils.CreateNothingToUndoToast();
                    break;
                case BridgeToast.BridgeToastRedo:
                    toastItem = ToastUtils.CreateRedoToast();
                    break;
                case BridgeToast.BridgeToastNothingToRedo:
                    toastItem = ToastUtils.CreateNothingToRedoToast();
                    break;
                case BridgeToast.BridgeToastCantUndoRedoWhileAnimating:
                    toastItem = ToastUtils.CreateCantUndoRedoWhileAnimatingToast();
                    break;
                case BridgeToast.BridgeToastErasePersistent:
                    // Both erase variants use the same icon. Only the text depends on whether the
                    // touch modifier erases with the current brush.
                    if (touchShortcutModifierSetting == TouchModifierSetting.EraseWithBrush)
                    {
                        toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_SETTING_ERASE_WITH_BRUSH";
                        toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Erase_22_N.png";
                        toastItem.ToastDuration = -1;
                    }
                    else
                    {
                        toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_SETTING_ERASER";
                        toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Erase_22_N.png";
                        toastItem.ToastDuration = -1;
                    }

                    break;
                case BridgeToast.TouchSmudgePersistent:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SETTING_SMUDGE_WITH_BRUSH";
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Smudge_22_N.png";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastPureWaterPersistent:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_PURE_WATER";
                    toastItem.ToastImageUri = "ms-appx:///Assets/ToastIcons/S_PureWater_22_N.png";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastDryBrushPersistent:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_DRY_BRUSH";
                    toastItem.ToastImageUri = "ms-appx:///Assets/ToastIcons/S_DryBrush_22_N.png";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastEraseNonPersistent:
                    if (touchShortcutModifierSetting == TouchModifierSetting.EraseWithBrush)
                    {
                        toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_SETTING_ERASE_WITH_BRUSH";
                        toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Erase_22_N.png";
                        toastItem.ToastDuration = kTouchModiiferNonPersistentToastDuration;
                    }
                    else
                    {
                        toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_SETTING_ERASER";
                        toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Erase_22_N.png";
                        toastItem.ToastDuration = kTouchModiiferNonPersistentToastDuration;
                    }

                    break;
                case BridgeToast.BridgeToastPureWaterNonPersistent:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_PURE_WATER";
                    toastItem.ToastImageUri = "ms-appx:///Assets/ToastIcons/S_PureWater_22_N.png";
                    toastItem.ToastDuration = kTouchModiiferNonPersistentToastDuration;
                    break;
                case BridgeToast.BridgeToastDryBrushNonPersistent:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_DRY_BRUSH";
                    toastItem.ToastImageUri = "ms-appx:///Assets/ToastIcons/S_DryBrush_22_N.png";
                    break;
                case BridgeToast.BridgeToastConstrainProportionsRectangle:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_MARQUEE_SELECTION";
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_RectSelect_22_N.png";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastConstrainProportionsEllipse:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SHORTCUT_MARQUEE_SELECTION";
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_SelectCircular_22_N.png";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastConstrainXDirection:
                    toastItem.ToastText = kConstrainXToastText;
                    toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/LockedLayer.png";
                    toastItem.ToastDuration = -1;
                    // Showing the X constraint toast lists the Y one for replacement, and the Y
                    // case lists X, so the two constraint toasts replace each other.
                    toastItem.ToastsToReplace = new System.Collections.Generic.List<string>();
                    toastItem.ToastsToReplace.Add(kConstrainYToastText);
                    break;
                case BridgeToast.BridgeToastConstrainYDirection:
                    toastItem.ToastText = kConstrainYToastText;
                    toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/LockedLayer.png";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastsToReplace = new System.Collections.Generic.List<string>();
                    toastItem.ToastsToReplace.Add(kConstrainXToastText);
                    break;
                case BridgeToast.BridgeToastScaleFromCenter:
                    toastItem.ToastText = "GEM_SCALE_FROM_CENTER_TEXT";
                    toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/LockedLayer.png";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastConstrainOppositeEdges:
                    toastItem.ToastText = "GEM_CONSTRAIN_OPPOSITE_EDGES_TEXT";
                    toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/LockedLayer.png";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastSkew:
                    toastItem.ToastText = "GEM_SKEW_TEXT";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastTrimmingPersistent:
                    toastItem.ToastText = "GEM_TRIM_VECTOR_SEGMENT";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastTrimmingNonPersistent:
                    toastItem.ToastText = "GEM_TRIM_VECTOR_SEGMENT";
                    toastItem.ToastDuration = kTouchModiiferNonPersistentToastDuration;
                    break;
                case BridgeToast.BridgeToastCantSmudgeWithNonPSBrush:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SETTING_SMUDGE_NON_PSBRUSH_DISALLOWED";
                    toastItem.ToastDuration = -1;
                    break;
                case BridgeToast.BridgeToastCantSmudgeVectors:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SETTING_SMUDGE_VECTOR_DISALLOWED";
                    toastItem.ToastImageUri = "ms-appx:///Assets/ToastIcons/S_AlertCircle_22_N.png";
                    break;
                case BridgeToast.BridgeToastCantSmudgeText:
                    toastItem.ToastText = "GEM_INPUT_TOUCH_SETTING_SMUDGE_TEXT_DISALLOWED";
                    break;
                case BridgeToast.BridgeToastPixelOnlySelectionDismissed:
                    toastItem.ToastText = "GEM_PIXEL_ONLY_SELECTION_CLEARED";
                    toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/pixel_layer_badge.png";
                    break;
                case BridgeToast.BridgeToastWarpPrimaryTouchShortcut:
                    toastItem.ToastText = "GEM_WARP_PRIMARY_TOUCH_SHORTCUT";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Reconstruct_22_N.png";
                    break;
                case BridgeToast.BridgeToastTwirlCCWPrimaryTouchShortcut:
                    toastItem.ToastText = "GEM_TWIRLCCW_PRIMARY_TOUCH_SHORTCUT";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_TwirlCCW_22_N.png";
                    break;
                case BridgeToast.BridgeToastBloatPrimaryTouchShortcut:
                    toastItem.ToastText = "GEM_BLOAT_PRIMARY_TOUCH_SHORTCUT";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Pucker_22_N.png";
                    break;
                case BridgeToast.BridgeToastPuckerPrimaryTouchShortcut:
                    toastItem.ToastText = "GEM_PUCKER_PRIMARY_TOUCH_SHORTCUT";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Bloat_22_N.png";
                    break;
                case BridgeToast.BridgeToastPushLeftPrimaryTouchShortcut:
                    toastItem.ToastText = "GEM_PUSHLEFT_PRIMARY_TOUCH_SHORTCUT";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_ShiftPixelsRight_22_N.png";
                    break;
                case BridgeToast.BridgeToastSecondaryTouchShortcut:
                    toastItem.ToastText = "GEM_LIQUIFY_SECONDARY_TOUCH_SHORTCUT";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_Reconstruct_22_N.png";
                    break;
                case BridgeToast.ShowMarqueeToastPlusEllipse:
                    toastItem.ToastText = "GEM_ADD_TO_SELECTION_TEXT";
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_SelectAdd_22_N.png";
                    break;
                case BridgeToast.ShowMarqueeToastMinusEllipse:
                    toastItem.ToastText = "GEM_SUBTRACT_FROM_SELECTION_TEXT";
                    toastItem.ToastImageUri = "ms-appx:///Assets/Tools/S_SelectSubstract_22_N.png";
                    break;
            }

            return toastItem;
        }

        /// <summary>
        /// BridgeToast.None is the no-toast value and is ignored.
        /// </summary>
        private void ShowToasts(BridgeToast toast)
        {
            if (toast == BridgeToast.None)
            {
                return;
            }

            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastDataFromBridgeToast(toast));
        }

        /// <summary>
        /// Hides by text. The same mapping is run to recover the ToastText the shown toast carried,
        /// and only that key is sent with HIDE_TOAST_NOTIFICATION.
        /// </summary>
        private void HideToasts(BridgeToast toast)
        {
            if (toast == BridgeToast.None)
            {
                return;
            }

            ToastItem toastInfo = ToastDataFromBridgeToast(toast);
            ViewNotifications.Notify("HIDE_TOAST_NOTIFICATION", toastInfo.ToastText);
        }

        /// <summary>
        /// Attached to this view's SizeChanged, not the panel's. It passes the new size to the
        /// native stencil and grid views and resizes the stencil and annotations containers to
        /// match.
        /// </summary>
        private void SwapChainPanelSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _bridgeContainer.StencilViewContainerBridge(bridge => bridge.SetStencilViewSize(e.NewSize));
            _bridgeContainer.GridViewBridge(bridge => bridge.SetGridViewSize(e.NewSize));
            _stencilViewContainer.Width = e.NewSize.Width;
            _stencilViewContainer.Height = e.NewSize.Height;

            _annotationsViewContainer.Width = e.NewSize.Width;
            _annotationsViewContainer.Height = e.NewSize.Height;
        }

        /// <summary>
        /// Passes the panel's composition scale to the drawing view so its view-state transform
        /// follows display scaling.
        /// </summary>
        private void OnSwapChainPanelCompositionScaleChanged(SwapChainPanel swapChainPanel, object obj)
        {
            _bridgeContainer.DrawingViewBridge(bridge => bridge.UpdateViewStateTransform((float)swapChainPanel.CompositionScaleX, (float)swapChainPanel.CompositionScaleY));
        }

        /// <summary>
        /// Stores the bounds and forwards them to the stencil container if one exists. When none
        /// exists yet, AddStencilViewContainer applies the stored value on creation.
        /// </summary>
        public void SetVisibleCanvasBounds(Rect stencilBounds)
        {
            _stencilBounds = stencilBounds;
            _stencilViewContainer?.SetStencilBounds(_stencilBounds);
        }

        #region Bouding Box

        /// <summary>
        /// The bounding-box methods in this region forward to the overlay when one exists and
        /// otherwise do nothing or return a default.
        /// </summary>
        public void CreateRotationHUDPopup()
        {
            if (_boundingBoxOverlay != null)
            {
                _boundingBoxOverlay.CreateRotationHUDPopup();
            }
        }

        public void UpdateRotationStarted()
        {
            if (_boundingBoxOverlay != null)
            {
                _boundingBoxOverlay.UpdateRotationStarted();
            }
        }

        public void HideRotationHUDPopup()
        {
            if (_boundingBoxOverlay != null)
            {
                _boundingBoxOverlay.HideRotationHUDPopup();
            }
        }

        /// <summary>
        /// Hit tests for native gesture code, answered through out parameters to match the bridge
        /// delegate shapes. With no overlay they answer false.
        /// </summary>
        public void IsPointWithinHandleRadius(Point p, out bool ret)
        {
            if (_boundingBoxOverlay != null)
            {
                ret = _boundingBoxOverlay.IsPointWithinHandleRadius(p);
            }
            else
            {
                ret = false;
            }
        }

        public void IsPointWithinHandle(Point p, out bool ret)
        {
            if (_boundingBoxOverlay != null)
            {
                ret = _boundingBoxOverlay.IsPointWithinHandle(p);
            }
            else
            {
                ret = false;
            }
        }

        public void IsPointInsideBoundingBox(Point p, out bool ret)
        {
            if (_boundingBoxOverlay != null)
            {
                ret = _boundingBoxOverlay.IsPointInsideBoundingBox(p);
            }
            else
            {
                ret = false;
            }
        }

        /// <summary>
        /// With no overlay the nudge direction is the zero vector.
        /// </summary>
        public void NudgeUnitVectorForPoint(Point p, out Vector2 ret)
        {
            if (_boundingBoxOverlay != null)
            {
                ret = _boundingBoxOverlay.NudgeUnitVectorForPoint(p);
            }
            else
            {
                ret = new Vector2(0, 0);
            }
        }

        public void IsPointWithinLollipopHandleRadius(Point p, out bool ret)
        {
            if (_boundingBoxOverlay != null)
            {
                ret = _boundingBoxOverlay.IsPointWithinLollipopHandleRadius(p);
            }
            else
            {
                ret = false;
            }
        }

        public void IsRotationStarted(out bool ret)
        {
            if (_boundingBoxOverlay != null)
            {
                ret = _boundingBoxOverlay.IsRotationStarted();
            }
            else
            {
                ret = false;
            }
        }

        /// <summary>
        /// Handle positions fall back to the origin (0, 0) when there is no overlay.
        /// </summary>
        public Point BoundingBoxAnchorPoint()
        {
            if (_boundingBoxOverlay != null)
            {
                return _boundingBoxOverlay.AnchorHandlePoint();
            }

            return new Point(0.0f, 0.0f);
        }

        public Point BoundingBoxHitHandlePoint()
        {
            if (_boundingBoxOverlay != null)
            {
                return _boundingBoxOverlay.HitHandlePoint();
            }

            return new Point(0.0f, 0.0f);
        }

        public Point BoundingBoxNextAnchorHandlePoint()
        {
            if (_boundingBoxOverlay != null)
            {
                return _boundingBoxOverlay.AnchorHandleNextPoint();
            }

            return new Point(0.0f, 0.0f);
        }

        /// <summary>
        /// -1 stands for no handle hit when there is no overlay.
        /// </summary>
        public int BoundingBoxHitHandleIndex()
        {
            if (_boundingBoxOverlay != null)
            {
                return _boundingBoxOverlay.HitHandleIndex();
            }

            return -1;
        }

        /// <summary>
        /// With no overlay the handle count is reported as 8.
        /// </summary>
        public int BoundingBoxNumberOfHandles()
        {
            if (_boundingBoxOverlay != null)
            {
                return _boundingBoxOverlay.NumberOfHandles();
            }

            return 8;
        }

        public void DisplayRotationHUDPopup()
        {
            if (_boundingBoxOverlay != null)
            {
                _boundingBoxOverlay.DisplayRotationHUDPopup();
            }
        }

        #endregion // Bounding Box

        /// <summary>
        /// Handles a long press. Showing always opens the loupe at the position (a no-op if one is
        /// already open) and broadcasts sampling-began. On release, the loupe stays open with its
        /// triangle hidden when the eyedropper tool or the color panel eyedropper is active, and
        /// closes otherwise. Both release paths broadcast sampling-ended.
        /// </summary>
        public void showEyedropperForLongpress(Point position, bool shouldShow)
        {
            Tuple<Point, bool> p = new Tuple<Point, bool>(position, shouldShow);
            // Force on eyedropper tool when longpress timer completed.
            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Eyedropper || _bridgeContainer.ColorStateBridge(bridge => bridge.GetColorPanelEyedropperEnabled()))
            {
                if (shouldShow)
                {
                    OpenEyedropper(p);
                    ViewNotifications.Notify(kEyeDropperSamplingBegan);
                }
                else
                {
                    HideTriangle(position);
                    ViewNotifications.Notify(kEyeDropperSamplingEnded);
                    // Setting color data to update hex label without color updated in brush studio
                    _bridgeContainer.ColorStateBridge(bridge => bridge.CurrentColor());
                }
            }
            else
            {
                if (shouldShow)
                {
                    OpenEyedropper(p);
                    ViewNotifications.Notify(kEyeDropperSamplingBegan);
                }
                else
                {
                    CloseEyedropper();
                    ViewNotifications.Notify(kEyeDropperSamplingEnded);
                    // Setting color data to update hex label without color updated in brush studio
                    _bridgeContainer.ColorStateBridge(bridge => bridge.CurrentColor());
                }
            }
        }

        /// <summary>
        /// Moves the loupe and reports the triangle state as sampling began or ended. The ended
        /// case also starts the 0.1 eyedropper debouncer, so the sampled color is reported once
        /// after movement stops rather than at each position.
        /// </summary>
        public void eyedropperPostionChanged(Point point, bool shouldShowTriangle)
        {
            ChangeEyeDropperPosition(point, shouldShowTriangle);
            if (shouldShowTriangle)
            {
                ViewNotifications.Notify(kEyeDropperSamplingBegan);
            }
            else
            {
                ViewNotifications.Notify(kEyeDropperSamplingEnded);
                _eyedropperDebouncer.Debounce();
            }
        }

        /// <summary>
        /// This method is called only when the content inside the active layer changes
        /// </summary>
        public void OnLayerContentOrMetadataChangedHandler()
        {
            // Bursts of layer changes are merged by the 0.1 debouncer into a single
            // UpdateCanvasOverlayView.
            _layerContentOrMetadataChangeDebouncer.Debounce();
        }

        /// <summary>
        /// Enabling motion paths closes any open loupe; disabling them leaves it alone.
        /// </summary>
        private void OnMotionPathEnabledChanged()
        {
            if (_bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled()))
            {
                CloseEyedropper();
            }
        }

        /// <summary>
        /// Refreshes the drawing view's selected layer; OnLayerSelectionChanged makes the same
        /// call.
        /// </summary>
        private void UpdateCanvasOverlayView()
        {
            _bridgeContainer.DrawingViewBridge(bridge => bridge.setSelectedLayer());
        }

        /// <summary>
        /// The TRANSFORM_MODE_NOTIFICATION payload must be a boxed bool; OnToolSelected also calls
        /// this with a bool.
        /// </summary>
        private void SetTransformModeActive(object val)
        {
            _transformModeActive = (bool)val;
        }

        /// <summary>
        /// A reference check against the shared swap chain panel, so a hit on any overlay child
        /// placed in it reports false.
        /// </summary>
        public bool IsHit(UIElement element)
        {
            return element == _swapChainPanel;
        }

        /// <summary>The panel the drawing view takes its input from: the swap chain panel it draws on.</summary>
        public SwapChainPanel SoftInputSource => _swapChainPanel;

        /// <summary>
        /// Undoes the session subscriptions made in AttachToSession when the editor releases its views.
        /// </summary>
        public void DetachFromSession()
        {
            // Removes the five handlers only while a document bridge is present. _bridgeContainer
            // stays set and the drawing view stays attached. The handlers added on load are
            // removed only by OnCanvasViewUnloaded.
            if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
            {
                _bridgeContainer.ToolsBridge(bridge => bridge.ToolChangedEvent -= OnToolSelected);
                _bridgeContainer.DocBridge(bridge => bridge.DocumentFormatChangedEvent -= OnDocumentFormatChanged);
                _bridgeContainer.StencilViewContainerBridge(bridge => bridge.StencilDrawingModeChangedEvent -= StencilDrawingModeChanged);
                _bridgeContainer.GridViewBridge(bridge => bridge.GridEditModeChangedEvent -= OnGridEditModeChanged);
                _bridgeContainer.LayersBridge(bridge => bridge.LayerSelectionChangedEvent -= OnLayerSelectionChanged);
            }
        }

        /// <summary>
        /// Binds the view to a document session. It detaches handlers from a previous container,
        /// initializes the drawing view on the shared swap chain panel, applies the theme and tool
        /// state, inserts the panel at the bottom of this view and adds optional developer
        /// readouts. Last, it attaches the canvas and creates the gesture manager. The three tool
        /// fields are seeded with the current tool, so the first OnToolSelected has a previous tool
        /// to compare with.
        /// </summary>
        public void AttachToSession(BridgeContainer bridgeContainer)
        {
            // Detach from previous document first.
            if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
            {
                _bridgeContainer.ToolsBridge(bridge => bridge.ToolChangedEvent -= OnToolSelected);
                _bridgeContainer.DocBridge(bridge => bridge.DocumentFormatChangedEvent -= OnDocumentFormatChanged);
                _bridgeContainer.StencilViewContainerBridge(bridge => bridge.StencilDrawingModeChangedEvent -= StencilDrawingModeChanged);
                _bridgeContainer.GridViewBridge(bridge => bridge.GridEditModeChangedEvent -= OnGridEditModeChanged);
            }

            // Attach to a new document / canvas session.
            _bridgeContainer = bridgeContainer;
            // Added right away so that resizes and rotations of this document reach
            // OnDocumentFormatChanged.
            _bridgeContainer.DocBridge(bridge => bridge.DocumentFormatChangedEvent += OnDocumentFormatChanged);

            _bridgeContainer.DrawingViewBridge(bridge =>
            {
                bridge.IntializeDrawingView(_swapChainPanel);
                bridge.SetBackgroundColour(CanvasView.kCanvasBackgroundColor);
            });

            // The ThemeManager resource supplies the current light or dark theme before any
            // APP_COLOR_THEME_CHANGED notification arrives.
            ThemeManager manager = (ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"];
            SetThemeForCanvas(manager.IsCurrentThemeLight);

            _bridgeContainer.LayersBridge(bridge => bridge.LayerSelectionChangedEvent += OnLayerSelectionChanged);

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.ToolChangedEvent += OnToolSelected;
                _bridgeContainer.StencilViewContainerBridge(stencilBridge => stencilBridge.StencilDrawingModeChangedEvent += StencilDrawingModeChanged);
                _bridgeContainer.GridViewBridge(gridBridge => gridBridge.GridEditModeChangedEvent += OnGridEditModeChanged);
                // Touch-modifier state is reset for the new session.
                bridge.SetTouchModifierState(TouchModifierStateType.NoneActive, false);
                _currSelectedTool = bridge.SelectedToolType;
                _prevSelectedToolType = bridge.SelectedToolType;
                _postEyedropperToolType = bridge.SelectedToolType;
            });

            int uiIndex = 0;

            // _swapChainPanel must be the bottom most UI element in the CanvasView, so insert it first.
            this.Children.Insert(uiIndex, _swapChainPanel);

            // Add performance monitoring, if any are enabled.
            if (DevSettingsBridge.monitorFrameRate() || DevSettingsBridge.performanceBenchmarkEnabled())
            {
                // uiIndex moves to 1, so the developer panel sits just above the swap chain panel
                // and below overlays added later.
                uiIndex++;

                if (DevSettingsBridge.monitorFrameRate())
                {
                    // The frame-rate event also drives the storage and memory readouts, through
                    // UpdateFPSValue.
                    _bridgeContainer.DrawingViewBridge(bridge => bridge.MonitorFrameRateEvent += UpdateFPSValue);

                    _fpsTextBlock.Margin = new Thickness(60, 50, 0, 0);
                    _developerOptionsTextPanel.Children.Add(_fpsTextBlock);

                    _storageTextBlock.Margin = new Thickness(60, 5, 0, 0);
                    _developerOptionsTextPanel.Children.Add(_storageTextBlock);

                    _memoryTextBlock.Margin = new Thickness(60, 5, 0, 0);
                    _developerOptionsTextPanel.Children.Add(_memoryTextBlock);

                    _gpuTextBlock.Margin = new Thickness(60, 5, 0, 0);
                    _developerOptionsTextPanel.Children.Add(_gpuTextBlock);
                }

                if (DevSettingsBridge.performanceBenchmarkEnabled())
                {
                    _bridgeContainer.DrawingViewBridge(bridge => bridge.MonitorPerformanceBenchmarkEvent += UpdatePerformanceBenchmarkValue);

                    _peformanceBenchmarkBlock.Margin = new Thickness(60, 5, 0, 0);
                    _developerOptionsTextPanel.Children.Add(_peformanceBenchmarkBlock);
                }

                this.Children.Insert(uiIndex, _developerOptionsTextPanel);
                // Put this dev setting RelativePanel at the top of the screen, leaving some room for the status bar.
                SetAlignTopWithPanel(_developerOptionsTextPanel, true);
            }

            // Enable Frescript runtime, if configured.
            if (DevSettingsBridge.frescriptEnabled())
            {
                // Subscribed only when the frescriptEnabled developer setting is on; unload
                // removes them under the same check.
                _bridgeContainer.DrawingViewBridge(bridge => bridge.FrescriptRunInProgressEvent += FrescriptRunInProgress);
                _bridgeContainer.DrawingViewBridge(bridge => bridge.FrescriptRunCompletedEvent += FrescriptRunCompleted);
                _bridgeContainer.DrawingViewBridge(bridge => bridge.FrescriptResultsCompletedEvent += FrescriptResultsCompleted);
            }

            _bridgeContainer.DocBridge((bridge) =>
            {
                _bridgeContainer.DrawingViewBridge(drawingViewBridge => drawingViewBridge.AttachCanvasToSession(bridge));
                // The document size is recorded here as the baseline OnDocumentFormatChanged
                // compares later sizes with.
                _docSize = bridge.DocumentSizePixels();

                // Create input bridges *after* the canvas has been created and attached.
                bridge.CreateCanvasGestureManager();
            });
        }

        /// <summary>
        /// Takes object so it can subscribe to APP_COLOR_THEME_CHANGED_NOTIFICATION. The payload
        /// must be a boxed bool, true for the light theme.
        /// </summary>
        public void SetThemeForCanvas(object isLightTheme)
        {
            _bridgeContainer.DrawingViewBridge(bridge => bridge.SetDisplayTheme((bool)isLightTheme));
        }

        /// <summary>
        /// Takes the shared swap chain panel out of this view so another view can insert it,
        /// deactivates any stencil and removes the bounding box. The bridge container stays
        /// attached.
        /// </summary>
        public void DetachFromDrawing()
        {
            this.Children.Remove(_swapChainPanel);

            // Make sure stencil / vector handles are removed from drawing view.
            _bridgeContainer.DocBridge(bridge =>
            {
                StencilCommandsBridge.DeactivateStencil(bridge);
            });

            RemoveBoundingBox();
        }

        /// <summary>
        /// Divides by 2^30 (1073741824), so 2147483648 bytes gives 2.0.
        /// </summary>
        private float convertBytesToGB(float bytes)
        {
            return (float)(bytes / 1073741824.0);
        }

        /// <summary>
        /// Scales, rounds and scales back. Example: 3.14159 with 2 places gives a factor of 100,
        /// 314.159 rounds to 314, and the result is 3.14. Math.Round rounds halves to even by
        /// default, so 0.125 becomes 12.5, then 12, then 0.12.
        /// </summary>
        private float roundToDecimalPlace(float number, int decimalPlaces)
        {
            float factor = (float)System.Math.Pow(10, decimalPlaces);
            return (float)System.Math.Round(number * factor) / factor;
        }

        /// <summary>
        /// Storage readout: free and total space in GB plus percent used. Example: 64 GB free of
        /// 256 GB gives 100 × (1 − 0.25) = 75%.
        /// </summary>
        private void UpdateStorageValue()
        {
            float availableStorage = DevSettingsBridge.getAvailableStorage();
            float totalStorage = DevSettingsBridge.getTotalStorage();
            float percentOfStorageUsed = 100.0f * (1.0f - availableStorage / totalStorage);
            _storageTextBlock.Text = "Storage:  " + roundToDecimalPlace(convertBytesToGB(availableStorage), 2) + " GB Avail. of " + roundToDecimalPlace(convertBytesToGB(totalStorage), 2) + " GB (using " + roundToDecimalPlace(percentOfStorageUsed, 2) + "%)";
        }

        /// <summary>
        /// Memory readout computed like storage, followed by a GPU cache line. When total and
        /// tracked GPU cache are equal, one figure is shown with its share of the limit. Otherwise
        /// tracked/total is shown and the percent uses the total. Example: 1 GB tracked, 1.5 GB
        /// total and a 4 GB limit give 'GPU: 1/1.5 GB used of 4 GB ( 37.5%)'.
        /// </summary>
        private void UpdateMemoryValue()
        {
            float availableMemory = DevSettingsBridge.getAvailableMemory();
            float totalMemory = DevSettingsBridge.getTotalMemory();
            float percentOfMemoryUsed = 100.0f * (1.0f - availableMemory / totalMemory);
            _memoryTextBlock.Text = "Mem: " + roundToDecimalPlace(convertBytesToGB(availableMemory), 2) + " GB Avail. of " + roundToDecimalPlace(convertBytesToGB(totalMemory), 2) + " GB ( " + roundToDecimalPlace(percentOfMemoryUsed, 2) + "%)";

            float totalGpuMemory = DevSettingsBridge.gpuCacheTotal();
            float trackedGpuMemory = DevSettingsBridge.gpuCacheTracked();
            float gpuCacheLimit = DevSettingsBridge.gpuCacheLimit();

            if (totalGpuMemory == trackedGpuMemory)
            {
                float percentOfTrackedGpuUsed = 100.0f * (trackedGpuMemory / gpuCacheLimit);
                _gpuTextBlock.Text = "GPU: " + roundToDecimalPlace(convertBytesToGB(trackedGpuMemory), 2) + " GB used of " + roundToDecimalPlace(convertBytesToGB(gpuCacheLimit), 2) + " GB ( " + roundToDecimalPlace(percentOfTrackedGpuUsed, 2) + "%)";
            }
            else
            {
                float percentOfTotalGpuUsed = 100.0f * (totalGpuMemory / gpuCacheLimit);
                _gpuTextBlock.Text = "GPU: " + roundToDecimalPlace(convertBytesToGB(trackedGpuMemory), 2) + "/" + roundToDecimalPlace(convertBytesToGB(totalGpuMemory), 2) + " GB used of " + roundToDecimalPlace(convertBytesToGB(gpuCacheLimit), 2) + " GB ( " + roundToDecimalPlace(percentOfTotalGpuUsed, 2) + "%)";
            }
        }

        /// <summary>
        /// Frame-rate callback. Storage and memory are refreshed on the same callback, so all
        /// readouts update together.
        /// </summary>
        private void UpdateFPSValue(int minFrameRate, int frameRate, int maxFrameRate)
        {
            _fpsTextBlock.Text = "FPS:         " + minFrameRate + " min / " + frameRate + " current / " + maxFrameRate + " max";

            UpdateStorageValue();
            UpdateMemoryValue();
        }

        /// <summary>
        /// Shows the raw elapsed value from the benchmark event without formatting.
        /// </summary>
        private void UpdatePerformanceBenchmarkValue(double timeElapsed)
        {
            _peformanceBenchmarkBlock.Text = "Time Elapsed:         " + timeElapsed;
        }

        /// <summary>
        /// Developer toasts with literal English text, reached only through the events subscribed
        /// when the frescriptEnabled setting is on.
        /// </summary>
        private void FrescriptRunCompleted()
        {
            ToastItem toast = new ToastItem();
            toast.ToastText = "Frescript playback completed";
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
        }

        private void FrescriptRunInProgress(string pathName, int current, int total)
        {
            ToastItem toast = new ToastItem();
            toast.ToastText = string.Format("Playing Frescript: {0} ({1} of {2})", pathName, current, total);
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
        }

        private void FrescriptResultsCompleted(StorageFile file)
        {
            // Hands the results file to FrescriptUtils for saving.
            FrescriptUtils.saveFrescriptPlayerbackResults(file);
        }

        /// <summary>
        /// Shows a red toast warning that layers will be flattened. It applies when the edit state
        /// is wetOnRasterized or wetOnScratch and the selected layer is unlocked. A group warns
        /// only when HasNonGESupportedLayers reports such layers. A singleBundled layer, or a
        /// selection with a read-only text layer, gets the single-layer message, and a mixedBundled
        /// layer gets the multiple-layer one. Anything else shows nothing.
        /// </summary>
        private void TriggerToastNotificationForPPO()
        {
            const string k_errorMessageMultipleFlattendLayers = "GEM_MULTIPLE_LAYERS_WILL_BE_FLATTENED_TEXT";
            const string k_errorMessageSingleFlattendLayers = "GEM_SINGLE_LAYER_WILL_BE_FLATTENED_TEXT";
            const string k_errorMessageLayerGroupFlattendLayers = "GEM_LAYERS_IN_LAYER_GROUP_WILL_BE_FLATTENED_TEXT";
            string errorMessage = null;

            TransformStateType transformStateType = _bridgeContainer.EditStateBridge(bridge => bridge.TransformStateType());
            if (transformStateType == TransformStateType.wetOnRasterized || transformStateType == TransformStateType.wetOnScratch)
            {
                bool isSelectedLayerLocked = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Locked);
                if (!isSelectedLayerLocked)
                {
                    LayerType selectedLayerType = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);
                    if (selectedLayerType == LayerType.group)
                    {
                        bool hasNonGESupportedlayers = _bridgeContainer.LayersBridge(bridge => bridge.HasNonGESupportedLayers(bridge.SelectedLayer.Guid));
                        if (hasNonGESupportedlayers)
                        {
                            errorMessage = k_errorMessageLayerGroupFlattendLayers;
                        }
                    }
                    else if (selectedLayerType == LayerType.singleBundled || _bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveReadOnlyTextLayer()))
                    {
                        // The read-only text check runs only for layers that are neither groups
                        // nor singleBundled, and it takes precedence over mixedBundled.
                        errorMessage = k_errorMessageSingleFlattendLayers;
                    }
                    else if (selectedLayerType == LayerType.mixedBundled)
                    {
                        errorMessage = k_errorMessageMultipleFlattendLayers;
                    }

                    if (errorMessage != null)
                    {
                        ToastItem toast = new ToastItem();
                        toast.ToastText = errorMessage;
                        toast.ToastImageUri = "ms-appx:///Assets/Photoshop/S_AlertCircle_22_N.png";
                        toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                    }
                }
            }
        }
        #region Layer Related
        /// <summary>
        /// Subscribed only while the Transform tool is active. The box is always removed and the
        /// flattening toast checked again; the box is redrawn only in transform mode. The removal
        /// also clears _dispatchedHandler, so the redraw is not ignored.
        /// </summary>
        private void LayerSelectionChanged(LayersBridge sender, string layerIdentifier)
        {
            RemoveBoundingBox();
            TriggerToastNotificationForPPO();
            // only update bounding box if layer transform tool is active
            if (_transformModeActive)
            {
                DrawBoundingBox();
            }
        }

        /// <summary>
        /// Uses the same text key as the text transform limit toast, shown when the edit state
        /// reports a layer too large.
        /// </summary>
        private void PresentLayerTooLargeToast(EditStateBridge sender)
        {
            ToastItem toast = new ToastItem();
            toast.ToastText = "GEM_TRANSFORM_LIMIT_REACHED_TEXT";
            toast.ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Layers_22_N.png";
            toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
        }

        /// <summary>
        /// One toast serves both the concave and the zero-scale limits, without the red background.
        /// </summary>
        private void PresentTransformLimitReachedToast(EditStateBridge sender)
        {
            ToastItem toast = new ToastItem();
            toast.ToastText = "GEM_TRANSFORM_LIMIT_TEXT";
            toast.ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Layers_22_N.png";
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
        }
        #endregion // Layer Related

        #region Bounding Box Related

        /// <summary>
        /// Tears down whatever box is shown, except a basic shape stencil box while the stencil is
        /// in edit mode, which is kept. Clearing _dispatchedHandler first cancels a draw still
        /// waiting in DrawBoundingBox's timer and lets the next DrawBoundingBox schedule again. The
        /// XAML overlay is unloaded before the native overlays are erased and the bridge releases
        /// its document session.
        /// </summary>
        private void RemoveBoundingBox()
        {
            // Ignore removal request if the new tool is basic shape stencil.
            if (_boundingBoxOverlayBridge is StencilBoundingBoxOverlayBridge)
            {
                if (_bridgeContainer.StencilViewContainerBridge(bridge => bridge.IsBasicShapeStencilActive() && bridge.SelectedDrawingMode == StencilDrawingMode.Edit))
                {
                    return;
                }
            }

            _dispatchedHandler = null;

            // The HUD is dropped only if it is still one of this view's children; otherwise the
            // reference is kept.
            if (_rotationHUDView != null)
            {
                if (this.Children.Contains(_rotationHUDView))
                {
                    this.Children.Remove(_rotationHUDView);
                    _rotationHUDView.Opacity = 0.0;
                    _rotationHUDView = null;
                }
            }

            if (_boundingBoxOverlay != null)
            {
                _boundingBoxOverlay.HideRotationHUDPopup();
                _boundingBoxOverlay.BoundingBoxOverlayViewUnloaded();
                _boundingBoxOverlay = null;

                _bridgeContainer.DrawingViewBridge(bridge => bridge.EraseBoundingBoxOverlay());
                _bridgeContainer.StencilViewContainerBridge(bridge => bridge.RemoveStencilBoundingBoxOverlay());

                _boundingBoxOverlayBridge.ReleaseDocumentSession();
                _boundingBoxOverlayBridge = null;
            }
        }

        /// <summary>
        /// Schedules the box for the current tool. _dispatchedHandler works as a latch: while it is
        /// set, further calls do nothing, so a redraw needs RemoveBoundingBox first, as
        /// LayerSelectionChanged does. The overlay bridge is chosen in order: Shape tool, basic
        /// shape stencil in edit mode, Text tool, Transform tool; otherwise no box. Text draws at
        /// once. Other tools wait 10 ms and then run on the UI dispatcher.
        /// </summary>
        private void DrawBoundingBox()
        {
            if (_dispatchedHandler == null)
            {
                _dispatchedHandler = new DispatchedHandler(() =>
                {
                    ToolType selectedTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);

                    if (_boundingBoxOverlayBridge == null)
                    {
                        if (selectedTool == ToolType.Shape)
                        {
                            _boundingBoxOverlayBridge = _bridgeContainer.DrawingViewBridge(bridge => bridge.GetShapeBoundingBoxOverlay());
                        }
                        else if (_bridgeContainer.StencilViewContainerBridge(bridge => bridge.SelectedDrawingMode == StencilDrawingMode.Edit && bridge.IsBasicShapeStencilActive()))
                        {
                            _boundingBoxOverlayBridge = _bridgeContainer.StencilViewContainerBridge(bridge => bridge.GetStencilBoundingBoxOverlayBridge());
                        }
                        else if (selectedTool == ToolType.Text)
                        {
                            _boundingBoxOverlayBridge = _bridgeContainer.DrawingViewBridge(bridge => bridge.GetTextBoundingBoxOverlay());
                        }
                        else if (selectedTool == ToolType.Transform)
                        {
                            _boundingBoxOverlayBridge = _bridgeContainer.DrawingViewBridge(bridge => bridge.GetLayerBoundingBoxOverlay());
                        }
                        else
                        {
                            return;
                        }

                        // A newly chosen bridge is attached to the document session; a bridge
                        // already present is reused as is.
                        _bridgeContainer.DocBridge(bridge => _boundingBoxOverlayBridge.AttachToCanvasSession(bridge));
                    }

                    // The XAML overlay and its rotation HUD are created once per box and kept
                    // across redraws until RemoveBoundingBox.
                    if (_boundingBoxOverlay == null)
                    {
                        _boundingBoxOverlay = new BoundingBoxOverlay();
                        _boundingBoxOverlay.Init(_bridgeContainer, _boundingBoxOverlayBridge);

                        _rotationHUDView = new RotationAngleView();
                        _rotationHUDView.Visibility = Visibility.Collapsed;
                        Children.Add(_rotationHUDView);
                        _boundingBoxOverlay.SetRotationHUDView(_rotationHUDView);
                        _boundingBoxOverlay.BoundingBoxOverlayViewLoaded();
                    }

                    // The rect is chosen in a different order from the bridge. A selection
                    // transform is checked before the Transform tool, so when one applies, the box
                    // spans the selection bounds.
                    Rect rect = new Rect();
                    if (selectedTool == ToolType.Shape)
                    {
                        rect = _bridgeContainer.ShapesBridge(bridge => bridge.ShapeBounds());
                        _boundingBoxOverlay.SetBoundingBoxType(BoundingBoxTransformType.shape);
                    }
                    else if (_bridgeContainer.StencilViewContainerBridge(bridge => bridge.SelectedDrawingMode == StencilDrawingMode.Edit && bridge.IsBasicShapeStencilActive()))
                    {
                        rect = _bridgeContainer.StencilViewContainerBridge(bridge => bridge.GetStencilBounds());
                        _boundingBoxOverlay.SetBoundingBoxType(BoundingBoxTransformType.stencil);
                    }
                    else if (selectedTool == ToolType.Text)
                    {
                        rect = _bridgeContainer.TextBridge(bridge => bridge.TextBounds());
                        _boundingBoxOverlay.SetBoundingBoxHandleStyle(BoundingBoxHandleStyle.sideHandles);
                        _boundingBoxOverlay.SetBoundingBoxType(BoundingBoxTransformType.text);
                    }
                    else if (_bridgeContainer.DocBridge(bridge => bridge.ShouldShowSelectionTransform()))
                    {
                        rect = _bridgeContainer.LayersBridge(bridge => bridge.SelectionBounds());
                        if (_bridgeContainer.DocBridge(bridge => bridge.IsSelectionOutlineTransform()))
                        {
                            _boundingBoxOverlay.SetBoundingBoxType(BoundingBoxTransformType.selection);
                        }
                        else
                        {
                            _boundingBoxOverlay.SetBoundingBoxType(BoundingBoxTransformType.layer);
                        }
                        // An adjustment layer transformed as a layer, rather than as a selection
                        // outline, shows the GEM_LAYER_EMPTY toast.
                        if (_bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type) == LayerType.adjustment)
                        {
                            if (!_bridgeContainer.DocBridge(bridge => bridge.IsSelectionOutlineTransform()))
                            {
                                ToastItem toast = new ToastItem();
                                toast.ToastText = "GEM_LAYER_EMPTY";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                            }
                        }
                    }
                    else if (selectedTool == ToolType.Transform)
                    {
                        rect = _bridgeContainer.LayersBridge(bridge => bridge.LayerBounds(bridge.SelectedLayer.Guid));

                        _boundingBoxOverlay.SetBoundingBoxType(BoundingBoxTransformType.layer);

                        // Degenerate layer bounds get reduced handles: no handles for 0 by 0,
                        // horizontal side handles for zero width, vertical side handles for zero
                        // height.
                        if (rect.Width == 0 && rect.Height == 0)
                        {
                            _boundingBoxOverlay.SetBoundingBoxHandleStyle(BoundingBoxHandleStyle.noHandles);
                        }
                        else if (rect.Width == 0)
                        {
                            _boundingBoxOverlay.SetBoundingBoxHandleStyle(BoundingBoxHandleStyle.horizontalSideHandles);
                        }
                        else if (rect.Height == 0)
                        {
                            _boundingBoxOverlay.SetBoundingBoxHandleStyle(BoundingBoxHandleStyle.verticalSideHandles);
                        }
                        // A layer holding a single path in place gets a 1 by 1 rect, so the check
                        // below keeps its box.
                        if (_bridgeContainer.MotionBridge(bridge => bridge.SelectedLayerHasASinglePathInPlace()))
                        {
                            rect.Width = 1;
                            rect.Height = 1;
                        }
                    }

                    // The box is dropped only when both dimensions are zero or less. A 0 by 40
                    // rect is kept; 0 by 0, which is also the default when no branch above set
                    // rect, is removed.
                    if (rect.Width <= 0 && rect.Height <= 0)
                    {
                        RemoveBoundingBox();
                        return;
                    }

                    // The bridge receives the rect and its event wiring before the overlay is
                    // added to the drawing or stencil view.
                    _boundingBoxOverlayBridge.Init(rect);
                    _boundingBoxOverlayBridge.SetUpEvents();

                    if (selectedTool == ToolType.Shape)
                    {
                        _bridgeContainer.DrawingViewBridge(bridge => bridge.AddShapeBoundingBoxOverlay());
                    }
                    else if (_bridgeContainer.StencilViewContainerBridge(bridge => bridge.SelectedDrawingMode == StencilDrawingMode.Edit && bridge.IsBasicShapeStencilActive()))
                    {
                        _bridgeContainer.StencilViewContainerBridge(bridge => bridge.AddStencilBoundingBoxOverlay());
                    }
                    else if (selectedTool == ToolType.Text)
                    {
                        _bridgeContainer.DrawingViewBridge(bridge => bridge.AddTextBoundingBoxOverlay());
                    }
                    else if (selectedTool == ToolType.Transform)
                    {
                        _bridgeContainer.DrawingViewBridge(bridge => bridge.AddLayerBoundingBoxOverlay());
                    }
                });

                // Text draws synchronously. Other tools go through a 10 ms thread-pool timer and
                // then the UI dispatcher.
                if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Text)
                {
                    _dispatchedHandler?.Invoke();
                }
                else
                {
                    ThreadPoolTimer.CreateTimer(async (source) =>
                    {
                        DispatcherQueueObject dispatcher = new DispatcherQueueObject();
                        FuncToExecute t1 = () =>
                        {
                            // Null here means RemoveBoundingBox ran during the wait, so the draw
                            // is skipped.
                            if (_dispatchedHandler != null)
                            {
                                _dispatchedHandler();
                            }
                            return true;
                        };
                        await dispatcher.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, t1);
                    }, System.TimeSpan.FromMilliseconds(10));
                }
            }
        }

        #endregion // Bounding Box Related

        /// <summary>
        /// Shows or removes the shape box as the shape state becomes visible or hidden. A visible
        /// change while a shape box is already up is ignored.
        /// </summary>
        private void onShapeVisibilityChanged(bool visibility)
        {
            if (visibility && _boundingBoxOverlayBridge is ShapeBoundingBoxOverlayBridge && _boundingBoxOverlay != null)
            {
                return;
            }

            if (visibility)
            {
                DrawBoundingBox();
            }
            else
            {
                RemoveBoundingBox();
            }
        }

        /// <summary>
        /// Entering edit mode with a basic shape stencil draws its box. Any other change removes
        /// the box only if it is a stencil box.
        /// </summary>
        private void StencilDrawingModeChanged(bool isStencilEditMode)
        {
            if (isStencilEditMode)
            {
                if (_bridgeContainer.StencilViewContainerBridge(bridge => bridge.IsBasicShapeStencilActive()))
                {
                    DrawBoundingBox();
                    return;
                }
            }

            if (_boundingBoxOverlayBridge is StencilBoundingBoxOverlayBridge)
            {
                RemoveBoundingBox();
            }
        }

        /// <summary>
        /// When text's grid is in edit mode, it renders its own overlay.  So handlese should be removed here,
        /// and bounding box overlay for text 4 x 8 grids should not be rendered.
        /// </summary>
        /// <param name="isGridEditMode"> whether the text grid is in edit mode. </param>
        private void OnGridEditModeChanged(bool isGridEditMode)
        {
            // Ignored unless the text tool is selected. Leaving grid edit mode restores both the
            // text box and the text view overlay.
            if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) != ToolType.Text)
            {
                return;
            }

            if (isGridEditMode)
            {
                RemoveTextOverlays();
            }
            else
            {
                DisplayBoundingBoxForText();
                _bridgeContainer.DrawingViewBridge(drawingViewBridge => drawingViewBridge.AddTextViewOverlay());
            }
        }

        /// <summary>
        /// Reacts to a tool change; reselecting the current tool is ignored. It records the return
        /// tool for the eyedropper when the tools bridge asks for it, shifts current to previous,
        /// sets transform mode (with the flattening toast for Transform) and swaps the tool
        /// handlers. Example: SmudgeBrush to Transform sets the previous tool to SmudgeBrush and
        /// turns transform mode on. Nothing is removed, and the Transform handlers and box are
        /// added.
        /// </summary>
        private void OnToolSelected(object sender, ToolArgs e)
        {
            if (e.Type == _currSelectedTool)
            {
                return;
            }

            if (_bridgeContainer.ToolsBridge(bridge => bridge.shouldReselectAfterEyedropper()))
            {
                _postEyedropperToolType = e.Type;
            }

            _prevSelectedToolType = _currSelectedTool;
            _currSelectedTool = e.Type;

            if (e.Type == ToolType.Transform)
            {
                SetTransformModeActive(true);
                TriggerToastNotificationForPPO();
            }
            else
            {
                SetTransformModeActive(false);
            }

            ActivateAppropriateCanvasGestures(e.Type == ToolType.Eyedropper);
        }

        /// <summary>
        /// Applies a Matrix3x2 to a point in the row-vector convention of System.Numerics: (x·M11 +
        /// y·M21 + M31, x·M12 + y·M22 + M32). Example: CreateRotation(π/2) has M11 = 0, M12 = 1,
        /// M21 = −1 and M22 = 0, so (10, 0) becomes (0, 10).
        /// </summary>
        private Point MultiplyPointWithMatrix3x2(Point point, Matrix3x2 matrix)
        {
            return new Point()
            {
                X = point.X * matrix.M11 + point.Y * matrix.M21 + matrix.M31,
                Y = point.X * matrix.M12 + point.Y * matrix.M22 + matrix.M32
            };
        }

        /// <summary>
        /// Keeps the document centered after a resize or quarter-turn. When the size, the
        /// canvas-resize flag or the rotation changes, it computes a transform that moves the new
        /// document center onto the old one. Example: at scale 0.5 with no rotation, 1000 by 800
        /// growing to 1200 by 800 gives center offsets (250, 200) and (300, 200). Their difference
        /// (−50, 0) shifts the canvas 50 screen pixels left. Rotations and resizes animate;
        /// anything else jumps.
        /// </summary>
        private void OnDocumentFormatChanged(Size newSize, bool canvasResized, RotationDirection rotationDirection)
        {
            Size prevSize = _docSize;
            _docSize = newSize;

            // if either size changed or rotation happens, be sure to do all the work
            if (newSize != prevSize || canvasResized || rotationDirection != RotationDirection.NoRotation)
            {
                Matrix3x2 prevCanvasTransform = _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);

                double scale = AffineTransformUtils.AffineTransformGetScale(prevCanvasTransform);
                Matrix3x2 rotation = Matrix3x2.CreateRotation((float)GeminiUtils.GetRotationOfTransform(prevCanvasTransform));

                // Offsets from the canvas origin to the document center in screen space, using the
                // current scale and rotation but not the translation.
                Point oldCenterOffset = MultiplyPointWithMatrix3x2(new Point(scale * prevSize.Width / 2, scale * prevSize.Height / 2), rotation);
                Point newCenterOffset = MultiplyPointWithMatrix3x2(new Point(scale * _docSize.Width / 2, scale * _docSize.Height / 2), rotation);
                Point difCenters = new Point(oldCenterOffset.X - newCenterOffset.X, oldCenterOffset.Y - newCenterOffset.Y);

                // Identify the translation needed to move the old drawing center to the new drawing center.
                Matrix3x2 centeringTransform = Matrix3x2.Multiply(prevCanvasTransform, Matrix3x2.CreateTranslation((float)difCenters.X, (float)difCenters.Y));

                if (rotationDirection != RotationDirection.NoRotation)
                {
                    // Screen positions of the two centers: the transform's translation plus each
                    // offset.
                    Point oldDocCenter = new Point(prevCanvasTransform.M31 + oldCenterOffset.X, prevCanvasTransform.M32 + oldCenterOffset.Y);
                    Point newDocCenter = new Point(prevCanvasTransform.M31 + newCenterOffset.X, prevCanvasTransform.M32 + newCenterOffset.Y);

                    // inital instant rotation is "off" by -90/+90 degrees...need to rotate back into place, then perform transform
                    Matrix3x2 unrotatedTransform = Matrix3x2.CreateTranslation((float)oldDocCenter.X, (float)oldDocCenter.Y);
                    // The steps below compose, in the order applied: the previous transform, a
                    // move of the new center to the origin, a rotation by −90° for
                    // counter-clockwise or +90° otherwise, and a move to the old center.
                    bool ccw = rotationDirection == RotationDirection.CounterClockwise90;
                    unrotatedTransform = Matrix3x2.Multiply(Matrix3x2.CreateRotation(ccw ? -(float)Math.PI / 2.0f : (float)Math.PI / 2.0f), unrotatedTransform);
                    unrotatedTransform = Matrix3x2.Multiply(Matrix3x2.CreateTranslation(-(float)newDocCenter.X, -(float)newDocCenter.Y), unrotatedTransform);
                    unrotatedTransform = Matrix3x2.Multiply(prevCanvasTransform, unrotatedTransform);

                    // The compensated transform is set first, so the animation starts from the
                    // view as it looked before the rotation.
                    _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform = unrotatedTransform);

                    // Animates toward centeringTransform by a quarter turn about the old center.
                    // On completion the rotation flag is cleared and NOTIFY_DOCUMENT_ROTATION is
                    // broadcast with false.
                    _canvasAnimation = new CanvasAnimation(centeringTransform, _bridgeContainer);
                    _canvasAnimation.AnimateByAngle(Math.PI / 2, oldDocCenter, ccw, 50, 8);
                    _canvasAnimation.AnimationCompletedEvent += () =>
                    {
                        this.IsDocumentUndergoingRotation = false;
                        ViewNotifications.Notify("NOTIFY_DOCUMENT_ROTATION", false);
                        _canvasAnimation = null;
                    };
                }
                else if (canvasResized)
                {
                    // Zoom to show largest extent of smaller document, so user can see what is getting added / cropped out.
                    Size zoomSize = new Size(_docSize.Width > prevSize.Width ? _docSize.Width : prevSize.Width, _docSize.Height > prevSize.Height ? _docSize.Height : prevSize.Height);

                    // Example for zoomSize: 1000 by 800 cropped to 800 by 1000 fits 1000 by 1000.
                    // The bridge computes the fitted transform, which is read back as the
                    // animation target, while the view snaps to centeringTransform as the starting
                    // point.
                    _bridgeContainer.DocBridge(bridge => bridge.UpdateCanvasTransformForNewDocSize(_docSize, zoomSize));
                    Matrix3x2 prefZoomTransform = _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);
                    _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform = centeringTransform);

                    _canvasAnimation = new CanvasAnimation(prefZoomTransform, _bridgeContainer);
                    _canvasAnimation.Animate(20, 10);
                    _canvasAnimation.AnimationCompletedEvent += () =>
                    {
                        _canvasAnimation = null;
                    };
                }
                else
                {
                    // The size changed without a resize flag or rotation, so the view jumps
                    // straight to the centered transform.
                    _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform = centeringTransform);
                }
            }
        }

        /// <summary>
        /// Stops amy ongoing canvas rotation animations.
        /// </summary>
        private void StopCanvasRotation()
        {
            // Cancels and drops the animation. Only the completion handler added in
            // OnDocumentFormatChanged clears IsDocumentUndergoingRotation.
            if (_canvasAnimation != null)
            {
                _canvasAnimation.Cancel();
                _canvasAnimation = null;
            }
        }

        /// <summary>
        /// On the first composition-scale change the canvas is centered using the panel's scale.
        /// Every change then updates the view-state transform and re-centers an open loupe.
        /// </summary>
        private void OnCanvasScaleChanged(SwapChainPanel sender, Object args)
        {
            if (!_isScaleInitialized)
            {
                _bridgeContainer.DrawingViewBridge(bridge => bridge?.CenterCanvasToScreen((float)sender.CompositionScaleX, (float)sender.CompositionScaleY));
                _isScaleInitialized = true;
            }

            _bridgeContainer.DrawingViewBridge(bridge => bridge.UpdateViewStateTransform((float)sender.CompositionScaleX, (float)sender.CompositionScaleY));

            RepositionEyedropper();
        }

        /// <summary>
        /// Handles view size changes, and may be called with e null. The first call centers the
        /// canvas. Later calls check whether UpdateRotationValues recorded an orientation change.
        /// If so, GetRotationMatrix rebuilds the drawing-view transform from the last size to the
        /// new one (or to the same size when e is null), the rotation state is reset to None, and
        /// CanvasViewRotateDocumentWithDeviceEvent is raised at the end.
        /// </summary>
        public void OnCanvasSizeChanged(object sender, SizeChangedEventArgs e)
        {
            Point ccResizePoint;
            bool notifyRotation = false;
            // Make sure drawing is centered correctly.
            if (!_isSizeInitialized)
            {
                _bridgeContainer.DrawingViewBridge(bridge => bridge?.CenterCanvasToScreen(0.0f, 0.0f));
                _isSizeInitialized = true;
            }
            else if (_prevRotation != _currRotation)
            {
                ccResizePoint = new Point(_canvasSize.Width, _canvasSize.Height);

                _bridgeContainer.DrawingViewBridge(bridge =>
                    {
                        if (e == null)
                        {
                            bridge.DrawingViewTransform = GetRotationMatrix(ccResizePoint.ToVector2(), ccResizePoint.ToVector2());
                        }
                        else
                        {
                            Point newPoint = new Point(e.NewSize.Width, e.NewSize.Height);
                            bridge.DrawingViewTransform = GetRotationMatrix(ccResizePoint.ToVector2(), newPoint.ToVector2());
                        }
                    });

                // Resetting both to None makes each recorded rotation apply only once.
                _prevRotation = _currRotation = Windows.Graphics.Display.DisplayOrientations.None;
                notifyRotation = true;
            }

            // With e null the stored size is kept, so the next rotation still measures from the
            // last real size.
            if (e != null)
            {
                _canvasSize = e.NewSize;
            }

            RepositionEyedropper();
            _bridgeContainer.DrawingViewBridge(bridge => bridge.UpdateViewStateTransform(0.0f, 0.0f));

            if (notifyRotation)
            {
                CanvasViewRotateDocumentWithDeviceEvent?.Invoke();
            }
        }

        /// <summary>
        /// Records a pending device rotation for the next OnCanvasSizeChanged. It keeps both
        /// orientations, the angle (passed to CreateRotation, so in radians) and the
        /// rotate-with-device flag, and saves the current drawing-view transform as the base. Equal
        /// orientations are ignored and leave any earlier recorded rotation in place.
        /// </summary>
        public void UpdateRotationValues(DisplayOrientations prevRotation, DisplayOrientations currRotation, double angle, bool shouldRotateWithDevice)
        {
            if (prevRotation == currRotation)
            {
                return;
            }

            _prevRotation = prevRotation;
            _currRotation = currRotation;
            _angleOfRotation = angle;
            _shouldRotateCanvasWithDevice = shouldRotateWithDevice;

            _prevDrawingViewTransform = _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);
        }

        /// <summary>
        /// Builds the post-rotation transform: the saved transform, an optional rotation about the
        /// old view center, then a move to the new view center. An angle below 0.0001 returns the
        /// live transform unchanged. Example with rotation on, angle π/2, old view 1000 by 600 and
        /// new 600 by 1000: the translation works out to (600, 0), and the old center (500, 300)
        /// lands on the new center (300, 500).
        /// </summary>
        private System.Numerics.Matrix3x2 GetRotationMatrix(System.Numerics.Vector2 oldSize, System.Numerics.Vector2 newSize)
        {
            Vector2 oldCenter = new Vector2(-oldSize.X / 2, -oldSize.Y / 2);
            Vector2 newCenter = new Vector2(newSize.X / 2, newSize.Y / 2);

            if (Math.Abs(_angleOfRotation) < 0.0001)
            {
                return _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);
            }

            System.Numerics.Matrix3x2 _matrix;
            if (_shouldRotateCanvasWithDevice)
            {
                _matrix = System.Numerics.Matrix3x2.Identity;
            }
            else
            {
                _matrix = System.Numerics.Matrix3x2.CreateRotation((float)_angleOfRotation);
            }

            // Translation = newSize/2 + R·(−oldSize/2). With the identity matrix (canvas turns
            // with the device), the 1000 by 600 to 600 by 1000 case gives (−200, 200), a pure
            // re-centering.
            newCenter.X += _matrix.M11 * oldCenter.X + _matrix.M21 * oldCenter.Y;
            newCenter.Y += _matrix.M12 * oldCenter.X + _matrix.M22 * oldCenter.Y;
            _matrix.Translation = newCenter;

            // Multiply(a, b) applies a first, so the saved transform comes before the
            // re-centering.
            _matrix = System.Numerics.Matrix3x2.Multiply(_prevDrawingViewTransform, _matrix);

            return _matrix;
        }

        /// <summary>
        /// Mirror of OnCanvasViewLoaded. It removes the overlay containers from the shared panel,
        /// detaches input, display and bridge handlers and cancels and drops the debouncers, which
        /// the next load recreates. It also stops animations and the marching-ants timer, closes
        /// the loupe and unsubscribes notifications. Handlers from AttachToSession are removed too,
        /// inside the drawing-view bridge callback.
        /// </summary>
        private void OnCanvasViewUnloaded(object sender, RoutedEventArgs e)
        {
            // Remove these when the CanvasView is unloaded while Group Editor is on
            if (_swapChainPanel.Children.Contains(_stencilViewContainer))
            {
                _swapChainPanel.Children.Remove(_stencilViewContainer);
            }

            if (_swapChainPanel.Children.Contains(_annotationsViewContainer))
            {
                _swapChainPanel.Children.Remove(_annotationsViewContainer);
            }

            _swapChainPanel.CompositionScaleChanged -= OnCanvasScaleChanged;

            DisplayUtils.OrientationChangedEvent -= OnOrientationChanged;
            _swapChainPanel.PointerEntered -= this.OnPointerEntered;
            _swapChainPanel.PointerExited -= this.OnPointerExited;
            _swapChainPanel.PointerCanceled -= this.OnPointerExited;
            _swapChainPanel.PointerCaptureLost -= this.OnPointerExited;
            _swapChainPanel.PointerMoved -= this.OnPointerMoved;
            _shapePreviewAnimation?.Cancel();
            this.SizeChanged -= SwapChainPanelSizeChanged;

            _swapChainPanel.CompositionScaleChanged -= OnSwapChainPanelCompositionScaleChanged;

            // Each debouncer is cancelled before being nulled, so a pending action does not run
            // after unload.
            _marchingAntsDebouncer?.CancelAndRemove();
            _layerContentOrMetadataChangeDebouncer?.CancelAndRemove();
            _eyedropperDebouncer?.CancelAndRemove();
            _marchingAntsDebouncer = null;
            _layerContentOrMetadataChangeDebouncer = null;
            _eyedropperDebouncer = null;

            _boundingBoxOverlay?.BoundingBoxOverlayViewUnloaded();

            _bridgeContainer.LayersBridge(bridge => bridge.LayerContentOrMetadataChangedEvent -= OnLayerContentOrMetadataChangedHandler);

            // Unlike CloseEyedropper, this path neither raises
            // AddRemoveEyedropperContainerChildEvent nor resets the color panel eyedropper flag.
            if (_eyedropperViewContainer != null)
            {
                _eyedropperViewContainer.CloseEyedropper();
                _eyedropperViewContainer._eyedropperImageDataSource.ColorDataUpdatedEvent -= ColorDataUpdated;
                _eyedropperViewContainer = null;
                _eyedropperColorPreview = null;
            }
            if (_marchingAntsTimer != null)
            {
                _marchingAntsTimer.Stop();
                _marchingAntsTimer = null;
            }
            // The tool, stencil and grid handlers from AttachToSession and the developer readout
            // handlers are removed only when this callback receives a non-null drawing view
            // bridge.
            _bridgeContainer.DrawingViewBridge((bridge) =>
            {
                if (bridge != null)
                {
                    _bridgeContainer.ToolsBridge(toolsBridge => toolsBridge.ToolChangedEvent -= OnToolSelected);
                    _bridgeContainer.StencilViewContainerBridge(stencilBridge => stencilBridge.StencilDrawingModeChangedEvent -= StencilDrawingModeChanged);
                    _bridgeContainer.GridViewBridge(gridBridge => gridBridge.GridEditModeChangedEvent -= OnGridEditModeChanged);
                    bridge.MonitorFrameRateEvent -= UpdateFPSValue;
                    bridge.MonitorPerformanceBenchmarkEvent -= UpdatePerformanceBenchmarkValue;

                    if (DevSettingsBridge.frescriptEnabled())
                    {
                        bridge.FrescriptRunInProgressEvent -= FrescriptRunInProgress;
                        bridge.FrescriptRunCompletedEvent -= FrescriptRunCompleted;
                        bridge.FrescriptResultsCompletedEvent -= FrescriptResultsCompleted;
                    }
                }
            });

            // Apart from the layer-content handler removed above, each handler OnCanvasViewLoaded
            // adds under this condition is removed here, together with the shape-visibility,
            // format-change and layer-selection handlers.
            if (_bridgeContainer.IsDocumentBridgePresent())
            {
                _bridgeContainer.ToolsBridge(bridge => bridge.ChangingSelectionContentsEvent -= SetMarchingAntsTimer);
                _bridgeContainer.ToolsBridge(bridge => bridge.ColorPanelEyedropperEnabledEvent -= ColorPanelEyedropperEnabled);
                _bridgeContainer.DocBridge(bridge => bridge.DocumentFormatChangedEvent -= OnDocumentFormatChanged);
                _bridgeContainer.DocBridge(bridge => bridge.DrawOnImageLayerEvent -= DrawOnImageLayerBegan);
                _bridgeContainer.DocBridge(bridge => bridge.ShapeStateVisibilityChangedEvent -= onShapeVisibilityChanged);
                _bridgeContainer.DocBridge(bridge => bridge.IsPointWithinHandleHandler -= IsPointWithinHandle);

                _bridgeContainer.DocBridge(bridge => bridge.ShowHideEyedropperEvent -= showEyedropperForLongpress);
                _bridgeContainer.DocBridge(bridge => bridge.EyedropperPostionChanged -= eyedropperPostionChanged);
                _bridgeContainer.DocBridge(bridge => bridge.DisplayRotationHUDPopupHandler -= DisplayRotationHUDPopup);
                _bridgeContainer.DocBridge(bridge => bridge.IsRotationStartedHandler -= IsRotationStarted);

                _bridgeContainer.DocBridge(bridge => bridge.AnchorHandlePointHandler -= BoundingBoxAnchorPoint);

                _bridgeContainer.DocBridge(bridge => bridge.HitHandlePointHandler -= BoundingBoxHitHandlePoint);

                _bridgeContainer.DocBridge(bridge => bridge.NextAnchorPointHandler -= BoundingBoxNextAnchorHandlePoint);

                _bridgeContainer.DocBridge(bridge => bridge.HitHandleIndexHandler -= BoundingBoxHitHandleIndex);

                _bridgeContainer.DocBridge(bridge => bridge.NumberOfHandlesHandler -= BoundingBoxNumberOfHandles);

                _bridgeContainer.DocBridge(bridge => bridge.IsPointWithinHandleRadiusHandler -= IsPointWithinHandleRadius);

                _bridgeContainer.DocBridge(bridge => bridge.IsPointInsideBoundingBoxHandler -= IsPointInsideBoundingBox);

                _bridgeContainer.DocBridge(bridge => bridge.NudgeUnitVectorForPointHandler -= NudgeUnitVectorForPoint);

                _bridgeContainer.DocBridge(bridge => bridge.IsPointWithinLollipopHandleRadiusHandler -= IsPointWithinLollipopHandleRadius);

                _bridgeContainer.DocBridge(bridge => bridge.CreateRotationHUDPopupHandler -= CreateRotationHUDPopup);

                _bridgeContainer.DocBridge(bridge => bridge.UpdateRotationStartedHandler -= UpdateRotationStarted);

                _bridgeContainer.DocBridge(bridge => bridge.HideRotationHUDPopupHandler -= HideRotationHUDPopup);

                _bridgeContainer.DocBridge(bridge => bridge.TapGestureFillStateEndedHandler -= TapGestureFillStateEnded);

                _bridgeContainer.DocBridge(bridge => bridge.TapGestureAutoSelectLayerStateEndedHandler -= TapGestureAutoSelectLayerStateEnded);

                _bridgeContainer.DocBridge(bridge => bridge.ShowToastsHandler -= ShowToasts);
                _bridgeContainer.DocBridge(bridge => bridge.HideToastsHandler -= HideToasts);
                _bridgeContainer.DocBridge(bridge => bridge.CanvasNotificationsHandler -= NotificationsHandler);

                _bridgeContainer.DocBridge(bridge => bridge.CursorChangeEvent -= OnPointerChange);

                _bridgeContainer.ShapesBridge(bridge => bridge.ReachedShapeTransformLimitEvent -= ReachedShapeTransformLimitEventHandler);
                _bridgeContainer.ShapesBridge(bridge => bridge.AnimateShapePreviewEvent -= AnimateShapePreviewEventHandler);
                _bridgeContainer.StencilViewContainerBridge(bridge => bridge.StencilVisibilityChangedEvent -= StencilVisibilityChangedAsync);
                _bridgeContainer.LayersBridge(bridge => bridge.LayerSelectionChangedEvent -= OnLayerSelectionChanged);

                if (FeatureAvailabilityBridge.Animation())
                {
                    _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabledChanged -= OnMotionPathEnabledChanged);
                }
            }

            // Unsubscribe to notifications
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", SetThemeForCanvas);
            ViewNotifications.UnSubscribe("HIDE_EYEDROPPER_EVENT", CloseEyedropper);
            ViewNotifications.UnSubscribe("SHOW_EYEDROPPER_EVENT", OpenEyedropper);
            ViewNotifications.UnSubscribe("HIDE_EYEDROPPER_EVENT", CloseEyedropper);
            ViewNotifications.UnSubscribe("TRANSFORM_MODE_NOTIFICATION", SetTransformModeActive);
            ViewNotifications.UnSubscribe("STOP_CANVAS_ROTATION_ANIMATION_NOTIFICATION", StopCanvasRotation);

            _boundingBoxOverlayBridge = null;
        }

        /// <summary>
        /// Keeps the drawing view's selected layer in step with layer selection. AttachToSession
        /// subscribes it, separately from the transform-only LayerSelectionChanged.
        /// </summary>
        private void OnLayerSelectionChanged(LayersBridge sender, string layerIdentifier)
        {
            _bridgeContainer.DrawingViewBridge(bridge => bridge.setSelectedLayer());
        }
    }
}
