/*
 * Turns adding, removing, opening and closing of XAML elements into awaitable tasks that finish
 * when the matching lifecycle event fires. Each method attaches a handler that completes a
 * TaskCompletionSource, makes the change, awaits the task and detaches the handler in a finally
 * block. The task result is the element or popup itself. If the event never fires, the task never
 * completes.
 */
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Microsoft.UI.Xaml.Controls.Primitives
{
    internal static class PopupExtensions
    {
        public static async Task<FrameworkElement> AddAsync(this UIElementCollection @this, FrameworkElement content)
        {
            TaskCompletionSource<FrameworkElement> completitionSource = new TaskCompletionSource<FrameworkElement>();
            // The handler is attached before Add, so a Loaded event raised while the element is
            // being added still completes the task.
            RoutedEventHandler eventHandler = (_, _) => completitionSource.SetResult(content);
            content.Loaded += eventHandler;
            try
            {
                @this.Add(content);
                return await completitionSource.Task;
            }
            finally
            {
                // Detaching stops a later reload from calling SetResult again on a source that
                // already holds a result, which would throw.
                content.Loaded -= eventHandler;
            }
        }

        public static async Task<FrameworkElement> RemoveAsync(this UIElementCollection @this, FrameworkElement content)
        {
            TaskCompletionSource<FrameworkElement> completitionSource = new TaskCompletionSource<FrameworkElement>();
            RoutedEventHandler eventHandler = (_, _) => completitionSource.SetResult(content);
            // Unloaded is subscribed before Remove so the event cannot fire before the handler
            // exists.
            content.Unloaded += eventHandler;
            try
            {
                @this.Remove(content);
                return await completitionSource.Task;
            }
            finally
            {
                content.Unloaded -= eventHandler;
            }
        }

        public static async Task<FrameworkElement> OpenAsync(this Popup @this)
        {
            TaskCompletionSource<FrameworkElement> completitionSource = new TaskCompletionSource<FrameworkElement>();
            RoutedEventHandler eventHandler = (_, _) => completitionSource.SetResult(@this);
            @this.Loaded += eventHandler;
            try
            {
                // Setting IsOpen is what raises Loaded on the popup, so the handler is attached
                // first.
                @this.IsOpen = true;
                return await completitionSource.Task;
            }
            finally
            {
                @this.Loaded -= eventHandler;
            }
        }

        public static async Task<FrameworkElement> CloseAsync(this Popup @this)
        {
            TaskCompletionSource<FrameworkElement> completitionSource = new TaskCompletionSource<FrameworkElement>();
            RoutedEventHandler unloadEventHandler = (_, _) => completitionSource.SetResult(@this);
            @this.Unloaded += unloadEventHandler;

            TaskCompletionSource<FrameworkElement> closedCompletitionSource = new TaskCompletionSource<FrameworkElement>();
            global::System.EventHandler<object> eventHandler = (_, _) => closedCompletitionSource.SetResult(@this);
            // Two sources are used because closing may raise Unloaded, Closed or both, and either
            // one counts as done.
            @this.Closed += eventHandler;

            try
            {
                @this.IsOpen = false;
                // Waits for whichever event comes first; the other task stays pending, its handler
                // is removed in finally, and the popup is returned directly rather than the
                // awaited result.
                await Task.WhenAny(completitionSource.Task, closedCompletitionSource.Task);
                return @this;
            }
            finally
            {
                @this.Closed -= eventHandler;
                @this.Unloaded -= unloadEventHandler;
            }
        }
    }
}
