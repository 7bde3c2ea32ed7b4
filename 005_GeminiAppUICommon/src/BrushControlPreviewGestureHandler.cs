using gemini_ui;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Routes pen, touch and mouse input from the preview SwapChainPanel to a
    /// CanvasStrokeDrawerGesture and turns the gesture's states into stroke samples on the
    /// BrushPreviewView. Pointer events arrive on a dedicated thread, are forwarded through a
    /// DispatcherQueueObject, and come back through BrushPreviewStrokeDrawerGestureHandler.
    /// </summary>
    /// <summary>
    /// The pointer events that the preview gesture handlers pass on to the engine.
    /// </summary>
    internal enum PointerEventType
    {
        kPointerPressed,
        kPointerMoved,
        kPointerReleased,
        kPointerExited,
        kPointerCaptureLost
    }

    internal sealed class BrushControlPreviewGestureHandler
    {
        // Monitors and records finger and stylus movement on the preview canvas.
        private CanvasStrokeDrawerGesture _previewStrokeDrawerGesture = null;

        // DispatcherQueueObject used to fire PointerMoved on the gesture handling thread
        private DispatcherQueueObject _gestureAsyncQueueObject = null;

        // DispatcherQueueController that manages a dedicated thread to read pointer events
        // on the SwapChainPanel.
        private DispatcherQueueController _dispatcherQueueController = null;
        private DispatcherQueue _coreIndependentInputDispatcherQueue = null;
        private InputPointerSource _coreIndependentInput = null;

        // Input pointer device type
        private PointerDeviceType _pointerDeviceType;

        /// <summary>
        /// Holds the pending merged move while the input thread and the forwarding queue both use
        /// it. Only read or written under _lock.
        /// </summary>
        private CanvasTouchPoint _coalescedCanvasTouchPoint = null;

        /// <summary>
        /// The lock is static, so coalescing is serialized across every instance of this handler,
        /// not just this one.
        /// </summary>
        private static Object _lock = new Object();

        public BrushControlPreviewGestureHandler(BrushPreviewView brushPreviewView)
        {
            _sampleList = new List<StrokeSampleBridge>();
            // The handler holds the view only weakly, so it does not keep the view alive. Every
            // use goes through TryGetTarget and does nothing once the view is gone.
            _brushPreviewViewWeakRef = new WeakReference<BrushPreviewView>(brushPreviewView);
        }

        public async Task AddBrushPreviewCanvasGesturesAsync(SwapChainPanel swapChainPanel)
        {
            // Initialize the stroke drawing gesture and start it.
            _previewStrokeDrawerGesture = new CanvasStrokeDrawerGesture();
            _previewStrokeDrawerGesture.Attach();
            _previewStrokeDrawerGesture.GestureEvent += BrushPreviewStrokeDrawerGestureHandler;

            // Create a dispatcher queue to host a dedicated thread for pointer event handling
            _dispatcherQueueController = Microsoft.UI.Dispatching.DispatcherQueueController.CreateOnDedicatedThread();
            _coreIndependentInputDispatcherQueue = _dispatcherQueueController.DispatcherQueue;
            var taskCompletionSpource = new TaskCompletionSource();
            _coreIndependentInputDispatcherQueue.TryEnqueue(() =>
            {
                // This DispatcherQueueHandler should run on the dewdicated dispatcher queue2
                try
                {
                    // Create an InputPointerSource on the SwapChainPanel
                    _coreIndependentInput = swapChainPanel.CreateCoreIndependentInputSource(
                        Microsoft.UI.Input.InputPointerSourceDeviceKinds.Mouse |
                        Microsoft.UI.Input.InputPointerSourceDeviceKinds.Pen |
                        Microsoft.UI.Input.InputPointerSourceDeviceKinds.Touch);

                    // Start recording pointer events
                    RegisterCoreGestureListners();
                    taskCompletionSpource.SetResult();
                }
                catch (Exception exception)
                {
                    taskCompletionSpource.SetException(exception);
                }
            });

            // Wail until the handoff thread is created and pointer recording is started.
            await taskCompletionSpource.Task;
        }

        private void RegisterCoreGestureListners()
        {
            if (_coreIndependentInput != null)
            {
                _coreIndependentInput.PointerPressed += OnCorePointerPressed;
                _coreIndependentInput.PointerMoved += OnCorePointerMoved;
                _coreIndependentInput.PointerReleased += OnCorePointerReleased;
                _coreIndependentInput.PointerExited += OnCorePointerExited;
                _coreIndependentInput.PointerCaptureLost += OnCorePointerCaptureLost;
            }
        }

        public async Task DettachBrushPreviewCanvasGestures()
        {
            // _dispatcherQueueController and _coreIndependentInput and
            // _coreIndependentInputDispatcherQueue are created in AddBrushPreviewCanvasGesturesAsync()
            if (_coreIndependentInputDispatcherQueue != null && _dispatcherQueueController != null)
            {
                // RunContinuationsAsynchronously keeps the awaiting code from resuming inline on
                // the thread that sets the result, which here is the queue thread being shut down.
                var shutDownTaskCompletedSource = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                // ShutdownStarting still runs while the queue accepts work, so unregistering is
                // queued onto the input thread itself, where the handlers were added.
                _coreIndependentInputDispatcherQueue.ShutdownStarting += async (s, e) =>
                {
                    var taskCompletionSource = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                    _coreIndependentInputDispatcherQueue.TryEnqueue(() =>
                    {
                        // This DispatcherQueueHandler should run on the dewdicated dispatcher queue2
                        try
                        {
                            // Unregister all pointer events
                            if (_coreIndependentInput != null)
                            {
                                _coreIndependentInput.PointerPressed -= OnCorePointerPressed;
                                _coreIndependentInput.PointerMoved -= OnCorePointerMoved;
                                _coreIndependentInput.PointerReleased -= OnCorePointerReleased;
                                _coreIndependentInput.PointerExited -= OnCorePointerExited;
                                _coreIndependentInput.PointerCaptureLost -= OnCorePointerCaptureLost;
                            }

                            // Terminates the 'fire-pointer-event' thread started in "FirePointerEventAsync"
                            _gestureAsyncQueueObject?.SetCancelled();
                            _gestureAsyncQueueObject = null;

                            // Notify main UI thread that communication with the 'fire-pointer-event' thread can be stopped.
                            taskCompletionSource.SetResult();
                        }
                        catch (Exception exception)
                        {
                            taskCompletionSource.SetException(exception);
                        }
                    });

                    // This will wait until the 'taskCompletionSource' that is set above actually gets Set by the
                    // _coreIndependentInputDispatcherQueue we created.
                    await taskCompletionSource.Task;
                };

                // Shutdown (Terminate) the 'pointer-gesture-recording' thread started in "AddBrushPreviewCanvasGesturesAsync"
                _coreIndependentInputDispatcherQueue.ShutdownCompleted += (s, e) =>
                {
                    try
                    {
                        _previewStrokeDrawerGesture.Detach();
                        _previewStrokeDrawerGesture = null;
                        // Notify the UI thread that both the thread to record pointer events as well as
                        // the thread to fire pointer-moved can be terminated.
                        shutDownTaskCompletedSource.SetResult();
                    }
                    catch (Exception exception)
                    {
                        shutDownTaskCompletedSource.SetException(exception);
                    }
                    // These fields are cleared even when Detach throws, so a later detach call
                    // skips the whole block instead of shutting down again.
                    _coreIndependentInputDispatcherQueue = null;
                    _coreIndependentInput = null;
                };

                // This will wait until the 'shutDownTaskCompletedSource' that is set above actually gets Set
                // by the _coreIndependentInputDispatcherQueue we created.
                await _dispatcherQueueController.ShutdownQueueAsync();

                // This will wait until the 'taskCompletedSource'.Set() is actually called above.
                await shutDownTaskCompletedSource.Task;

                // Clearing the controller last means the null check at the top of this method
                // stays true until the whole shutdown has run.
                _dispatcherQueueController = null;
            }
        }

        // Gets called from the 'canvas-gesture-event' thread
        private void BrushPreviewStrokeDrawerGestureHandler(CanvasGesture canvasGesture)
        {
            // The 'as' cast assumes only a CanvasStrokeDrawerGesture raises this event; any other
            // type would give null here.
            var panGesture = canvasGesture as CanvasStrokeDrawerGesture;
            switch (panGesture.CurrentState)
            {
                // Possible comes before Began. A tap that ends without reaching Began keeps
                // _shouldDrawDot set, and EndStroke then draws a single dot.
                case Gesture.State.Possible:
                    BeginStrokeSetup(panGesture);

                    // Draw a dot then end
                    _shouldDrawDot = true;
                    _currentPoint = panGesture.GetCentroid();
                    _velocity = new Point(0.0f, 0.0f);
                    _previousTouchPoint = _currentPoint;
                    // Raw gesture timestamps are divided by 1e6 everywhere, so 2,500,000 becomes
                    // 2.5. Durations and velocities are in those divided units.
                    _previousTimestamp = panGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;

                    UpdatePressureAndAngle(panGesture.Pressure, panGesture.DeviceType, panGesture.XTilt, panGesture.YTilt);
                    _currentTimestamp = panGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;
                    break;
                case Gesture.State.Began:
                    // Once movement is recognized the stroke is drawn from samples instead of as a
                    // dot.
                    _shouldDrawDot = false;
                    BeginStroke(panGesture);
                    break;
                case Gesture.State.Changed:
                    ContinueStroke(panGesture);
                    break;
                case Gesture.State.Ended:
                    EndStroke(panGesture);
                    break;
                case Gesture.State.Failed:
                case Gesture.State.Cancelled:
                    CancelStroke();
                    // The dot flag is cleared so a failed or cancelled gesture does not draw a dot
                    // later.
                    _shouldDrawDot = false;
                    break;
            }
        }

        // Gets called from the *dedicated PointerEvent pointer-gesture-recording* thread
        private void OnCorePointerPressed(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            // The device type is captured only on press. Moves, releases and exits reuse it until
            // the next press.
            _pointerDeviceType = pointerEventArgs.CurrentPoint.PointerDeviceType;
            FirePointerEventAsync(PointerEventType.kPointerPressed, pointerEventArgs);
        }

        // Gets called from the *dedicated PointerEvent pointer-gesture-recording* thread
        private void OnCorePointerMoved(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            FirePointerEventAsync(PointerEventType.kPointerMoved, pointerEventArgs);
        }

        // Gets called from the *dedicated PointerEvent pointer-gesture-recording* thread
        private void OnCorePointerReleased(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            FirePointerEventAsync(PointerEventType.kPointerReleased, pointerEventArgs);
        }

        // Gets called from the *dedicated PointerEvent pointer-gesture-recording* thread
        private void OnCorePointerExited(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            FirePointerEventAsync(PointerEventType.kPointerExited, pointerEventArgs);
        }

        // Gets called from the *dedicated PointerEvent pointer-gesture-recording* thread
        private void OnCorePointerCaptureLost(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            FirePointerEventAsync(PointerEventType.kPointerCaptureLost, pointerEventArgs);
        }

        private void FirePointerEventAsync(PointerEventType pointerEventType, PointerEventArgs pointerEventArgs)
        {
            var canvasTouchPoint = new CanvasTouchPoint(
                CanvasPointerPointProperties.ToCanvasPointerPointProperties(pointerEventArgs.CurrentPoint),
                _pointerDeviceType,
                CanvasPointerPointProperties.ToCanvasPointerPointPropertiesList(pointerEventArgs.GetIntermediatePoints()),
                false);

            // If this is a mouse or touch move event, we can coalesce it with pending events as long as the move
            // is happening on the same pointer and no other event type has been sent for that pointer since we started
            // coalescing.
            lock (_lock)
            {
                // Only moves are coalesced. The first pending move is stored whole. Each later
                // move appends its current point and then its own intermediate points to that
                // pending point. Every move still queues a delegate, but only the first one to run
                // finds the pending point; the rest find null and send nothing.
                if (pointerEventType == PointerEventType.kPointerMoved)
                {
                    if (_coalescedCanvasTouchPoint == null)
                    {
                        _coalescedCanvasTouchPoint = canvasTouchPoint;
                    }
                    else
                    {
                        var tempCoalescedCanvasTouchPoint = new CanvasTouchPoint(
                            CanvasPointerPointProperties.ToCanvasPointerPointProperties(pointerEventArgs.CurrentPoint),
                            _pointerDeviceType,
                            null,
                            false);
                        _coalescedCanvasTouchPoint.IntermediatePoints.Add(tempCoalescedCanvasTouchPoint);

                        // There could be more than one intermediate pointer, so must iterate over the whole list.
                        foreach (var canvasTouchPointTemp in canvasTouchPoint.IntermediatePoints)
                        {
                            _coalescedCanvasTouchPoint.IntermediatePoints.Add(canvasTouchPointTemp);
                        }
                    }
                }
            }

            // Create the worker thread though which we fire our pointer event.
            // Multiple pointer events will get queued up for this worker thread but they will execute serially.
            _gestureAsyncQueueObject ??= new DispatcherQueueObject();

            // Schedule the pointer event
            FuncToExecute del = () =>
            {
                switch (pointerEventType)
                {
                    case PointerEventType.kPointerPressed:
                        _previewStrokeDrawerGesture.OnPointerPressed(canvasTouchPoint);
                        break;
                    case PointerEventType.kPointerMoved:
                        // DO NOT SEND PointerMoved events with lower-priority - this way, if the clients want, all pending
                        // move events can be coalesced in one go (_pendingMoveEvents). When the PointerMoved event is handled
                        // on the lower-priority thread, it is expected to use _pendingMoveEvents list in totality, clear it and then
                        // process all the events on that list (potentially coalescing them in one go). Note that GetEvents for
                        // pointers (ParticipatingPointerSource::GetEvents) automatically stops at down/up/cancel/capturelost i.e.
                        // pointer pattern boundaries, there is no other filtering going on that might result in us missing out
                        // on boundary-conditions where things are expected to start/stop.
                        lock (_lock)
                        {
                            // Sending and clearing happen under the same lock that the input
                            // thread uses to append. This keeps a move from being added after the
                            // pending point was sent but before the field was cleared, where it
                            // would be lost.
                            if (_coalescedCanvasTouchPoint != null)
                            {
                                _previewStrokeDrawerGesture.OnPointerMoved(_coalescedCanvasTouchPoint);
                            }
                            _coalescedCanvasTouchPoint = null;
                        }
                        break;
                    case PointerEventType.kPointerReleased:
                        _previewStrokeDrawerGesture.OnPointerReleased(canvasTouchPoint);
                        break;
                    case PointerEventType.kPointerExited:
                        _previewStrokeDrawerGesture.OnPointerExited(canvasTouchPoint);
                        break;
                    case PointerEventType.kPointerCaptureLost:
                        _previewStrokeDrawerGesture.OnPointerCaptureLost(canvasTouchPoint);
                        break;
                    default:
                        break;
                }
                return true;
            };
            _gestureAsyncQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.High, del);
        }

        // Helper method to help calculate pressure and angle primitives.
        private void UpdatePressureAndAngle(double pressure, Gesture.InputDeviceType deviceType, float XTilt, float YTilt)
        {
            if (deviceType == Gesture.InputDeviceType.Stylus)
            {
                _isPen = true;

                // The setting is written only the first time a stylus is seen.
                if (!AppSettingsBridge.GetHasUsedStylus())
                {
                    AppSettingsBridge.SetHasUsedStylus(true);
                }

                _pressure = (float)pressure;

                // TiltUtil is created from the first stylus sample of a stroke and dropped in
                // EndStroke, so each stroke's angles are based on its own starting tilt.
                if (_tiltUtil == null)
                {
                    _tiltUtil = new TiltUtil(XTilt, YTilt);
                }

                var tiltAngles = _tiltUtil.GetTiltAngles(XTilt, YTilt);

                _altitudeAngle = tiltAngles.Item1;
                _azimuthAngle = tiltAngles.Item2;
            }
            else
            {
                // Pressure and angles are not reset for non-stylus input. They are just not used,
                // because _isPen is false.
                _isPen = false;
            }
        }

        // Helper method to log the information about each sample being drawn.
        private StrokeSampleBridge GetStrokeSampleBridge(bool useVelocity = true)
        {
            // The speed is the length of the velocity vector. For example, a velocity of (3, 4)
            // gives 5.
            _rawVelocity = (float)Math.Sqrt(_velocity.X * _velocity.X + _velocity.Y * _velocity.Y);
            // When velocity is not wanted, -1 is passed in both speed slots, as for the single-dot
            // sample.
            float temp = useVelocity ? _rawVelocity : -1.0f;

            StrokeSampleBridge result;
            // Only stylus samples carry pressure and tilt angles. Other devices use the shorter
            // constructor.
            if (_isPen)
            {
                result = new StrokeSampleBridge(
                    _currentTimestamp,
                    (float)_currentPoint.X,
                    (float)_currentPoint.Y,
                    temp,
                    temp,
                    _pressure,
                    (float)_altitudeAngle,
                    (float)_azimuthAngle);
            }
            else
            {
                result = new StrokeSampleBridge(
                                   _currentTimestamp,
                    (float)_currentPoint.X,
                    (float)_currentPoint.Y,
                    temp,
                    temp);
            }

            return result;
        }

        // Records the raw sample data of the brush stroke in progress when the gesture begins.
        private void BeginStrokeSetup(CanvasStrokeDrawerGesture panGesture)
        {
            if (_brushPreviewViewWeakRef.TryGetTarget(out BrushPreviewView brushPreviewView))
            {
                // Each new gesture recenters the preview and discards the previous samples before
                // the first point is recorded.
                brushPreviewView.Recenter();
                brushPreviewView.ClearSamples();

                _currentTimestamp = panGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;
                _currentPoint = panGesture.GetCentroid();
                _previousTouchPoint = _currentPoint;
                _velocity = new Point(0.0f, 0.0f);
                UpdatePressureAndAngle(panGesture.Pressure, panGesture.DeviceType, panGesture.XTilt, panGesture.YTilt);

                // The view is told whether this stroke has pressure before any samples are added.
                brushPreviewView.SetHasPressure(_isPen);
            }
        }

        // Begins recording a sample for the brush stroke in progress when both
        // this gestures handler and the pointer recording thread have started.
        private void BeginStroke(CanvasStrokeDrawerGesture panGesture)
        {
            if (_brushPreviewViewWeakRef.TryGetTarget(out BrushPreviewView brushPreviewView))
            {
                var sampleBridge = GetStrokeSampleBridge(true);
                brushPreviewView.AddNewSample(sampleBridge);

                brushPreviewView.BeginStroke(
                    sampleBridge,
                    _isPen,
                    /*isAutoDrawing*/false,
                    /*createUserSample*/false,
                    panGesture.PointerId);
                brushPreviewView.AddNewSampleList();
                // BlockedPoints are the points gathered before the gesture began. They are turned
                // into samples right after BeginStroke so the stroke includes them.
                _sampleList = GetSampleListForStrokeBegin(panGesture.BlockedPoints);
                brushPreviewView.AddPoint(_sampleList);
            }
        }

        // Creates and returns list of StrokeSamples in the input pointer path
        // of the drawn brush stroke.
        private IList<StrokeSampleBridge> GetSampleListForStrokeBegin(IList<CanvasTouchPoint> canvasTouchPoints)
        {
            var sampleList = new List<StrokeSampleBridge>();
            foreach (var canvasTouchPoint in canvasTouchPoints)
            {
                _currentPoint = canvasTouchPoint.Position;
                _currentTimestamp = canvasTouchPoint.Timestamp / kTimeStampNormalizationFactor;
                // The device type is rebuilt from _isPen, because touch points here carry no
                // device type of their own.
                UpdatePressureAndAngle(
                    canvasTouchPoint.Pressure,
                    _isPen ? Gesture.InputDeviceType.Stylus : Gesture.InputDeviceType.Finger,
                    canvasTouchPoint.XTilt,
                    canvasTouchPoint.YTilt);

                var duration = _currentTimestamp - _previousTimestamp;
                Point translation = new(
                   _currentPoint.X - _previousTouchPoint.X,
                   _currentPoint.Y - _previousTouchPoint.Y);

                // Ignore pen evens with zero time difference.
                if ((duration <= 0.000f) ||
                    (translation.X == 0.0 && translation.Y == 0.0))
                {
                    continue;
                }

                // For example, a move of (10, 0) over 0.5 gives a velocity of (20, 0).
                _velocity.X = translation.X / duration;
                _velocity.Y = translation.Y / duration;

                var sampleBridge = GetStrokeSampleBridge();

                // With more than one intermediate point, the samples for this point come from its
                // intermediate points alone. With zero or one, the point itself becomes the
                // sample.
                if (canvasTouchPoint.IntermediatePoints.Count > 1)
                {
                    IList<StrokeSampleBridge> sampleListBeforeAddingCurrentPoint =
                        GetSampleListForIntermediatePoints(canvasTouchPoint.IntermediatePoints);
                    sampleList.AddRange(sampleListBeforeAddingCurrentPoint);
                }
                else
                {
                    if (_brushPreviewViewWeakRef.TryGetTarget(out BrushPreviewView brushPreviewView))
                    {
                        brushPreviewView.AddNewSample(sampleBridge);
                        sampleList.Add(sampleBridge);
                    }
                }

                _previousTouchPoint = _currentPoint;
                _previousTimestamp = _currentTimestamp;
            }

            return sampleList;
        }

        // Creates and returns list of StrokeSamples in the intermediatePoints path
        // of the drawn brush stroke.
        private IList<StrokeSampleBridge> GetSampleListForIntermediatePoints(IList<CanvasTouchPoint> samples)
        {
            IList<StrokeSampleBridge> samplesBeforeCurrentPoint = new List<StrokeSampleBridge>();
            // The current point and time are saved and restored, so callers keep the outer point
            // after the loop. The previous point and time do move forward to the last accepted
            // intermediate point.
            double tempCurrentTimestamp = _currentTimestamp;
            Point tempCurrentPoint = _currentPoint;

            if (_brushPreviewViewWeakRef.TryGetTarget(out BrushPreviewView brushPreviewView))
            {
                foreach (var sample in samples)
                {
                    _currentPoint = sample.Position;
                    _currentTimestamp = sample.Timestamp / kTimeStampNormalizationFactor;
                    double duration = _currentTimestamp - _previousTimestamp;
                    Point translation = new(
                       _currentPoint.X - _previousTouchPoint.X,
                       _currentPoint.Y - _previousTouchPoint.Y);

                    // Ignore pen evens with zero time difference.
                    if (duration <= 0.000f ||
                        (translation.X == 0.0f && translation.Y == 0.0f))
                    {
                        continue;
                    }
                    _previousTouchPoint = _currentPoint;
                    _previousTimestamp = _currentTimestamp;

                    // Each intermediate sample reuses the velocity already in _velocity. It is not
                    // recomputed per intermediate point.
                    var sampleBridge = GetStrokeSampleBridge();
                    brushPreviewView.AddNewSample(sampleBridge);
                    samplesBeforeCurrentPoint.Add(sampleBridge);
                }

                _currentPoint = tempCurrentPoint;
                _currentTimestamp = tempCurrentTimestamp;
            }

            return samplesBeforeCurrentPoint;
        }

        // Continues recording the sample path for the brush stroke in progress when
        // pointer movement happens after this gestures handler and the pointer recording thread
        // have started.
        private void ContinueStroke(CanvasStrokeDrawerGesture panGesture)
        {
            if (_brushPreviewViewWeakRef.TryGetTarget(out BrushPreviewView brushPreviewView))
            {
                _currentPoint = panGesture.GetCentroid();
                _currentTimestamp = panGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;
                _pressure = (float)panGesture.Pressure;

                // A duration of zero or less, for example from a repeated timestamp, returns
                // before any sample is made. The previous point and time are left unchanged.
                _duration = _currentTimestamp - _previousTimestamp;

                // Ignore pen evens with zero time difference.
                if (_duration <= 0.000f)
                {
                    return;
                }
                _translation = new Point(
                   _currentPoint.X - _previousTouchPoint.X,
                   _currentPoint.Y - _previousTouchPoint.Y);
                _velocity.X = _translation.X / _duration;
                _velocity.Y = _translation.Y / _duration;

                // Every accepted move starts a new sample list in the view before its samples are
                // added.
                brushPreviewView.AddNewSampleList();
                var sampleBridge = GetStrokeSampleBridge();

                if (panGesture.IntermediatePoints.Count > 1)
                {
                    _sampleList = GetSampleListForIntermediatePoints(panGesture.IntermediatePoints);
                }
                else
                {
                    // _sampleList is reused between moves, so it is cleared first to hold only
                    // this move's sample.
                    _sampleList.Clear();
                    _sampleList.Add(sampleBridge);
                    brushPreviewView.AddNewSample(sampleBridge);
                }

                brushPreviewView.AddPoint(_sampleList);
                // The previous point and time are updated only after the samples are handed to the
                // view.
                _previousTouchPoint = _currentPoint;
                _previousTimestamp = _currentTimestamp;
            }
        }

        // Ends recording the sample path for the brush stroke in progress when pointer
        // is lifted after this gestures handler and the pointer recording thread
        // have started.
        private void EndStroke(CanvasStrokeDrawerGesture panGesture)
        {
            if (_brushPreviewViewWeakRef.TryGetTarget(out BrushPreviewView brushPreviewView))
            {
                if (_shouldDrawDot)
                {
                    // A dot uses the release time and position, with speed reported as -1.
                    _currentTimestamp = panGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;
                    _currentPoint = panGesture.GetCentroid();

                    var sampleBridge = GetStrokeSampleBridge(/*useVelocity*/false);
                    brushPreviewView.AddNewSample(sampleBridge);
                    // The dot is begun with the auto-drawing flag set to true and ended right
                    // away, so the tap becomes a complete stroke.
                    brushPreviewView.BeginStroke(
                        sampleBridge,
                        _isPen,
                        /*isAutoDrawing*/true,
                        /*createUserSample*/false,
                        panGesture.PointerId);
                    // The stroke ends at the last accepted sample time, not at the release time.
                    brushPreviewView.EndStroke(_previousTimestamp);
                }
                else
                {
                    brushPreviewView.EndStroke(_previousTimestamp);
                }

                // Dropping TiltUtil makes the next stroke create a new one from its own first
                // tilt.
                _tiltUtil = null;
            }
        }

        // Cancels recording the sample path for the brush stroke in progress when pointer
        // is lifted after this gestures handler and the pointer recording thread
        // have started.
        private void CancelStroke()
        {
            if (_brushPreviewViewWeakRef.TryGetTarget(out BrushPreviewView brushPreviewView))
            {
                // Only the view is told to cancel. Recorded timestamps and tilt state are left for
                // the next BeginStrokeSetup to overwrite.
                brushPreviewView.CancelStroke();
            }
        }

        private bool _shouldDrawDot = false;
        private const double kTimeStampNormalizationFactor = 1e6;
        private IList<StrokeSampleBridge> _sampleList;

        private double _duration = 0.0;
        /// <summary>
        /// ContinueStroke sets _translation from the point delta and divides it by the duration.
        /// </summary>
        private Point _translation = new Point(0.0f, 0.0f);

        private Point _currentPoint = new Point();
        private Point _velocity = new Point();

        // Pressure of the current touch point.
        private float _pressure = 0.0f;

        // Raw velocity value by Euclid distance.
        private float _rawVelocity = 0.0f;

        // Check if input device is a capacitive stylus.
        private bool _isPen = false;

        // Contain previous touch point which will be referenced to calculating current velocity.
        private Point _previousTouchPoint = new Point();

        /// Contain current and previous timestamps which will be referenced to calculating current velocity.
        private double _currentTimestamp = 0.0;
        /// <summary>
        /// _previousTimestamp is set at Possible and whenever a sample is accepted, so EndStroke
        /// reports the last accepted time.
        /// </summary>
        private double _previousTimestamp = 0.0;

        // Altitude and Azimuth angles of the input device.
        private double _altitudeAngle = 0.0;
        private double _azimuthAngle = 0.0;

        // Utility class to calculate Altitude and Azimuth angles of the input device.
        private TiltUtil _tiltUtil = null;

        private readonly WeakReference<BrushPreviewView> _brushPreviewViewWeakRef;
    }
}
