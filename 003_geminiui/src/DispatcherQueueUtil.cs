using Microsoft.UI.Dispatching;
using System.Threading;

namespace gemini_ui
{
    /// <summary>
    /// Holds the UI thread's dispatcher queue and managed thread id, both captured by the first
    /// call to InitializeDispatcherQueue.
    /// </summary>
    public static class DispatcherQueueUtil
    {
        private static DispatcherQueue _dispatcherQueue = null;
        private static int _uiThreadID = 0;

        /// <summary>
        /// This method will retrieve current dispatcher queue and store it, and the method is expected to be called from UI thread.
        /// </summary>
        public static void InitializeDispatcherQueue()
        {
            // Check to avoid reinitialization
            if (_dispatcherQueue == null)
            {
                // GetForCurrentThread returns null on a thread without a dispatcher queue, so
                // calling this first from a worker thread stores null and a later call will try
                // again.
                _dispatcherQueue = DispatcherQueue.GetForCurrentThread();
                // The id is 0 until initialization runs, and 0 never matches a real managed thread
                // id.
                _uiThreadID = Thread.CurrentThread.ManagedThreadId;
            }
        }

        /// <summary>
        /// This method will retrieve our stored dispatcher queue which corresponds to UI thread.
        /// </summary>
        /// <returns>Returns UI thread dispatcher queue.</returns>
        public static DispatcherQueue GetDispatcherQueue()
        {
            // Returns null until InitializeDispatcherQueue has run.
            return _dispatcherQueue;
        }

        /// <summary>
        /// This method will retrieve thread id of UI thread.
        /// </summary>
        /// <returns>Returns thread id of UI thread</returns>
        public static int GetUIThreadID()
        {
            return _uiThreadID;
        }
    }
}
