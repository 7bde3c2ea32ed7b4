/*
 * Shared press handling for tap and long-press recognizers. The first pressed pointer starts a
 * Possible sequence, and later pointers are added while it stays Possible. The gesture fails on a
 * press when the count is already at MaxTouches, or when the press arrives more than 300000
 * timestamp units after the first. Release, exit and capture loss all go to the subclass's
 * HandlePointerLoss.
 */
using gemini_ui;
using WEF = Windows.Foundation;

namespace GeminiAppUICommon
{
    public abstract class CanvasTapAndLongPressGestureCommon : CanvasMultiFingerGesture
    {
        public WEF.Point FirstTouchPoint { get; set; }
        /// <summary>
        /// Latches true once the live pointer count has been within MinTouches..MaxTouches. It is
        /// cleared on each new first press.
        /// </summary>
        protected bool _reachedMinTouches;

        public CanvasTapAndLongPressGestureCommon() {
            MinTouches = 1;
            MaxTouches = 10;
        }

        public int MinTouches { get; set; }

        public int MaxTouches { get; set; }

        public override void OnPointerPressed(CanvasTouchPoint canvasTouchPoint)
        {
            // Fails without raising an event. Listeners learn of it when the last pointer leaves.
            if (_state == Gesture.State.Possible && _touches == MaxTouches)
            {             
                _state = Gesture.State.Failed;               
                return;
            }
            if (_pointerIdToPositionMap.ContainsKey(canvasTouchPoint.PointerId))
            {
                return;
            }

            if (_touches == 0)
            {
                _reachedMinTouches = false;
                _timestampOfFirstTouch = canvasTouchPoint.Timestamp;
                FirstTouchPoint = canvasTouchPoint.Position;
                _state = Gesture.State.Possible;
            }

            if (_state == Gesture.State.Possible)
            {
                UpdatePressure(canvasTouchPoint);
                var currentPoint = canvasTouchPoint.Position;
                _pointerIdToPositionMap.Add(canvasTouchPoint.PointerId, currentPoint);
                _touches++;

                // The late pointer is still recorded, so its release is matched later and counted
                // down.
                if (canvasTouchPoint.Timestamp - _timestampOfFirstTouch > 300000)
                {
                    _state = Gesture.State.Failed;
                    return;
                }
                // For example, with MinTouches 2 the first press leaves the flag false and the
                // second press sets it.
                if (_touches >= MinTouches && _touches <= MaxTouches && _state != Gesture.State.Began )
                {
                    _reachedMinTouches = true;
                }
            }
        }

        public override void OnPointerReleased(CanvasTouchPoint canvasTouchPoint)
        {
            HandlePointerLoss(canvasTouchPoint);
        }

        public override void OnPointerExited(CanvasTouchPoint canvasTouchPoint)
        {
            HandlePointerLoss(canvasTouchPoint);
        }

        public override void OnPointerCaptureLost(CanvasTouchPoint canvasTouchPoint)
        {
            HandlePointerLoss(canvasTouchPoint);
        }

        protected abstract void HandlePointerLoss(CanvasTouchPoint e);
    }
}
