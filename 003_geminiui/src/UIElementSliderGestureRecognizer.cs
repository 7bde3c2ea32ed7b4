/*
 * Feeds the pointer events of one FrameworkElement into a GestureRecognizer and passes its tap,
 * hold-start and pan manipulation events on through OnManipulatedEvent, each tagged with the
 * tracked pointer id. The constructor wires the element to the recognizer and the recognizer to
 * this class, and Release undoes both, then nulls the recognizer and element that the pointer
 * handlers reach through ?. operators. A press captures the pointer so moves and the release still
 * arrive when it leaves the element, and a release or cancel drops the capture. Exceptions in the
 * pointer handlers are caught and only logged.
 */
using System;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Windows.Foundation;

#nullable enable

namespace gemini_ui
{
    public sealed class UIElementSliderGestureRecognizer
    {
        /// <summary>
        /// Keeps the routed-event subscriptions made in the constructor so Release can remove them
        /// all in one call.
        /// </summary>
        PointerEventContainer _eventContainer = new PointerEventContainer();

        GestureRecognizer? _recognizer;
        FrameworkElement? _element;

        /// <summary>
        /// Holds 0 when no pointer is tracked, otherwise the id of the first pointer pressed while
        /// none was tracked.
        /// </summary>
        uint _pointerId;

        public event OnManipulatedHandler? OnManipulatedEvent;
        public event UIElementPointerPressedHandler? OnUIElementPointerPressed;
        public event UIElementPointerReleaseHandler? OnUIElementPointerReleased;

        public UIElementSliderGestureRecognizer(FrameworkElement element)
        {
            // Only X and Y translation is enabled, so no rotation or scale manipulation is
            // recognized. Turning off gesture feedback suppresses the system's visual feedback.
            _recognizer = new GestureRecognizer() { GestureSettings = GestureSettings.Tap | GestureSettings.Hold | GestureSettings.HoldWithMouse | GestureSettings.ManipulationTranslateX | GestureSettings.ManipulationTranslateY, ShowGestureFeedback = false };
            _element = element;


            // Only press, move, release and cancel are subscribed. A lost capture is not handled
            // here.
            _eventContainer.AddEvent(_element, UIElement.PointerPressedEvent, OnPointerPressed, true);
            _eventContainer.AddEvent(_element, UIElement.PointerMovedEvent, OnPointerMoved, true);
            _eventContainer.AddEvent(_element, UIElement.PointerReleasedEvent, OnPointerReleased, true);
            _eventContainer.AddEvent(_element, UIElement.PointerCanceledEvent, OnPointerCanceled, true);

            _recognizer.ManipulationStarted += OnManipulationStarted;
            _recognizer.ManipulationUpdated += OnManipulationUpdated;
            _recognizer.ManipulationCompleted += OnManipulationCompleted;
            _recognizer.Holding += OnHolding;
            _recognizer.Tapped += OnTapped;
        }

        public void Release()
        {
            _eventContainer.RemoveAllEvents();

            _recognizer.ManipulationStarted -= OnManipulationStarted;
            _recognizer.ManipulationUpdated -= OnManipulationUpdated;
            _recognizer.ManipulationCompleted -= OnManipulationCompleted;
            _recognizer.Holding -= OnHolding;
            _recognizer.Tapped -= OnTapped;

            _recognizer = null;
            _element = null;
        }

        public uint GetPointerId()
        {
            return _pointerId;
        }

        void OnPointerPressed(object sender, PointerRoutedEventArgs args)
        {
            try
            {
                // Example: pointer 3 presses and is stored. Pointer 5 then presses and leaves it
                // at 3. Releasing 5 keeps 3, and releasing 3 resets it to 0.
                if (0 == _pointerId)
                    _pointerId = args.Pointer.PointerId;

                // Points are taken relative to _element, so recognizer positions are in the
                // element's coordinates.
                _element?.CapturePointer(args.Pointer);
                _recognizer?.ProcessDownEvent(args.GetCurrentPoint(_element));
                OnUIElementPointerPressed?.Invoke();
            }
            catch (Exception e)
            {
                LogUtil.Debug(e.Message);
            }
        }
        void OnPointerMoved(object sender, PointerRoutedEventArgs args)
        {
            try
            {
                // The intermediate points include the positions gathered since the last move, so
                // the recognizer gets the whole path and not only the latest point.
                _recognizer?.ProcessMoveEvents(args.GetIntermediatePoints(_element));
            }
            catch (Exception e)
            {
                LogUtil.Debug(e.Message);
            }
        }
        void OnPointerReleased(object sender, PointerRoutedEventArgs args)
        {
            try
            {
                // The id is cleared only at the end, so any recognizer events raised while the up
                // event is processed still carry the tracked id.
                _recognizer?.ProcessUpEvent(args.GetCurrentPoint(_element));
                _element?.ReleasePointerCapture(args.Pointer); // release the pointer when it's up..
                OnUIElementPointerReleased?.Invoke();
                if (args.Pointer.PointerId == _pointerId)
                    _pointerId = 0;
            }
            catch (Exception e)
            {
                LogUtil.Debug(e.Message);
            }
        }
        void OnPointerCanceled(object sender, PointerRoutedEventArgs args)
        {
            try
            {
                // A cancel ends any gesture in progress without an up point. Unlike a release, it
                // does not raise OnUIElementPointerReleased.
                _recognizer?.CompleteGesture();
                _element?.ReleasePointerCapture(args.Pointer); // release the pointer when it's up..
                if (args.Pointer.PointerId == _pointerId)
                    _pointerId = 0;
            }
            catch (Exception e)
            {
                LogUtil.Debug(e.Message);
            }
        }

        void OnTapped(GestureRecognizer sender, TappedEventArgs args)
        {
            // Tap and hold pass an empty Point instead of a position, and only the pan events
            // carry e.Position.
            OnManipulatedEvent?.Invoke(sender, GestureEvent.Tapped, new Point(), _pointerId);
        }

        void OnHolding(GestureRecognizer sender, HoldingEventArgs args)
        {
            // Only the start of a hold is forwarded, so a hold that completes or is cancelled
            // raises nothing.
            if (args.HoldingState == HoldingState.Started)
                OnManipulatedEvent?.Invoke(sender, GestureEvent.Holding, new Point(), _pointerId);
        }
        void OnManipulationStarted(object sender, ManipulationStartedEventArgs e)
        {
            OnManipulatedEvent?.Invoke(sender, GestureEvent.PanStarted, e.Position, _pointerId);
        }

        void OnManipulationUpdated(object sender, ManipulationUpdatedEventArgs e)
        {
            OnManipulatedEvent?.Invoke(sender, GestureEvent.PanUpdated, e.Position, _pointerId);
        }

        /// <summary>
        /// The recognizer raises this on the up event or on CompleteGesture from a cancel, so every
        /// pan that starts gets a matching end event.
        /// </summary>
        void OnManipulationCompleted(object sender, ManipulationCompletedEventArgs e)
        {
            OnManipulatedEvent?.Invoke(sender, GestureEvent.PanCompeted, e.Position, _pointerId);
        }
    }
}
