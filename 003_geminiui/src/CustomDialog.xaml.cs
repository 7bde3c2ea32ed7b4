/*
 * A ContentDialog styled from its own resources that can show itself after a delay. The delayed
 * show is skipped if shouldDisplayAfterDelay is false when the timer fires.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using Windows.System.Threading;
using Windows.UI.Core;
using WinRT;

namespace gemini_ui
{
    public sealed partial class CustomDialog : ContentDialog
    {
        public bool shouldDisplayAfterDelay { get; set; }

        public CustomDialog()
        {
            InitializeComponent();
            Style = (Style)Resources["CustomDialogContainer"];
            shouldDisplayAfterDelay = true;
        }

        public void ShowCustomDialogAfterDelay(int timeInSeconds)
        {
            // The weak reference keeps the pending timer from holding the dialog alive; if the
            // dialog has been collected, nothing is shown.
            var weakCustomDialog = new WeakReference<CustomDialog>(this);
            var dispatchedHandler = new DispatchedHandler(async () =>
            {
                // The flag is read when the timer fires, not when it is scheduled, so clearing it
                // during the delay cancels the show.
                if (weakCustomDialog.TryGetTarget(out CustomDialog customDialog) && customDialog.shouldDisplayAfterDelay)
                {
                    await customDialog.ShowAsync();
                }
            });

            var timeSpan = TimeSpan.FromSeconds(timeInSeconds);
            // The timer callback runs on a thread-pool thread, so it queues the show on the
            // dispatcher queue instead of calling ShowAsync directly.
            ThreadPoolTimer.CreateTimer(async (source) =>
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(
                    DispatcherQueuePriority.Normal, () =>
                    {
                        dispatchedHandler();
                        return true;
                    });
            }, timeSpan);
        }
    }
}
