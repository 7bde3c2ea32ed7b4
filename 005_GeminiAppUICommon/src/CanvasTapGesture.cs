/*
 * Recognizes a tap by one to ten pointers. A tracked pointer that moves more than 8 units from its
 * press point, or moves more than 300000 timestamp units after the first press, fails the tap at
 * once. On a lift with enough pointers it becomes Began if no blocker is active. When the last
 * pointer lifts, it Ends if it began and stayed within the time limit, and otherwise Fails; an
 * event is raised either way.
 */
using gemini_ui;
using System.Collections.Generic;
using WEF = Windows.Foundation;

namespace GeminiAppUICommon
{
    public sealed class CanvasTapGesture : CanvasTapAndLongPressGestureCommon
    {

        public CanvasTapGesture() {
            MinTouches = 1;
            MaxTouches = 10;
        }

        public override void OnPointerMoved(CanvasTouchPoint canvasTouchPoint)
        {
            if (   _state == Gesture.State.Failed
                || _state == Gesture.State.Ended
                || !_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId))
                return;
            var currentPoint = canvasTouchPoint.Position;
           
            // The map is not updated on moves, so the distance is always measured from the press
            // position.
            if (   Distance(currentPoint, _pointerIdToPositionMap[canvasTouchPoint.PointerId]) > 8
                || canvasTouchPoint.Timestamp - _timestampOfFirstTouch > 300000)
            {
                _state = Gesture.State.Failed;
                RaiseGestureEvent();
            }
        }

        protected override void HandlePointerLoss(CanvasTouchPoint e)
        {
            if (_pointerIdToPositionMap.ContainsKey(e.PointerId))
            {
                if (_reachedMinTouches)
                {
                    // Checked on every lift while Possible, so a blocker that finishes before a
                    // later lift still lets the tap begin.
                    if (_state == Gesture.State.Possible && !IsBlocked())
                    {
                        _state = Gesture.State.Began;
                    }
                }
                else
                    _state = Gesture.State.Failed;

                _pointerIdToPositionMap.Remove(e.PointerId);
                _touches--;

                if (_touches == 0)
                {
                    if (_state == Gesture.State.Began && (e.Timestamp - _timestampOfFirstTouch < 300000))
                    {
                        _state = Gesture.State.Ended;
                    }
                    else 
                        _state = Gesture.State.Failed;
                    RaiseGestureEvent();
                    _pointerIdToPositionMap.Clear();
                }
            }
        }
    }
}
