/*
 * Recognizes a one-finger press held in place. While Possible, a move more than 8 units from the
 * press position fails it. The first move that arrives more than 300000 timestamp units after the
 * press starts it as Began and then Changed, provided no blocker is active. While Changed, each
 * move stores the new position and raises an event. Lifting the finger ends the gesture, or fails
 * it if it never began.
 */
using gemini_ui;
using System.Collections.Generic;
using WEF = Windows.Foundation;

namespace GeminiAppUICommon
{
    public sealed class CanvasLongPressGesture : CanvasTapAndLongPressGestureCommon
    {
        /// <summary>
        /// Starts at the kNullCheck sentinel, so IsPointNull reports it as unset until a move or an
        /// end computes a real centroid.
        /// </summary>
        private WEF.Point _currentCentroid = new WEF.Point(kNullCheck, kNullCheck);
        public CanvasLongPressGesture() {
            MinTouches = 1;
            MaxTouches = 1;
        }

        public WEF.Point GetCentroid()
        {
            return _currentCentroid;
        }

        public override void OnPointerMoved(CanvasTouchPoint canvasTouchPoint)
        {
            
            if (   _state == Gesture.State.Failed
                || _state == Gesture.State.Ended
                || !_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId))
                return;
            var currentPoint = canvasTouchPoint.Position;
            _currentCentroid  = GetCentroidOfAllCurrentPoints();
            var dist = Distance(currentPoint, _pointerIdToPositionMap[canvasTouchPoint.PointerId]);
         
            if (_state == Gesture.State.Possible)
            {
                // Distance is measured from the press position, because the map is not updated
                // while Possible. For example, a press at (0,0) followed by a move to (6,6) gives
                // about 8.49 and fails.
                if (dist > 8)
                    _state = Gesture.State.Failed;                    
                else if (canvasTouchPoint.Timestamp - _timestampOfFirstTouch > 300000)
                {
                    // Recognition only advances on a move; there is no timer. A blocked gesture
                    // stays Possible and tries again on the next move.
                    if (!IsBlocked())
                    {
                        _state = Gesture.State.Began;
                        RaiseGestureEvent();
                        // Listeners see Began once. The state then becomes Changed, and the return
                        // skips the Changed branch, so this move raises a single event.
                        _state = Gesture.State.Changed;
                        return;
                    }
                }
            }
          
            if (_state == Gesture.State.Changed)
            {
                _currentTimeStamp = canvasTouchPoint.Timestamp;
                _pointerIdToPositionMap[canvasTouchPoint.PointerId] = currentPoint;
                RaiseGestureEvent();

            }
        }

        protected override void HandlePointerLoss(CanvasTouchPoint e)
        {
            if (_pointerIdToPositionMap.ContainsKey(e.PointerId))
            {
                // Lifting before MinTouches was ever reached fails the gesture. The event is still
                // only raised once the last finger is gone.
                if (!_reachedMinTouches)
                    _state = Gesture.State.Failed;

                _pointerIdToPositionMap.Remove(e.PointerId);
                _touches--;

                if (_touches == 0)
                {
                    if (_state == Gesture.State.Began || _state == Gesture.State.Changed)
                    {
                        var p = e.Position;
                        // Putting the release position back makes the centroid below exactly that
                        // point, since it is then the map's only entry.
                        _pointerIdToPositionMap[e.PointerId] = p;
                        _currentCentroid = GetCentroidOfAllCurrentPoints();
                        _state = Gesture.State.Ended;
                    }
                    else
                    {
                        _state = Gesture.State.Failed;
                    }
                    // Raised for both Ended and Failed, so listeners learn the outcome. The map is
                    // cleared afterwards, ready for the next press.
                    RaiseGestureEvent();
                    _pointerIdToPositionMap.Clear();
                }
            }

        }

        private WEF.Point  GetCentroidOfAllCurrentPoints()
        {
            WEF.Point ret = new WEF.Point(0, 0);
            foreach (KeyValuePair<uint, WEF.Point> keyvalue in _pointerIdToPositionMap)
            {               
                var p = keyvalue.Value;
                ret.X += p.X;
                ret.Y += p.Y;
            }
            var count = _pointerIdToPositionMap.Count;
            // Average of the tracked positions. For example, (0,0) and (10,20) give (5,10).
            return new WEF.Point(ret.X/count, ret.Y/count);
        }
        public override void ResetState()
        {
            base.ResetState();
        }
    }
}
