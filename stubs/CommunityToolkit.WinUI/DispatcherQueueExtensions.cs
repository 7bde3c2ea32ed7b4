// Stand-in for CommunityToolkit.WinUI's DispatcherQueueExtensions (the toolkit is not served here):
// runs an action on a DispatcherQueue and hands back a task that ends when the action has run.
// See README.md, "Stand-ins".
using System;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;

namespace CommunityToolkit.WinUI
{
    public static class DispatcherQueueExtensions
    {
        /// <summary>Runs the action at once on the queue's own thread, else queues it; the task
        /// carries the action's exception, or fails when the queue refuses the work.</summary>
        public static Task EnqueueAsync(this DispatcherQueue dispatcher, Action function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
        {
            if (dispatcher.HasThreadAccess)
            {
                try
                {
                    function();
                    return Task.CompletedTask;
                }
                catch (Exception e)
                {
                    return Task.FromException(e);
                }
            }

            var taskCompletionSource = new TaskCompletionSource<object>();
            if (!dispatcher.TryEnqueue(priority, () =>
            {
                try
                {
                    function();
                    taskCompletionSource.SetResult(null);
                }
                catch (Exception e)
                {
                    taskCompletionSource.SetException(e);
                }
            }))
            {
                taskCompletionSource.SetException(new InvalidOperationException("The DispatcherQueue refused the work."));
            }
            return taskCompletionSource.Task;
        }
    }
}
