/*
 * Tracks a single pointer as a drawing stroke. A press puts the gesture in Possible and raises an
 * event. Moves add up travelled distance; once the start threshold is crossed, or on the first
 * move when WaitforPointerMoved is false, the gesture raises Began and then Changed. Every later
 * move raises Changed with pressure, tilt, intermediate points and the per-move translation. When
 * the last pointer is released, exits or loses capture, Ended is raised with the release's offset
 * from the last centroid. A second press while Possible fails the stroke, and non-stylus moves
 * wait while any blocker is active.
 */
using gemini_ui;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

using System;
using System.Collections.Generic;
using WEF = Windows.Foundation;

namespace GeminiAppUICommon
{
    public sealed class CanvasStrokeDrawerGesture : CanvasMultiFingerGesture
    {
        /// <summary>
        /// Replaced on each applied move with the incoming point's list, which is cleared right
        /// after Began is raised.
        /// </summary>
        public IList<CanvasTouchPoint> IntermediatePoints { get; set;  }
        /// <summary>
        /// Collects every move received while Possible, including moves held back by an active
        /// blocker. It is cleared on a fresh first press.
        /// </summary>
        public IList<CanvasTouchPoint> BlockedPoints { get; set; }
        /// <summary>
        /// Largest tap pressure seen before the stroke began. Pen points contribute their pressure;
        /// other points contribute 0.5.
        /// </summary>
        public double TapPressure { get; private set;  }
        public WEF.Point Translation { get; private set; }
        public bool IsInputFromEraserTipOfStylus { get; private set; }

        public float XTilt {get; private set; }

        public float YTilt { get; private set; }

        private WEF.Point _initialCentroid = new WEF.Point(CanvasMultiFingerGesture.kNullCheck, CanvasMultiFingerGesture.kNullCheck);
        private WEF.Point _currentCentroid = new WEF.Point(CanvasMultiFingerGesture.kNullCheck, CanvasMultiFingerGesture.kNullCheck);        
        /// <summary>
        /// Offset subtracted from freshly computed centroids, so adding or removing a finger
        /// mid-stroke does not make the centroid jump. It is reset to zero when the last pointer
        /// leaves.
        /// </summary>
        private WEF.Point _centroidShift = new WEF.Point(0, 0);        
        private WEF.Point _previousTouchPoint;
        /// <summary>
        /// Sum of per-move distances since the first press, compared against the start thresholds.
        /// </summary>
        private double _cumulativeDistance;
        /// <summary>
        /// Counts pointers toward the one-pointer limit. Unlike _touches, it is only decremented
        /// while Possible, and it is zeroed when the last pointer leaves.
        /// </summary>
        private uint _totalTouches;
        private const uint _requiredTouches = 1;       
       
        private const double kNonStylusTapPressure = 0.5;
        /// <summary>
        /// Read once from the developer settings at construction. Only stylus input is compared
        /// against it.
        /// </summary>
        private readonly double _stylusTapFailThresold;
        /// <summary>
        /// Defaults to true, so the stroke waits for enough movement before beginning.
        /// </summary>
        public bool _waitForPointerMoved = true;

        public CanvasStrokeDrawerGesture() {
            Translation = new WEF.Point(0, 0);
            IntermediatePoints = new List<CanvasTouchPoint>();
            BlockedPoints = new List<CanvasTouchPoint>();
            _stylusTapFailThresold = gemini_uwp_bridge.DevSettingsBridge.strokeTapGestureDistanceThreshold();
        }

        public WEF.Point GetCentroid()
        {
            return _currentCentroid;
        }

        public bool WaitforPointerMoved
        {
            get { return _waitForPointerMoved; }
            set { _waitForPointerMoved = value; }
        }

        private WEF.Point GetCentroidOfAllCurrentPoints()
        {
            WEF.Point ret = new WEF.Point(0, 0);
            foreach (KeyValuePair<uint, WEF.Point> keyvalue in _pointerIdToPositionMap)
            {                
                var p = keyvalue.Value;
                ret.X += p.X;
                ret.Y += p.Y;
            }           
            // Divides by _touches rather than the map count. Press and release handling change the
            // two together.
            return new WEF.Point(ret.X / _touches, ret.Y / _touches);                   
        }

        /// <summary>
        /// For example, a shift of (5,10) turns a centroid of (20,30) into (15,20).
        /// </summary>
        private void ShiftCentroid(ref WEF.Point centorid)
        {
            centorid.X = centorid.X-_centroidShift.X;
            centorid.Y = centorid.Y-_centroidShift.Y;
        }

        
        public override void OnPointerPressed(CanvasTouchPoint canvasTouchPoint)
        {
            // With the one allowed pointer already down and the stroke not started, any extra
            // press fails the stroke and notifies listeners.
            if (_state == Gesture.State.Possible && _totalTouches == _requiredTouches)
            {                
                _state = Gesture.State.Failed;
                RaiseGestureEvent();
                return;
            }

            if (_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId))
                
            {
                return;
            }

            // Only the first pointer of a sequence gets past this check, because _totalTouches
            // returns to zero only when every pointer has left.
            if (_totalTouches < 1)
            {
                UpdatePressure(canvasTouchPoint);
                // Fresh sequence: clears per-stroke data and restarts distance, pressure and
                // timestamps from this press.
                if (_touches == 0)
                {
                    IntermediatePoints.Clear();
                    BlockedPoints.Clear();
                    _timestampOfFirstTouch = canvasTouchPoint.Timestamp;
                    _previousTouchPoint = canvasTouchPoint.Position;
                    IsInputFromEraserTipOfStylus = canvasTouchPoint.IsEraser;
                    _cumulativeDistance = 0;
                    _currentTimeStamp = _timestampOfFirstTouch;
                    _state = Gesture.State.Possible;
                    TapPressure = 0;
                }
                // Runs before the state check, so a press that is then ignored still contributes
                // to TapPressure.
                UpdateTapPressure(canvasTouchPoint);

                // When _touches was not zero, the state was not reset above, so a stroke already
                // Failed, Ended or Cancelled ignores this press.
                if (_state == Gesture.State.Failed || _state == Gesture.State.Ended || _state == Gesture.State.Cancelled)
                {
                    return;
                }

                var currentPoint = canvasTouchPoint.Position;
                _pointerIdToPositionMap.Add(canvasTouchPoint.PointerId, currentPoint);
                _touches++;
                _totalTouches++;
                if (_state == Gesture.State.Possible)
                {
                    // stroke down         
                    if (_touches > 1 || canvasTouchPoint.Timestamp - _timestampOfFirstTouch > 300000)
                    {
                        // Too long between touches and not a stroke down start.
                        // Abort and start fresh.
                        _state = Gesture.State.Failed;
                        RaiseGestureEvent();
                        return;
                    }
                    else
                    {
                        // With one pointer the centroid is just the press position. Listeners get
                        // a Possible event carrying its tilt and timestamp.
                        if (_touches == 1)
                        {
                            _currentCentroid = GetCentroidOfAllCurrentPoints();
                            XTilt = canvasTouchPoint.XTilt; 
                            YTilt = canvasTouchPoint.YTilt; 
                            _currentTimeStamp = canvasTouchPoint.Timestamp;
                            RaiseGestureEvent();
                        }
                    }
                }
                if (_state == Gesture.State.Changed || _state == Gesture.State.Began)
                {
                    // Rebases the shift so the centroid including the new pointer maps onto the
                    // previous centroid. Translation is zeroed so the change does not read as
                    // movement.
                    var newCentroid = GetCentroidOfAllCurrentPoints();
                    _centroidShift.X = newCentroid.X - _currentCentroid.X;
                    _centroidShift.Y = newCentroid.Y - _currentCentroid.Y;
                    Translation = new WEF.Point(0, 0);
                }
            }

            
        }
        public override void OnPointerMoved(CanvasTouchPoint canvasTouchPoint)
        {
            if(!_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId))
                return;

            if (_state == Gesture.State.Possible)
            {
                // Every move while Possible is recorded here, even one that returns below because
                // a blocker is active.
                BlockedPoints.Add(canvasTouchPoint);
                // Stylus input never waits for blockers. Touch and mouse stay Possible while any
                // blocker is active, and those moves add nothing to the distance.
                if (_inputDeviceType != Gesture.InputDeviceType.Stylus)
                {
                    if (IsBlocked())
                    { 
                        return;
                    }
                }
            }

            if (_state == Gesture.State.Failed || _state == Gesture.State.Ended)
            {
                return;
            }

            var currentPoint = canvasTouchPoint.Position;

            _pointerIdToPositionMap[canvasTouchPoint.PointerId] = currentPoint;            
            var newCentroid = GetCentroidOfAllCurrentPoints();
            ShiftCentroid(ref newCentroid);

            // Translation is previous minus current. Moving from (10,10) to (13,14) gives (-3,-4),
            // and the distance 5 is added to _cumulativeDistance.
            var dx = _previousTouchPoint.X - currentPoint.X;
            var dy = _previousTouchPoint.Y - currentPoint.Y;
            var dist = Math.Sqrt(dx * dx + dy * dy);
            _previousTouchPoint = currentPoint;
            _cumulativeDistance += dist;          

            var consumed = false;
            if (_state == Gesture.State.Possible)
            {
                if (WaitforPointerMoved)
                {
                    // && binds tighter than ||, so a stylus starts once past its setting or at 15,
                    // while other input starts only at 15. For example, a finger moving 5 units
                    // three times starts on the third move.
                    var noEnd = _inputDeviceType == Gesture.InputDeviceType.Stylus && _cumulativeDistance > _stylusTapFailThresold || _cumulativeDistance >= 15;
                    if (noEnd)
                    {
                        // IsBlocked() Already false here - if its stylus or its not blocked then end local values will be set
                        UpdateTapPressure(canvasTouchPoint);
                        UpdatePressure(canvasTouchPoint);
                        IntermediatePoints = canvasTouchPoint.IntermediatePoints;
                        XTilt = canvasTouchPoint.XTilt;
                        YTilt = canvasTouchPoint.YTilt;
                        _currentTimeStamp = canvasTouchPoint.Timestamp;
                        _currentCentroid = newCentroid;
                        Translation = new WEF.Point(dx, dy);

                        // Marks this move as applied, so the Changed branch below does not copy
                        // the same values again; that branch still raises a second event.
                        consumed = true;
                        _state = Gesture.State.Began;
                        RaiseGestureEvent();
                        // This list is the same object as the CanvasTouchPoint's own list, so
                        // clearing it also empties the point's list. The Changed event raised next
                        // therefore carries no intermediate points.
                        IntermediatePoints.Clear();
                        _state = Gesture.State.Changed;
                    }
                }
                else
                {
                    // Without waiting, the first move of any length starts the stroke.
                    UpdateTapPressure(canvasTouchPoint);
                    UpdatePressure(canvasTouchPoint);
                    IntermediatePoints = canvasTouchPoint.IntermediatePoints;
                    XTilt = canvasTouchPoint.XTilt;
                    YTilt = canvasTouchPoint.YTilt;
                    _currentTimeStamp = canvasTouchPoint.Timestamp;
                    _currentCentroid = newCentroid;
                    Translation = new WEF.Point(dx, dy);
                    consumed = true;
                    _state = Gesture.State.Began;
                    RaiseGestureEvent();
                    IntermediatePoints.Clear();
                    _state = Gesture.State.Changed;
                }
            }

            // Also reached right after Began above, so the starting move produces both a Began and
            // a Changed event.
            if (_state == Gesture.State.Changed)
            {
                if (!consumed)
                {
                    // TapPressure is no longer updated once the stroke is Changed.
                    UpdatePressure(canvasTouchPoint);
                    IntermediatePoints = canvasTouchPoint.IntermediatePoints;
                    XTilt = canvasTouchPoint.XTilt;
                    YTilt = canvasTouchPoint.YTilt;
                    _currentTimeStamp = canvasTouchPoint.Timestamp;
                    _currentCentroid = newCentroid;
                    Translation = new WEF.Point(dx, dy);
                }

                RaiseGestureEvent();             
            }
        }

        public override void OnPointerCaptureLost(CanvasTouchPoint canvasTouchPoint)
        {
            HandlePointerLoss(canvasTouchPoint);
        }

        public override void OnPointerReleased(CanvasTouchPoint canvasTouchPoint)
        {
            HandlePointerLoss(canvasTouchPoint);
        }

        public override void OnPointerExited(CanvasTouchPoint canvasTouchPoint)
        {
            HandlePointerLoss(canvasTouchPoint);
        }

        private void HandlePointerLoss(CanvasTouchPoint e)
        {
            if (_pointerIdToPositionMap.ContainsKey(e.PointerId))
            {
                _pointerIdToPositionMap.Remove(e.PointerId);
                _touches--;
            
                // Only a pointer lifted before the stroke began frees its slot in _totalTouches.
                if (_state == Gesture.State.Possible)
                    _totalTouches--;

                if (_touches == 0)
                {
                    _totalTouches = 0;
                    // A failed or ended stroke raises nothing more. The map is already empty,
                    // since this was the last pointer.
                    if (_state == Gesture.State.Failed || _state == Gesture.State.Ended)
                    {
                        return;
                     }


                    // A Possible stroke that never moved far enough goes straight to Ended without
                    // Began.
                    if (_state == Gesture.State.Began || _state == Gesture.State.Changed || _state == Gesture.State.Possible)
                    {
                        var p = e.Position;
                        
                        ShiftCentroid(ref p);
                        // For example, a current centroid of (100,100), zero shift and a release
                        // at (103,96) give Translation (3,-4). Here the order is release minus
                        // centroid, the reverse of the order used for moves.
                        var dx = p.X - _currentCentroid.X;
                        var dy = p.Y - _currentCentroid.Y;
                        Translation = new WEF.Point(dx, dy);
                        _state = Gesture.State.Ended;
                        RaiseGestureEvent();
                    }
                                    
                    _pointerIdToPositionMap.Clear();
                    _centroidShift.X = 0;
                    _centroidShift.Y = 0;
                }
                else {
                    // Pointers remain, so the shift is rebased so that the remaining pointers'
                    // centroid continues from the last reported one.
                    var centroid = GetCentroidOfAllCurrentPoints();
                    _centroidShift.X = centroid.X - _currentCentroid.X;
                    _centroidShift.Y = centroid.Y - _currentCentroid.Y;
                    Translation = new WEF.Point(0, 0);
                }
            }
        }
        /// <summary>
        /// Keeps the running maximum over the point and its intermediate points. For example,
        /// starting at 0, a pen point at 0.3 with an intermediate point at 0.7 leaves 0.7.
        /// </summary>
        private void UpdateTapPressure(CanvasTouchPoint currentPoint)
        {            
            var pressure = PressureForTap(currentPoint);
            TapPressure = TapPressure > pressure ? TapPressure : pressure;
            foreach (var p in currentPoint.IntermediatePoints)
            {
                pressure = PressureForTap(p);
                TapPressure = TapPressure > pressure ? TapPressure : pressure;                
            }

        }
        private double PressureForTap(CanvasTouchPoint point)
        {
            if (point.PointerDeviceType == Microsoft.UI.Input.PointerDeviceType.Pen)
                return point.Pressure;
            else
                return kNonStylusTapPressure;
        }

        /// <summary>
        /// Also clears the last translation, so no stale movement is reported after reattaching.
        /// </summary>
        public override void Detach()
        {
            base.Detach();
            Translation = new WEF.Point(0, 0);
        }
        /// <summary>
        /// _totalTouches belongs to this class, so it is zeroed here in addition to the base class
        /// clearing the map and _touches.
        /// </summary>
        public override void ResetState()
        {
            base.ResetState();
            _totalTouches = 0;
        }
    }
}
