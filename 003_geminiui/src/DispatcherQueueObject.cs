using Microsoft.UI.Dispatching;
using System;
using System.Threading.Tasks;
using Windows.Foundation;

namespace gemini_ui
{
    // Use an instance of this class to dispatch a delegate to the UI thread
    public sealed class DispatcherQueueObject
    {
        /// <summary>
        /// Each enqueue replaces this, so the object tracks only its latest request.
        /// </summary>
        private TaskCompletionSource<bool> _taskCompletionSource;
        private bool _isCancelled = false;
        private readonly object _lock = new object();

        // Add an Action to the dispatcher queue.
        // The method returns an IAsyncAction which can be awaited
        public IAsyncAction EnqueueInDispatcherQueue(DispatcherQueuePriority priority, FuncToExecute f)
        {
            _taskCompletionSource = new TaskCompletionSource<bool>();

            DispatcherQueueHandler handler = new DispatcherQueueHandler(() =>
            {
                lock (_lock)
                {
                    // After SetCancelled the delegate is not run and the returned action is
                    // cancelled.
                    if (_isCancelled)
                    {
                        _taskCompletionSource.TrySetCanceled();
                        return;
                    }
                }
                try
                {
                    _taskCompletionSource.TrySetResult(f());
                }
                catch (Exception ex)
                {
                    // A throwing delegate is logged and its action is faulted with the exception.
                    LogUtil.LogException(ErrorCodes.RunOnCoreApplicationDispatcherError, ex.Message);
                    _taskCompletionSource.TrySetException(ex);
                }
            });
            // Whether TryEnqueue succeeded is not checked; if it fails, the returned action never
            // completes.
            DispatcherQueueUtil.GetDispatcherQueue().TryEnqueue(priority, handler);

            return _taskCompletionSource.Task.AsAsyncAction();
        }

        // Stops queued delegates from running.
        // (It has no effect on delegates already running.)
        public void SetCancelled()
        {
            lock (_lock)
            {
                _isCancelled = true;
            }
        }
    }

}
