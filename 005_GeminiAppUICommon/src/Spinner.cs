/*
 * Shows a label spinner after a delay and hides it, with at most one pending show timer.
 * ShowWithDelay cancels any earlier timer and starts a new one, whose callback moves to the
 * dispatcher queue before notifying. Dismiss cancels the timer and sends the hide notification.
 */
using System;
using Windows.System.Threading;

namespace GeminiAppUICommon
{
    
    class Spinner
    {
        private ThreadPoolTimer _threadPoolTimerToShowSpinner;

        public void ShowWithDelay(float delayInSeconds)
        {
            if (_threadPoolTimerToShowSpinner != null) {
                this._threadPoolTimerToShowSpinner.Cancel();
                this._threadPoolTimerToShowSpinner = null;
            }

            // The weak reference lets the pending timer callback run without keeping this spinner
            // alive.
            var weakSpinner = new WeakReference<Spinner>(this);
            this._threadPoolTimerToShowSpinner = ThreadPoolTimer.CreateTimer(async (source) => {
                await new gemini_ui.DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () => {
                    Spinner spinner;
                    // The identity check drops a show from a timer that was replaced or cleared by
                    // Dismiss before its callback ran.
                    if (weakSpinner.TryGetTarget(out spinner) && spinner._threadPoolTimerToShowSpinner == source) {
                        gemini_ui.ViewNotifications.Notify("showLabelSpinner", true);
                    }
                    return true;
                });
            }, TimeSpan.FromSeconds(delayInSeconds));
        }

        public void Dismiss()
        {
            if (_threadPoolTimerToShowSpinner != null) { 
                this._threadPoolTimerToShowSpinner.Cancel();
                this._threadPoolTimerToShowSpinner = null;
            }

            gemini_ui.ViewNotifications.Notify("hideLabelSpinner", true);
        }
    }
}
