/*
 * Turns mouse, pen and touch input on a SwapChainPanel into stroke samples for a
 * LiquifyPreviewView. Pointer events are raised on a dedicated dispatcher thread by a core
 * independent input source. Each is wrapped as a CanvasTouchPoint and queued to a
 * CanvasStrokeDrawerGesture. That gesture raises GestureEvent, and its state (Possible, Began,
 * Changed, Ended, Failed or Cancelled) drives stroke setup, begin, continue, end or cancel on the
 * view. The stroke methods share the current and previous point, timestamp, velocity, pressure and
 * tilt fields. For the mouse, a 100 ms timer replays the last point with later timestamps while
 * the button is held. AddLiquifyPreviewCanvasGesturesAsync must run before any input arrives, and
 * DettachLiquifyPreviewCanvasGestures shuts the input thread down again.
 */
using gemini_uwp_bridge;using gemini_ui;
using Microsoft.UI.Content;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.Graphics;
using Windows.UI.Core;
using Windows.UI.Input;
using MUXC = Microsoft.UI.Xaml.Controls;
using MUX = Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Input;
using Point = Windows.Foundation.Point;
using System;
using CommunityToolkit.WinUI.Helpers;
using Microsoft.UI.Text;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;

using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Hosting;
using MUXW=Microsoft.UI.Xaml.Window;
using Microsoft.UI.Xaml;
using WinUIExtensions;
using System.Windows.Input;
using CommunityToolkit.WinUI.Controls;

using WinUI3Extensions;

namespace GeminiAppUICommon
{
    internal sealed class LiquifyPreviewGestureHandler
    {
        /// <summary>
        /// Set up by AddLiquifyPreviewCanvasGesturesAsync and set to null when the input queue
        /// finishes shutting down, which the timer tick checks before replaying a point.
        /// </summary>
        private CanvasStrokeDrawerGesture _previewStrokeDrawerGesture;
        /// <summary>
        /// Held weakly so the handler does not keep the view alive; every stroke method does
        /// nothing once the view has been collected.
        /// </summary>
        private readonly WeakReference<LiquifyPreviewView> _liquifyPreviewViewWeakRef;
        /// <summary>
        /// Created lazily by the first pointer event, then cancelled and cleared during shutdown so
        /// queued work for a detached gesture is dropped.
        /// </summary>
        private gemini_ui.DispatcherQueueObject _gestureAsyncQueueObject = null;
        private DispatcherQueueController _dispatcherQueueController;
        /// <summary>
        /// The queue of the dedicated thread that owns the input source; the input source's pointer
        /// events are raised on this thread.
        /// </summary>
        private Microsoft.UI.Dispatching.DispatcherQueue _coreIndependentInputDispatcherQueue;
        private Microsoft.UI.Input.InputPointerSource _coreIndependentInput = null;
        // The PointerDeviceType, from the initial hit testing.
        private PointerDeviceType _pointerDeviceType;
        /// <summary>
        /// Gesture timestamps are divided by this value before use, so a raw 2,500,000 becomes 2.5
        /// and velocities are in position units per that scaled unit.
        /// </summary>
        private const double kTimeStampNormalizationFactor = 1000000;
        /// <summary>
        /// The samples most recently handed to the view by AddPoint, either the blocked points at
        /// stroke start or the points of one move.
        /// </summary>
        private IList<StrokeSampleBridge> _sampleList;
        private double _duration;
        /// <summary>
        /// Last accepted sample; velocity is measured from here, and it only advances when a sample
        /// with positive duration and nonzero movement is accepted.
        /// </summary>
        private Point _translation;
        private Point _currentPoint;
        private Point _velocity;
        private float _pressure;
        private float _rawVelocity;
        private bool _isPen;
        private TiltUtil _tiltUtil;
        //Samples
        private volatile CanvasTouchPoint _previousPoint;
        /// <summary>
        /// Timestamp of the last accepted sample, paired with _previousTouchPoint, and the value
        /// EndStroke hands to the view.
        /// </summary>
        private Point _previousTouchPoint;
        private double _currentTimestamp;
        private double _previousTimestamp;
        private double _altitudeAngle;
        private double _azimuthAngle;
        /// <summary>
        /// Fires only for mouse strokes, between a press and a release or lost capture, to keep
        /// feeding moves while the pointer may be still.
        /// </summary>
        private DispatcherTimer _repeatTimer;

        /// <summary>
        /// Offset added to the last real timestamp for synthetic repeat samples. It is reset to
        /// this value on every mouse press and real mouse move, so repeats start one interval after
        /// the last real sample.
        /// </summary>
        private ulong _counter = 100000;

        // Constructor
        public LiquifyPreviewGestureHandler(LiquifyPreviewView liquifyPreviewView)
        {
            // Starts non-null so ContinueStroke can clear and refill it even if BeginStroke never
            // assigned a list.
            _sampleList = new List<StrokeSampleBridge>();
            _liquifyPreviewViewWeakRef = new WeakReference<LiquifyPreviewView>(liquifyPreviewView);
        }

        // This method attaches the gestures to the swapchainpanel
        public async Task AddLiquifyPreviewCanvasGesturesAsync(SwapChainPanel swapChainPanel)
        {
            // The gesture is attached and subscribed before any input source exists, so the first
            // pointer event always has a gesture to reach.
            _previewStrokeDrawerGesture = new CanvasStrokeDrawerGesture();
            _previewStrokeDrawerGesture.Attach();
            _previewStrokeDrawerGesture.GestureEvent += LiquifyPreviewStrokeDrawerGestureHandler;
            _previewStrokeDrawerGesture.WaitforPointerMoved = false;

            // The timer is created on the calling thread, which a DispatcherTimer needs as its own
            // dispatcher thread.
            _repeatTimer = new DispatcherTimer();
            _repeatTimer.Interval = TimeSpan.FromMilliseconds(100);
            _repeatTimer.Tick += async (source, args) =>
            {
                Windows.UI.Core.DispatchedHandler dispatchedHandler = new Windows.UI.Core.DispatchedHandler(delegate ()
                    {
                        if (_previewStrokeDrawerGesture != null)
                        {
                            // Copies the last real point but gives it a later timestamp and the
                            // device type from the press, so the gesture sees a move at an
                            // unchanged position.
                            var _tempPoint = new CanvasTouchPoint
                            {
                                PointerId = _previousPoint.PointerId,
                                Position = _previousPoint.Position,
                                Timestamp = _previousPoint.Timestamp + _counter,
                                IsEraser = _previousPoint.IsEraser,
                                PointerDeviceType = _pointerDeviceType,
                                IntermediatePoints = _previousPoint.IntermediatePoints
                            };
                            // Each tick adds 100000 to the offset; after dividing by
                            // kTimeStampNormalizationFactor that is 0.1, so the offsets run 0.1,
                            // 0.2, 0.3 and so on past the last real timestamp.
                            _counter += 100000;
                            _previewStrokeDrawerGesture.OnPointerMoved(_tempPoint);
                        }
                    });
                // Wraps the handler as a FuncToExecute so it can go through the same queue type as
                // real events, at Normal priority, below the High priority used for pointer
                // events.
                FuncToExecute repeatFunc = () =>
                {
                    dispatchedHandler.Invoke();
                    return true;
                };
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, repeatFunc);
            };


            // Initialize dispatcher queue
            _dispatcherQueueController = DispatcherQueueController.CreateOnDedicatedThread();
            // The input source must be created on this dedicated thread, so the work is queued
            // there and its result is carried back through a TaskCompletionSource.
            _coreIndependentInputDispatcherQueue = _dispatcherQueueController.DispatcherQueue;
            TaskCompletionSource taskCompletionSpource = new TaskCompletionSource();
            _coreIndependentInputDispatcherQueue.TryEnqueue(delegate ()
            {
                try
                {
                    // Asks for all three device kinds; the pressed handler records which kind
                    // began the interaction.
                    _coreIndependentInput = swapChainPanel.CreateCoreIndependentInputSource(Microsoft.UI.Input.InputPointerSourceDeviceKinds.Mouse | Microsoft.UI.Input.InputPointerSourceDeviceKinds.Pen | Microsoft.UI.Input.InputPointerSourceDeviceKinds.Touch);
                    RegisterCoreGestureListners();
                    taskCompletionSpource.SetResult();
                }
                catch (Exception e)
                {
                    taskCompletionSpource.SetException(e);
                }
            });
            // Completes once the listeners are registered; an exception from creating the source
            // is rethrown to the caller here.
            await taskCompletionSpource.Task;
        }

        // This method registers the gestures on the core independent input source
        private void RegisterCoreGestureListners()
        {
            // Guards against a null source before the handlers are added.
            if (_coreIndependentInput != null)
            {
                _coreIndependentInput.PointerPressed += OnCorePointerPressed;
                _coreIndependentInput.PointerMoved += OnCorePointerMoved;
                _coreIndependentInput.PointerReleased += OnCorePointerReleased;
                _coreIndependentInput.PointerExited += OnCorePointerExited;
                _coreIndependentInput.PointerCaptureLost += OnCorePointerCaptureLost;
            }
        }
        // This method detaches the gestures from the canvas

        public async Task DettachLiquifyPreviewCanvasGestures()
        {
            // After the first call both fields end up null, so calling this again does nothing.
            if (_coreIndependentInputDispatcherQueue != null && _dispatcherQueueController != null)
            {
                // RunContinuationsAsynchronously keeps the awaiting code below from running inline
                // inside the ShutdownCompleted handler that completes this source.
                TaskCompletionSource shutDownTaskCompletedSource = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

                // ShutdownQueueAsync raises ShutdownStarting first and ShutdownCompleted after it,
                // so listeners are removed before the gesture is detached.
                _coreIndependentInputDispatcherQueue.ShutdownStarting += async (Microsoft.UI.Dispatching.DispatcherQueue s, Microsoft.UI.Dispatching.DispatcherQueueShutdownStartingEventArgs e) =>
                {
                    TaskCompletionSource taskCompletionSource = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

                    _coreIndependentInputDispatcherQueue.TryEnqueue(delegate ()
                    {
                        try
                        {
                            if (_coreIndependentInput != null)
                            {
                                _coreIndependentInput.PointerPressed -= OnCorePointerPressed;
                                _coreIndependentInput.PointerMoved -= OnCorePointerMoved;
                                _coreIndependentInput.PointerReleased -= OnCorePointerReleased;
                                _coreIndependentInput.PointerExited -= OnCorePointerExited;
                                _coreIndependentInput.PointerCaptureLost -= OnCorePointerCaptureLost;
                            }
                            // Cancelling the shared queue object drops its pending pointer work,
                            // and clearing the field makes the next pointer event after a reattach
                            // create a fresh one.
                            _gestureAsyncQueueObject?.SetCancelled();
                            _gestureAsyncQueueObject = null;
                            taskCompletionSource.SetResult();
                        }
                        catch (Exception exception)
                        {
                            taskCompletionSource.SetException(exception);
                        }
                    });
                    await taskCompletionSource.Task;
                };

                _coreIndependentInputDispatcherQueue.ShutdownCompleted += delegate (Microsoft.UI.Dispatching.DispatcherQueue s, object e)
                {
                    try
                    {
                        // Runs after the queue has finished, so no pointer event can reach the
                        // gesture once it is detached and cleared here.
                        _previewStrokeDrawerGesture.Detach();
                        _previewStrokeDrawerGesture = null;
                        shutDownTaskCompletedSource.SetResult();
                    }
                    catch (Exception exception)
                    {
                        shutDownTaskCompletedSource.SetException(exception);
                    }
                    // Cleared even if Detach threw, so the handler never refers to the dead queue
                    // or input source again.
                    _coreIndependentInputDispatcherQueue = null;
                    _coreIndependentInput = null;
                };

                await _dispatcherQueueController.ShutdownQueueAsync();
                // Waiting for this as well as ShutdownQueueAsync means the caller resumes only
                // after the gesture is detached, and it sees any exception from Detach.
                await shutDownTaskCompletedSource.Task;
                _dispatcherQueueController = null;
            }
        }
        //below are the methods which detect Strokedrawing gestures

        // A gesture handler that draws ink on the canvas.

        private void LiquifyPreviewStrokeDrawerGestureHandler(CanvasGesture canvasGesture)
        {
            // Only CanvasStrokeDrawerGesture instances are subscribed to this handler, so the cast
            // is expected to succeed.
            var strokeDrawerGesture = canvasGesture as CanvasStrokeDrawerGesture;
            switch (strokeDrawerGesture.CurrentState)
            {
                // BeginStrokeSetup sets the same fields but only while the view is alive, so they
                // are set again here to keep later velocity maths valid either way.
                case Gesture.State.Possible:
                    BeginStrokeSetup(strokeDrawerGesture);
                    _currentPoint = strokeDrawerGesture.GetCentroid();
                    _velocity = new Point(0, 0);
                    _previousTouchPoint = _currentPoint;
                    // Previous and current timestamps start equal, so a Changed event with the
                    // same timestamp gets zero duration and is skipped.
                    _previousTimestamp = strokeDrawerGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;
                    UpdatePressureAndAngle(strokeDrawerGesture.Pressure, strokeDrawerGesture.DeviceType, strokeDrawerGesture.XTilt, strokeDrawerGesture.YTilt);
                    _currentTimestamp = strokeDrawerGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;

                    break;

                case Gesture.State.Began:
                    BeginStroke(strokeDrawerGesture);
                    break;

                case Gesture.State.Changed:
                    ContinueStroke(strokeDrawerGesture);
                    break;

                case Gesture.State.Ended:
                    EndStroke(strokeDrawerGesture);
                    break;

                case Gesture.State.Failed:
                case Gesture.State.Cancelled:
                    CancelStroke();
                    break;
            }
        }

        //core independent input marked methods
        private void OnCorePointerPressed(object sender, global::Microsoft.UI.Input.PointerEventArgs pointerEventArgs)
        {
            // The device type is fixed at press time and reused for every later event and repeat
            // point of the interaction.
            _pointerDeviceType = pointerEventArgs.CurrentPoint.PointerDeviceType;
            FirePointerEventAsync(PointerEventType.kPointerPressed, pointerEventArgs);
        }
        private void OnCorePointerMoved(object sender, global::Microsoft.UI.Input.PointerEventArgs pointerEventArgs)
        {
            FirePointerEventAsync(PointerEventType.kPointerMoved, pointerEventArgs);
        }

        private void OnCorePointerReleased(object sender, global::Microsoft.UI.Input.PointerEventArgs pointerEventArgs)
        {
            FirePointerEventAsync(PointerEventType.kPointerReleased, pointerEventArgs);
        }

        private void OnCorePointerExited(object sender, global::Microsoft.UI.Input.PointerEventArgs pointerEventArgs)
        {
            FirePointerEventAsync(PointerEventType.kPointerExited, pointerEventArgs);
        }
        private void OnCorePointerCaptureLost(object sender, global::Microsoft.UI.Input.PointerEventArgs pointerEventArgs)
        {
            FirePointerEventAsync(PointerEventType.kPointerCaptureLost, pointerEventArgs);
        }

        private void FirePointerEventAsync(PointerEventType pointerEventType, Microsoft.UI.Input.PointerEventArgs pointerEventArgs)
        {
            // Built on the input thread from the event's current point and any intermediate points
            // coalesced into this event.
            CanvasTouchPoint canvasTouchPoint = new CanvasTouchPoint(CanvasPointerPointProperties.ToCanvasPointerPointProperties(pointerEventArgs.CurrentPoint), _pointerDeviceType, CanvasPointerPointProperties.ToCanvasPointerPointPropertiesList(pointerEventArgs.GetIntermediatePoints()),false);
            _gestureAsyncQueueObject ??= new DispatcherQueueObject();
            // Written on the input thread and read by the timer tick, which is why the field is
            // volatile; the tick always replays the newest event's point.
            _previousPoint = canvasTouchPoint;
            FuncToExecute funcToExecute = () =>
            {
                switch (pointerEventType)
                {
                    case PointerEventType.kPointerPressed:
                        _previewStrokeDrawerGesture.OnPointerPressed(canvasTouchPoint);
                        // A mouse press is also fed as a move at the same point, and the repeat
                        // offset is reset so the first repeat lands 100000 raw units after it.
                        if(_pointerDeviceType == PointerDeviceType.Mouse)
                        {
                            _previewStrokeDrawerGesture.OnPointerMoved(canvasTouchPoint);
                            _counter = 100000;
                            _repeatTimer.Start();
                        }
                        break;
                    case PointerEventType.kPointerMoved:
                        _previewStrokeDrawerGesture.OnPointerMoved(canvasTouchPoint);
                        // A real move while the button is held restarts the repeat interval, so
                        // repeats follow the newest real sample.
                        if (_pointerDeviceType == PointerDeviceType.Mouse && _repeatTimer.IsEnabled)
                        {
                            _counter = 100000;
                            _repeatTimer.Stop();
                            _repeatTimer.Start();
                        }
                        break;
                    case PointerEventType.kPointerReleased:
                        // Stopping the timer before forwarding the release prevents later ticks
                        // from adding repeat moves once the stroke ends.
                        if (_pointerDeviceType == PointerDeviceType.Mouse)
                        {
                            _repeatTimer.Stop();                            
                        }
                        _previewStrokeDrawerGesture.OnPointerReleased(canvasTouchPoint);
                        break;
                    case PointerEventType.kPointerExited:
                        _previewStrokeDrawerGesture.OnPointerExited(canvasTouchPoint);
                        break;
                    case PointerEventType.kPointerCaptureLost:
                        if (_pointerDeviceType == PointerDeviceType.Mouse)
                        {
                            _repeatTimer.Stop();
                        }
                        _previewStrokeDrawerGesture.OnPointerCaptureLost(canvasTouchPoint);
                        break;
                }
                return true;
            };
            // All pointer work goes through one shared queue object, so the gesture sees events in
            // the order they were raised.
            _gestureAsyncQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.High, funcToExecute);
        }

        //Additional methods required for gesture management and stroke rendering

        private void UpdatePressureAndAngle(double pressure, Gesture.InputDeviceType deviceType, float XTilt, float YTilt)
        {
            // Any device other than Stylus clears _isPen, so the next sample is built without
            // pressure or tilt.
            if (deviceType == Gesture.InputDeviceType.Stylus)
            {
                _isPen = true;
                // Records the first stylus use in app settings; later calls only read the setting.
                if (!gemini_uwp_bridge.AppSettingsBridge.GetHasUsedStylus())
                {
                    gemini_uwp_bridge.AppSettingsBridge.SetHasUsedStylus(true);
                }
                _pressure = (float)pressure;

                // The TiltUtil is built from the first tilt values seen after a reset and reused
                // until EndStroke clears it.
                if (_tiltUtil == null)
                {
                    _tiltUtil = new TiltUtil(XTilt, YTilt);
                }

                // Item1 is kept as the altitude angle and Item2 as the azimuth, both in degrees.
                Tuple<double, double> tiltAngles = _tiltUtil.GetTiltAngles(XTilt, YTilt);
                var altitudeAngleDegrees = tiltAngles.Item1;
                var azimuthAngleDegrees = tiltAngles.Item2;

                _altitudeAngle = altitudeAngleDegrees;
                _azimuthAngle = azimuthAngleDegrees;
            }
            else
            {
                _isPen = false;
            }
        }
        private StrokeSampleBridge GetStrokeSampleBridge(bool useVelocity = true)
        {
            // Speed is the length of the velocity vector: a velocity of (30, 40) gives 50.
            _rawVelocity = (float)System.Math.Sqrt(_velocity.X * _velocity.X + _velocity.Y * _velocity.Y);
            // Passing false sends -1 instead of the speed; the same value fills both velocity
            // arguments of the sample.
            float velocity = useVelocity ? _rawVelocity : -1;
            StrokeSampleBridge strokeSampleBridge;
            // Pen samples also carry pressure and tilt angles; other samples carry only time,
            // position and speed.
            if (_isPen)
            {
                strokeSampleBridge = new StrokeSampleBridge(_currentTimestamp, (float)_currentPoint.X, (float)_currentPoint.Y,
                 velocity, velocity, _pressure, (float)_altitudeAngle, (float)_azimuthAngle);
            }
            else
            {
                strokeSampleBridge = new StrokeSampleBridge(_currentTimestamp, (float)_currentPoint.X, (float)_currentPoint.Y, velocity, velocity);
            }
            return strokeSampleBridge;
        }


        private void BeginStrokeSetup(CanvasStrokeDrawerGesture panGesture)
        {
            // Recenter and ClearSamples reset the view before the first sample of the new stroke
            // is computed.
            if (_liquifyPreviewViewWeakRef.TryGetTarget(out var lpView))
            {
                lpView.Recenter();
                lpView.ClearSamples();
                _currentTimestamp = panGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;
                _currentPoint = panGesture.GetCentroid();
                _previousTouchPoint = _currentPoint;
                _velocity = new Point(0, 0);
                UpdatePressureAndAngle(panGesture.Pressure, panGesture.DeviceType, panGesture.XTilt, panGesture.YTilt);
                // Tells the view whether this stroke has pressure, based on the device type from
                // the gesture at setup.
                lpView.SetHasPressure(_isPen);
            }
        }

        private void BeginStroke(CanvasStrokeDrawerGesture panGesture)
        {
            if (_liquifyPreviewViewWeakRef.TryGetTarget(out var lpView))
            {
                // The first sample uses the zero velocity set in setup, so it always has speed 0.
                StrokeSampleBridge strokeSampleBridge = GetStrokeSampleBridge();
                lpView.AddNewSample(strokeSampleBridge);
                lpView.BeginStroke(strokeSampleBridge, _isPen, false, false, panGesture.PointerId);
                lpView.AddNewSampleList();
                // Points the gesture held back before beginning are converted and sent to the view
                // in one AddPoint call.
                _sampleList = GetSampleListForStrokeBegin(panGesture.BlockedPoints);
                lpView.AddPoint(_sampleList);
            }
        }

        private IList<StrokeSampleBridge> GetSampleListForStrokeBegin(IList<CanvasTouchPoint> canvasTouchPoints)
        {
            List<StrokeSampleBridge> strokeSampleBridges = new List<StrokeSampleBridge>();
            // Each point is measured against the last accepted point; a point with no elapsed time
            // or no movement is skipped without advancing the previous point and time.
            foreach (CanvasTouchPoint samplePoint in canvasTouchPoints)
            {
                _currentPoint = samplePoint.Position;
                _currentTimestamp = samplePoint.Timestamp / kTimeStampNormalizationFactor;
                // The device type comes from _isPen set at setup, because blocked points are
                // handled as coming from the same device.
                UpdatePressureAndAngle(samplePoint.Pressure, _isPen ? Gesture.InputDeviceType.Stylus : Gesture.InputDeviceType.Finger, samplePoint.XTilt, samplePoint.YTilt);
                double duration = _currentTimestamp - _previousTimestamp;
                Point translation = new Point(_currentPoint.X - _previousTouchPoint.X, _currentPoint.Y - _previousTouchPoint.Y);
                // Example: previous (10, 10) at 1.0 and current (13, 14) at 1.1 give translation
                // (3, 4), duration 0.1 and velocity (30, 40).
                if (duration > 0)
                {
                    if (translation.X != 0 || translation.Y != 0)
                    {
                        _velocity.X = translation.X / duration;
                        _velocity.Y = translation.Y / duration;
                        StrokeSampleBridge strokeSampleBridge = GetStrokeSampleBridge();
                        // When the point carries more than one intermediate point, those are
                        // emitted in place of the point itself.
                        if (samplePoint.IntermediatePoints.Count > 1)
                        {
                            var bridgeSampleList = GetSampleListForIntermediatePoints(samplePoint.IntermediatePoints);
                            strokeSampleBridges.AddRange(bridgeSampleList);
                        }
                        else
                        {
                            if (_liquifyPreviewViewWeakRef.TryGetTarget(out var lpView))
                            {
                                lpView.AddNewSample(strokeSampleBridge);
                                strokeSampleBridges.Add(strokeSampleBridge);
                            }
                        }
                        // Advancing here makes the next blocked point measure its duration and
                        // translation from this one.
                        _previousTouchPoint = _currentPoint;
                        _previousTimestamp = _currentTimestamp;
                    }
                }
            }
            return strokeSampleBridges;
        }

        private IList<StrokeSampleBridge> GetSampleListForIntermediatePoints(IList<CanvasTouchPoint> samples)
        {
            IList<StrokeSampleBridge> currentSamples = new List<StrokeSampleBridge>();

            // The caller's current point and timestamp are saved and restored after the loop, but
            // the previous point and time stay at the last accepted intermediate point.
            double tempTimestamp = _currentTimestamp;
            Point tempPoint = _currentPoint;
            if (_liquifyPreviewViewWeakRef.TryGetTarget(out var lpView))
            {
                foreach (CanvasTouchPoint samplePoint in samples)
                {
                    _currentPoint = samplePoint.Position;
                    _currentTimestamp = samplePoint.Timestamp / kTimeStampNormalizationFactor;
                    double duration = _currentTimestamp - _previousTimestamp;
                    Point translation = new Point(_currentPoint.X - _previousTouchPoint.X, _currentPoint.Y - _previousTouchPoint.Y);
                    if (duration > 0)
                    {
                        if (translation.X != 0 || translation.Y != 0)
                        {
                            // Each intermediate sample reuses the velocity and pressure already in
                            // the fields; only its position and timestamp are its own.
                            _previousTouchPoint = _currentPoint;
                            _previousTimestamp = _currentTimestamp;
                            StrokeSampleBridge strokeSampleBridge = GetStrokeSampleBridge();
                            lpView.AddNewSample(strokeSampleBridge);
                            currentSamples.Add(strokeSampleBridge);
                        }
                    }
                }
                // Restored even if no intermediate point was accepted, so the caller continues
                // with the event's own point.
                _currentPoint = tempPoint;
                _currentTimestamp = tempTimestamp;
            }
            return currentSamples;
        }


        private void ContinueStroke(CanvasStrokeDrawerGesture panGesture)
        {

            if (_liquifyPreviewViewWeakRef.TryGetTarget(out var lpView))
            {
                _currentPoint = panGesture.GetCentroid();
                _currentTimestamp = panGesture.CurrentTimeStamp / kTimeStampNormalizationFactor;
                // Only pressure is refreshed here; tilt angles keep the values from the last
                // UpdatePressureAndAngle call.
                _pressure = (float)panGesture.Pressure;
                _duration = _currentTimestamp - _previousTimestamp;
                if (_duration <= 0) // skip if there is no difference in timestamp
                {
                    return;
                }
                // Velocity comes from the distance moved since the last accepted sample.
                _translation = new Point(_currentPoint.X - _previousTouchPoint.X, _currentPoint.Y - _previousTouchPoint.Y);
                _velocity.X = _translation.X / _duration;
                _velocity.Y = _translation.Y / _duration;

                // A new sample list is opened in the view for every accepted move, before its
                // samples are added.
                lpView.AddNewSampleList();
                StrokeSampleBridge strokeSampleBridge = GetStrokeSampleBridge();
                // More than one intermediate point means the event coalesced several positions, so
                // each becomes its own sample instead of the single centroid sample.
                if (panGesture.IntermediatePoints.Count > 1)
                {
                    _sampleList = GetSampleListForIntermediatePoints(panGesture.IntermediatePoints);
                }
                else
                {
                    // With no useful intermediate points, the list is reused and holds just the
                    // centroid sample for this move.
                    _sampleList.Clear();
                    _sampleList.Add(strokeSampleBridge);
                    lpView.AddNewSample(strokeSampleBridge);
                }
                lpView.AddPoint(_sampleList);
                // Set after the intermediate path as well, so the next move is measured from this
                // event's centroid rather than from its last intermediate point.
                _previousTouchPoint = _currentPoint;
                _previousTimestamp = _currentTimestamp;
            }
        }

        private void EndStroke(CanvasStrokeDrawerGesture panGesture)
        {
            if (_liquifyPreviewViewWeakRef.TryGetTarget(out var lpView))
            {
                // Ends at the time of the last accepted sample, not the time of the end event.
                lpView.EndStroke(_previousTimestamp);
                // Clearing the tilt helper makes the next stylus stroke build a new one from its
                // own first tilt values.
                _tiltUtil = null;
            }
        }

        // Cancel the stroke in progress
        private void CancelStroke()
        {
            // Does nothing when the view has been collected; the stroke fields are left as they
            // are until the next setup.
            if (_liquifyPreviewViewWeakRef.TryGetTarget(out var lpView))
            {
                lpView.CancelStroke();
            }
        }
    }
}
