using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;

namespace gemini_ui
{
    /// <summary>
    /// Base for pointer gestures attached to a single host view. Subclasses handle the pointer
    /// events and report changes through GestureEvent; a gesture can be held back until the
    /// gestures it depends on stop being active.
    /// </summary>
    public abstract class Gesture
    {
        /// <summary>
        /// Describes the various states of a single <see cref="Gesture"/> object.
        /// </summary>
        public enum State
        {
            /// <summary>
            /// The gesture is initialized but not active.
            /// </summary>
            Possible,
            /// <summary>
            /// The gesture is considered to have just started, typically on the user's first touch down.
            /// </summary>
            Began,
            /// <summary>
            /// The gesture is active and recognized.
            /// </summary>
            Changed,
            /// <summary>
            /// The gesture is deemed to have failed, and is no longer being tracked (though it is still attached to the UI).
            /// </summary>
            Failed,
            /// <summary>
            /// The gesture is canceled, and no longer being tracked.
            /// </summary>
            Cancelled,
            /// <summary>
            /// The gesture has completed normally.
            /// </summary>
            Ended,
        };

        /// <summary>
        /// Suppoted input device types used with this app.
        /// </summary>
        public enum InputDeviceType
        {
            Finger,
            Stylus,
            Mouse,
        }
        public delegate void GestureEventHandler(Gesture gesture);

        /// <summary>
        /// Held weakly so the gesture does not keep its host view alive; DetachFromView skips
        /// unsubscribing if the view has already been collected.
        /// </summary>
        protected WeakReference<FrameworkElement> _hostView = null;
        protected List<WeakReference<Gesture>> _blockers;
        protected State _state = Gesture.State.Possible;
        /// <summary>
        /// Starts at 0.5 until the first UpdatePressure call; after that it is the pen pressure, or
        /// 1.0 for mouse and touch.
        /// </summary>
        protected double _pressure = 0.5;
        protected InputDeviceType _inputDeviceType;
        protected ulong _currentTimeStamp;

        protected Gesture()
        {
            _blockers = new List<WeakReference<Gesture>>();
        }
        public State CurrentState { get { return _state; } }
        public InputDeviceType DeviceType { get { return _inputDeviceType; } }
        public double Pressure { get { return _pressure; } }
        public ulong CurrentTimeStamp { get { return _currentTimeStamp; } }

        public event GestureEventHandler GestureEvent;

        /// <summary>
        /// Detaches first, so calling this twice never leaves pointer handlers on two views.
        /// Returns false and leaves the current attachment alone when hostView is null.
        /// </summary>
        public virtual bool AttachToView(FrameworkElement hostView)
        {
            bool ok = false;

            if (hostView != null)
            {
                DetachFromView();
                hostView.PointerPressed += OnPointerPressed;
                hostView.PointerMoved += OnPointerMoved;
                hostView.PointerReleased += OnPointerReleased;
                hostView.PointerCanceled += OnPointerCancelled;
                hostView.PointerCaptureLost += OnPointerCaptureLost;

                _hostView = new WeakReference<FrameworkElement>(hostView);
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Also drops every GestureEvent subscriber and every failure requirement, so a gesture
        /// reattached later starts with no listeners or blockers.
        /// </summary>
        public virtual void DetachFromView()
        {

            FrameworkElement hostView = null;
            if (null != _hostView && _hostView.TryGetTarget(out hostView))
            {
                hostView.PointerPressed -= OnPointerPressed;
                hostView.PointerMoved -= OnPointerMoved;
                hostView.PointerReleased -= OnPointerReleased;
                hostView.PointerCanceled -= OnPointerCancelled;
                hostView.PointerCaptureLost -= OnPointerCaptureLost;
            }
            // Remove all handlers on this object.
            if (GestureEvent != null)
            {
                // GetInvocationList returns a copy, so removing handlers inside the loop is
                // allowed.
                foreach (GestureEventHandler handler in GestureEvent.GetInvocationList())
                {
                    GestureEvent -= handler;
                }
            }
            _hostView = null;
            _blockers.Clear();
        }

        protected abstract void OnPointerPressed(object sender, PointerRoutedEventArgs e);
        protected abstract void OnPointerMoved(object sender, PointerRoutedEventArgs e);
        protected abstract void OnPointerReleased(object sender, PointerRoutedEventArgs e);
        protected abstract void OnPointerCancelled(object sender, PointerRoutedEventArgs e);
        protected abstract void OnPointerCaptureLost(object sender, PointerRoutedEventArgs e);

        /// <summary>
        /// Adds a gesture that must stop being active before this one proceeds. Null is ignored,
        /// duplicates are kept, and the blocker is held weakly, so a collected blocker stops
        /// blocking.
        /// </summary>
        public void RequiresFailureOf(Gesture gesture)
        {
            if (null != gesture)
            {
                _blockers.Add(new WeakReference<Gesture>(gesture));
            }
        }
        /// <summary>
        /// Possible counts as active, so a blocker that is attached but idle still blocks until it
        /// reaches Failed, Cancelled or Ended.
        /// </summary>
        private bool IsActive() { return (_state == State.Possible || _state == State.Began || _state == State.Changed); }

        /// <summary>
        /// True if any live blocker is active; an empty list or all-collected blockers give false.
        /// </summary>
        protected bool IsBlocked()
        {
            bool blockerIsActive = false;
            foreach (WeakReference<Gesture> weakblocker in _blockers)
            {
                Gesture blocker;
                if (null != weakblocker && weakblocker.TryGetTarget(out blocker))
                {
                    if (blocker.IsActive())
                    {
                        blockerIsActive = true;
                        break;
                    }
                }
            }
            return blockerIsActive;
        }
        protected void RaiseGestureEvent()
        {
            if (null != GestureEvent)
            {
                GestureEvent(this);
            }
        }
        /// <summary>
        /// Track the pressure of the current point.
        /// </summary>
        /// <param name="currentPoint">The current point.</param>
        protected void UpdatePressure(PointerPoint currentPoint)
        {
            // Also track stylus input.
            if (PointerDeviceType.Pen == currentPoint.PointerDeviceType)
            {
                _pressure = currentPoint.Properties.Pressure;
                _inputDeviceType = InputDeviceType.Stylus;
            }
            else
            {
                _pressure = 1.0f;
                if (PointerDeviceType.Mouse == currentPoint.PointerDeviceType)
                {
                    _inputDeviceType = InputDeviceType.Mouse;
                }
                else
                {
                    _inputDeviceType = InputDeviceType.Finger;
                }
            }
        }
    }
}
