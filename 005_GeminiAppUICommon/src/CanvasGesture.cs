/*
 * Base for canvas gesture recognizers. Subclasses receive pointer pressed, moved, released, exited
 * and capture-lost calls, advance a Gesture.State, and raise GestureEvent with themselves as the
 * argument. RequiresFailureOf lets a gesture wait on others, and IsBlocked then reports whether
 * any registered gesture that is still alive is active. Attach subscribes to the exclusive-touch
 * notification. Detach undoes that, drops every event handler and clears the blocker list, so it
 * closes the gesture's use.
 */
using gemini_ui;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

using System;
using System.Collections.Generic;

namespace GeminiAppUICommon
{
    public abstract class CanvasGesture
    {
        public delegate void GestureEventHandler(CanvasGesture canvasGesture);
        public event GestureEventHandler GestureEvent;
        /// <summary>
        /// Holds weak references, so a blocker that has been garbage-collected stops blocking
        /// instead of being kept alive by this list.
        /// </summary>
        protected List<WeakReference<CanvasGesture> > _blockers;


        /// <summary>
        /// This is PointerId in uint 
        /// </summary>
        public uint PointerId { get; set; }
        protected Gesture.State _state;
        public Gesture.State CurrentState { get { return _state; } }
        protected Gesture.InputDeviceType _inputDeviceType;
        public Gesture.InputDeviceType DeviceType { get { return _inputDeviceType; } }
        /// <summary>
        /// Stays 0.5 until UpdatePressure runs. After that it is the reported pressure for a pen
        /// and 1.0 for any other device.
        /// </summary>
        protected double _pressure = 0.5;
        public double Pressure { get { return _pressure; } }
        protected ulong _currentTimeStamp;
        public ulong CurrentTimeStamp { get { return _currentTimeStamp; } }

        /// <summary>
        /// Notification key passed to ViewNotifications. OnExclusiveTouchRequested runs when it is
        /// posted.
        /// </summary>
        protected const string kRequestExclusiveTouch = "REQUEST_EXCLUSIVE_TOUCH";
        
        public CanvasGesture()
        {
            _blockers = new List<WeakReference<CanvasGesture>>();
        }

        public virtual void Attach()
        {
            ViewNotifications.Subscribe(kRequestExclusiveTouch, 
                new System.Action<object>(this.OnExclusiveTouchRequested));
        }


        public virtual void Detach()
        {
            if (GestureEvent != null)
            {
                // GetInvocationList returns an array snapshot, so removing handlers from the event
                // inside the loop does not disturb the iteration.
                foreach (var d in GestureEvent.GetInvocationList())
                    GestureEvent -= (GestureEventHandler)d;
            }
            _blockers.Clear();

            ViewNotifications.UnSubscribe(kRequestExclusiveTouch,
                   new System.Action<object>(this.OnExclusiveTouchRequested));
        }


        public abstract void OnPointerPressed(CanvasTouchPoint canvasTouchPoint);
        public abstract void OnPointerMoved(CanvasTouchPoint canvasTouchPoint);
        public abstract void OnPointerReleased(CanvasTouchPoint canvasTouchPoint);
        public abstract void OnPointerExited(CanvasTouchPoint canvasTouchPoint);
        public abstract void OnPointerCaptureLost(CanvasTouchPoint canvasTouchPoint);
        protected abstract void OnExclusiveTouchRequested(object sender);
        

        /// <summary>
        /// Null is ignored. The same gesture can be added more than once; a duplicate only repeats
        /// the check in IsBlocked.
        /// </summary>
        public void RequiresFailureOf(CanvasGesture canvasGesture)
        {
            if (canvasGesture != null)
                _blockers.Add(new WeakReference<CanvasGesture>(canvasGesture));
        }
       
        private bool IsActive()
        {
            if (_state == Gesture.State.Possible || _state == Gesture.State.Began || _state == Gesture.State.Changed)
                return true;
            return false;
        }

        /// <summary>
        /// Returns true at the first live blocker found in Possible, Began or Changed. Null
        /// entries, collected targets and blockers in any other state are skipped, so an empty list
        /// never blocks.
        /// </summary>
        protected bool IsBlocked()
        {
            bool ret = false;
            foreach (var blockedGesture in _blockers)
            {
                if (blockedGesture != null)
                {
                    CanvasGesture blockedTarget;
                    if (blockedGesture.TryGetTarget(out blockedTarget))
                    {
                        if (blockedTarget.IsActive())
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }
            return ret;
        }

        protected void RaiseGestureEvent()
        {
            GestureEvent?.Invoke(this);
        }

        /// <summary>
        /// Also records the pointer id and maps the device type. Pen becomes Stylus with its
        /// reported pressure; Mouse becomes Mouse and anything else Finger, both at pressure 1.0.
        /// For example, a pen point at 0.3 gives Pressure 0.3, and a touch point gives 1.0.
        /// </summary>
        protected void UpdatePressure(CanvasTouchPoint currentPoint)
        {
            PointerId = currentPoint.PointerId;
            if (currentPoint.PointerDeviceType == Microsoft.UI.Input.PointerDeviceType.Pen)
            {
                _pressure = currentPoint.Pressure;
                _inputDeviceType = Gesture.InputDeviceType.Stylus;
            }
            else
            {
                _pressure = 1.0;
                if (currentPoint.PointerDeviceType == Microsoft.UI.Input.PointerDeviceType.Mouse)
                    _inputDeviceType = Gesture.InputDeviceType.Mouse;
                else
                    _inputDeviceType = Gesture.InputDeviceType.Finger;
            }
        }

        /// <summary>
        /// Only forces Ended, which makes the gesture inactive so it no longer blocks others.
        /// Subclasses extend this to clear their own tracking.
        /// </summary>
        public virtual void ResetState()
        {            
            _state = Gesture.State.Ended;
        }
    }
}
