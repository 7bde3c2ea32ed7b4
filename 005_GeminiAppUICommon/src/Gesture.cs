/*
 * Base for gestures. It holds the recognition state, input device type, pressure and timestamp
 * that subclasses update, and RaiseGestureEvent notifies GestureEvent subscribers. AttachToView
 * wires the five pointer handlers to a host element kept by weak reference. DetachFromView unwires
 * them, removes every GestureEvent subscriber and clears every blocker. Because AttachToView calls
 * DetachFromView first, event subscriptions and RequiresFailureOf calls must come after attaching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;


namespace GeminiAppUICommon;

/// <summary>
/// Gestures recognition base class
/// </summary>
public abstract class Gesture
{
    public delegate void GestureEventHandler(Gesture gesture);
    public event GestureEventHandler GestureEvent;
    /// <summary>
    /// A weak reference, so the gesture does not keep its host element alive.
    /// </summary>
    protected WeakReference<FrameworkElement> _hostView;
    protected List<WeakReference<Gesture>> _blockers;
    public State CurrentState => _state;
    public InputDeviceType DeviceType => _inputDeviceType;
    protected State _state;
    protected InputDeviceType _inputDeviceType;


    public enum InputDeviceType
    {
        Finger,
        Stylus,
        Mouse
    }
    public enum State
    {
        Possible,
        Began,
        Changed,
        Failed,
        Cancelled,
        Ended
    }

    public double Pressure => _pressure;
    public ulong CurrentTimeStamp => _currentTimeStamp;

    protected ulong _currentTimeStamp = 0;
    /// <summary>
    /// Stays at 0.5 until UpdatePressure first runs. After that it is the pen pressure, or 1 for
    /// any other device.
    /// </summary>
    protected double _pressure = 0.5;

    protected Gesture()
    {
        _blockers = new List<WeakReference<Gesture>>();
    }

    protected abstract void OnPointerPressed(object sender, PointerRoutedEventArgs e);
    protected abstract void OnPointerMoved(object sender, PointerRoutedEventArgs e);
    protected abstract void OnPointerReleased(object sender, PointerRoutedEventArgs e);
    protected abstract void OnPointerCancelled(object sender, PointerRoutedEventArgs e);
    protected abstract void OnPointerCaptureLost(object sender, PointerRoutedEventArgs e);

    /// <summary>
    /// Returns false and changes nothing for a null host. Otherwise the previous host, subscribers
    /// and blockers are dropped before the new host is wired.
    /// </summary>
    public virtual bool AttachToView(FrameworkElement hostView)
    {
        var retVal = false;
        if (hostView != null)
        {
            DetachFromView();

            // subscribe to host view gesture events 
            hostView.PointerPressed += OnPointerPressed;
            hostView.PointerMoved += OnPointerMoved;
            hostView.PointerReleased += OnPointerReleased;
            hostView.PointerCanceled += OnPointerCancelled;
            hostView.PointerCaptureLost += OnPointerCaptureLost;

            _hostView = new WeakReference<FrameworkElement>(hostView);

            retVal = true;
        }

        return retVal;
    }

    public virtual void DetachFromView()
    {
        if (_hostView != null && _hostView.TryGetTarget(out var hostView))
        {
            // unsubscribe from current view gesture events
            hostView.PointerPressed -= OnPointerPressed;
            hostView.PointerMoved -= OnPointerMoved;
            hostView.PointerReleased -= OnPointerReleased;
            hostView.PointerCanceled -= OnPointerCancelled;
            hostView.PointerCaptureLost -= OnPointerCaptureLost;
        }

        if (GestureEvent != null)
        {
            // Removing each delegate in the invocation list leaves GestureEvent null, so
            // RaiseGestureEvent does nothing until someone subscribes again.
            foreach (var eventHandler in GestureEvent.GetInvocationList())
            {
                GestureEvent -= (GestureEventHandler)eventHandler;
            }
        }

        _hostView = null;
        _blockers.Clear();
    }

    /// <summary>
    /// Defines requirement of failure for <paramref name="gesture"/> when this gesture could possibly recognize.
    /// E.g. when <paramref name="gesture"/> is in <see cref="State.Possible"/> and this gesture also in <see cref="State.Possible"/>
    /// then this gesture will remain in this state until <paramref name="gesture"/> become <see>Failed</see> or <see>Cancelled</see>
    /// Once <paramref name="gesture"/> has begun, this gesture stays blocked until it ends
    /// </summary>
    /// <param name="gesture">Gesture to wait for failure</param>
    public void RequiresFailureOf(Gesture gesture)
    {
        if (gesture != null)
        {
            _blockers.Add(new WeakReference<Gesture>(gesture));
        }
    }

    /// <summary>
    /// Possible, Began and Changed count as active. Failed, Cancelled and Ended free any gesture
    /// that waits on this one.
    /// </summary>
    private bool IsActive()
    {
        return _state == State.Possible || _state == State.Began || _state == State.Changed;
    }

    protected bool IsBlocked()
    {
        var blocked = false;

        // Blocked while any blocker is still alive and active. Blockers that have been
        // garbage-collected or are null are skipped.
        foreach (var block in _blockers)
        {
            if (block != null && block.TryGetTarget(out var gesture) && gesture.IsActive())
            {
                blocked = true;
                break;
            }
        }

        return blocked;
    }

    protected void RaiseGestureEvent()
    {
        GestureEvent?.Invoke(this);
    }

    /// <summary>
    /// Pen input reads the pointer's reported pressure and marks the device as Stylus. Mouse and
    /// touch use a fixed pressure of 1 and record their own type.
    /// </summary>
    protected void UpdatePressure(PointerPoint currentPoint)
    {
        if (currentPoint.PointerDeviceType == PointerDeviceType.Pen)
        {
            _pressure = currentPoint.Properties.Pressure;
            _inputDeviceType = InputDeviceType.Stylus;
        }
        else
        {
            _pressure = 1;
            if (currentPoint.PointerDeviceType == PointerDeviceType.Mouse)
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
