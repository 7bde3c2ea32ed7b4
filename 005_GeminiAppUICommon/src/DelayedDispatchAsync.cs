/*
 * Delays an action on the UI dispatcher by a fixed number of seconds. A DispatcherTimer fires once
 * per start, because the tick handler stops the timer before it invokes the action. DispatchAsync
 * starts the wait only if no wait is pending. DelayedDispatchGesturesAsync restarts a pending
 * wait, so the action runs one interval after the most recent call. Cancel drops the timer, and
 * the next call builds a new one.
 */
using System;

namespace GeminiAppUICommon
{
    using Microsoft.UI.Xaml;
    public class DelayedDispatchAsync
    {
        private readonly Action _action;
        /// <summary>
        /// Interval in seconds, as passed to TimeSpan.FromSeconds. For example, 0.5 gives a 500 ms
        /// delay.
        /// </summary>
        private readonly double _interval;
        private DispatcherTimer _timer;

        public DelayedDispatchAsync(double interval, Action action)
        {
            _interval = interval;
            _action = action;
            SetupTimer();
        }

        /// <summary>
        /// A call made while the timer is already running does not push the deadline back.
        /// </summary>
        public void DispatchAsync()
        {
            if (_timer == null)
            {
                SetupTimer();
            }
            if (!_timer.IsEnabled)
            {
                _timer.Start();
            }
        }

        public void DelayedDispatchGesturesAsync()
        {
            if (_timer == null)
            {
                SetupTimer();
                return;
            }
            if (!_timer.IsEnabled)
            {
                _timer.Start();
                return;
            }
            // Stopping and then starting resets the countdown, which debounces a burst of calls
            // into one action.
            _timer.Stop();
            _timer.Start();
        }

        public void Cancel()
        {
            if (_timer != null)
            {
                if (_timer.IsEnabled)
                {
                    _timer.Stop();
                }
                // Removing the handler through the same method group matches the delegate added in
                // SetupTimer.
                _timer.Tick -= (TimerTickHandler);
                _timer = null;
            }
        }

        private void SetupTimer()
        {
            _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(_interval) };
            _timer.Tick += (TimerTickHandler);
        }

        void TimerTickHandler(object tick_sender, object e)
        {
            // Ticks that arrive after Stop are skipped. Stopping before _action runs lets the
            // action start the timer again if needed.
            if (_timer.IsEnabled)
            {
                ((DispatcherTimer)tick_sender).Stop();
                _action();
            }
        }
    }
}
