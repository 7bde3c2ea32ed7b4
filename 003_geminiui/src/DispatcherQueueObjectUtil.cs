/*
 * Runs f on a dispatcher queue after a delay: a one-shot ThreadPoolTimer fires on a pool thread
 * and awaits a new DispatcherQueueObject's enqueue of f at the given priority.
 */
using Microsoft.UI.Dispatching;
using System;
using Windows.System.Threading;

namespace gemini_ui
{
    public static class DispatcherQueueObjectUtil
    {
        public static void DispatchWithDelay(DispatcherQueuePriority priority, FuncToExecute f, TimeSpan delay)
        {
            ThreadPoolTimer delayTimer = ThreadPoolTimer.CreateTimer(async (source) =>
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(priority, f);
            }, delay);
        }
    }
}
