/*
 * Shared base for gestures that track several pointers. It keeps each pointer's last stored
 * position by id, a live touch count and the first touch's timestamp, along with distance helpers
 * and a sentinel for unset points. Tracked pointers are dropped when another gesture requests
 * exclusive touch and on reset.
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
    public abstract class CanvasMultiFingerGesture : CanvasGesture
    {    
        /// <summary>
        /// Sentinel coordinate meaning "no point yet". IsPointNull compares each coordinate against
        /// it exactly.
        /// </summary>
        protected const double kNullCheck = -999999999.0;
        protected Dictionary<uint, WEF.Point> _pointerIdToPositionMap = new Dictionary<uint, WEF.Point>();
        protected int _touches;
        protected ulong _timestampOfFirstTouch;

        protected bool IsPointNull(WEF.Point p){
            if(p.X == kNullCheck || p.Y == kNullCheck)
                return true;
            return false;
        }
        /// <summary>
        /// Returns true when the pointer is not tracked, or when its stored point carries the
        /// sentinel.
        /// </summary>
        protected bool IsCurrentPointNULL(uint pointerID)
        {
            var ret = true;
            WEF.Point currentPoint = new WEF.Point(0, 0);
            if (_pointerIdToPositionMap.TryGetValue(pointerID, out currentPoint))
            {
                ret = IsPointNull(currentPoint);
            }
            return ret;
        }

        /// <summary>
        /// Signed, not absolute: XDistance((5,0),(8,0)) is -3.
        /// </summary>
        protected double XDistance(WEF.Point p1, WEF.Point p2)
        {
            return p1.X - p2.X;
        }

        protected double YDistance(WEF.Point p1, WEF.Point p2)
        {
            return p1.Y - p2.Y;
        }

        /// <summary>
        /// Euclidean distance; (3,4) against (0,0) gives 5.
        /// </summary>
        protected double Distance(WEF.Point p1, WEF.Point p2)
        {
            var x = XDistance(p1, p2);
            var y = YDistance(p1, p2);
            return Math.Sqrt(x * x + y * y);
        }
        protected override void OnExclusiveTouchRequested(object sender)
        {
            // Only the requester keeps its pointers. Every other gesture forgets its touches
            // without changing its state or raising an event.
            if (this != sender)
            {
                _touches = 0;
                _pointerIdToPositionMap.Clear();
            }
        }
        public override void ResetState()
        {
            base.ResetState();
            _touches = 0;
            _pointerIdToPositionMap.Clear();
        }
    }
}
