using System;
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    /// <summary>
    /// Runs an action on the UI dispatcher once calls to Debounce have stopped for an interval
    /// given in seconds; each call restarts the wait.
    /// </summary>
    public class DebounceDispatcher
    {
        private readonly Action _action;
        private readonly double _interval;
        private DispatcherTimer _timer;

        public DebounceDispatcher(double interval, Action action)
        {
            _interval = interval;
            _action = action;
        }

        public void Debounce()
        {
            if (_timer == null)
            {
                _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(_interval) };
                _timer.Tick += TimerTickHandler;
            }
            _timer.Stop();
            _timer.Start();
        }

        /// <summary>
        /// Drops a pending run; a later Debounce schedules again.
        /// </summary>
        public void Cancel()
        {
            _timer?.Stop();
        }

        /// <summary>
        /// Drops a pending run and releases the timer, for when the owner goes away.
        /// </summary>
        public void CancelAndRemove()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Tick -= TimerTickHandler;
                _timer = null;
            }
        }

        private void TimerTickHandler(object sender, object e)
        {
            _timer?.Stop();
            _action();
        }
    }
}
