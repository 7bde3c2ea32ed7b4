/*
 * Collects static helpers for a single-window WinUI app: window and page sizes, coordinate
 * conversion between page and window content, thread switching, app exit, and scheduled garbage
 * collection. RootElement must be set before any size getter or SetRootFrame is used. SetRootFrame
 * then records the root frame's offset inside the window content. Page sizes, TitleBarHeight and
 * the page-to-host point conversions all read that stored offset.
 */
using CommunityToolkit.WinUI.UI;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System.Threading;
using WinUISplash;
using static gemini_ui.ThemeManager;

namespace gemini_ui
{
    public static class XamlUtils
    {
        static FrameworkElement? _rootFrame;
        /// <summary>
        /// Offset of the root frame inside the window content; Item1 is X and Item2 is Y.
        /// </summary>
        static (double, double) _pageCoordinates;
        /// <summary>
        /// The only periodic GC timer kept, so it can be reused or cancelled; one-shot timers are
        /// not stored.
        /// </summary>
        static ThreadPoolTimer? _threadPoolGCTimer;

        public static event ExitWin32AppHandler ExitApp;

        /* Getters */
        public static XamlRoot RootElement { set; get; }
        public static double WindowWidth { get => RootElement.Size.Width; }
        public static double WindowHeight { get => RootElement.Size.Height; }
        /// <summary>
        /// The page size is the window size less the frame offset: a 1200x800 window with the frame
        /// at (0, 32) gives a page of 1200x768.
        /// </summary>
        public static double PageWidth { get => WindowWidth - _pageCoordinates.Item1; }
        public static double PageHeight { get => WindowHeight - _pageCoordinates.Item2; }

        public static bool isAppMinimized { set; get; } = false;

        public static (double, double) WindowBounds { get => (WindowWidth, WindowHeight); }

        public static (double width, double height) PageBounds { get => (PageWidth, PageHeight); }

        public static Size WindowSize { get => new Size(width: WindowWidth, height: WindowHeight); }

        public static Size PageSize { get => new Size(width: PageWidth, height: PageHeight); }

        public static UIElement WindowContent { get => RootElement.Content; }

        public static double RasterizationScale { get => RootElement.RasterizationScale; }

        public static nint Hwnd { get; set; }

        /// <summary>
        /// The frame's Y offset is taken as the title bar height, 32 in the example above.
        /// </summary>
        public static double TitleBarHeight { get => _pageCoordinates.Item2; }

        /* Setters */
        public static void SetRootFrame(FrameworkElement rootFrame)
        {
            _rootFrame = rootFrame;
            // Maps the frame's top-left corner into the window content's space to get its offset.
            var point = _rootFrame.TransformToVisual(RootElement.Content).TransformPoint(new Point(0, 0));

            _pageCoordinates = (point.X, point.Y);
        }

        /* Point operations */
        public static GeneralTransform TransformToVisualWRTPage(this UIElement uIElement)
        {
            return uIElement.TransformToVisual(_rootFrame);
        }

        public static Point GetCoordinatesWRTPage(this UIElement uiElement, Point pt = new())
        {
            return TransformToVisualWRTPage(uiElement).TransformPoint(pt);
        }

        /// <summary>
        /// Converts a page point to window-content coordinates by adding the frame offset: (10, 10)
        /// becomes (10, 42) with offset (0, 32).
        /// </summary>
        public static void OffsetPageCoordinates(ref Point pagePoint)
        {
            pagePoint.X += _pageCoordinates.Item1;
            pagePoint.Y += _pageCoordinates.Item2;
        }

        public static IEnumerable<UIElement> FindElementsInPageCoordinates(Point intersectingPoint, UIElement subtree, bool includeAllElements)
        {
            // FindElementsInHostCoordinates expects host coordinates, so the page point is shifted
            // first.
            OffsetPageCoordinates(ref intersectingPoint);
            return VisualTreeHelper.FindElementsInHostCoordinates(intersectingPoint, subtree, includeAllElements);
        }

        public static DesktopActivator? DesktopActivator { set; get; }

        /// <summary>
        /// Resumes the awaiting method on the given dispatcher queue's thread (the UI thread's
        /// when none is given); already on that thread, it goes on at once.
        /// </summary>
        public static Task SwitchThreadUsingDispatcherAsync(DispatcherQueue dispatcherQueue = null)
        {
            dispatcherQueue ??= DispatcherQueueUtil.GetDispatcherQueue();
            if (dispatcherQueue.HasThreadAccess)
            {
                return Task.CompletedTask;
            }
            TaskCompletionSource switched = new TaskCompletionSource();
            dispatcherQueue.TryEnqueue(() => switched.SetResult());
            return switched.Task;
        }

        public static void ExitCurrentApp(uint code = 0)
        {
            ExitApp.Invoke(code);
        }

        /* GC Collector */
        public static void RunGC(int timerPeriod = 0)
        {
            DispatcherQueueObject queueObject = new();

            FuncToExecute runSecondGenGC = () =>
            {
                // Forces a full collection through generation 2, then waits for finalizers queued
                // by it.
                GC.Collect(2);
                GC.WaitForPendingFinalizers();
                return true;
            };

            // Runs one collection at once, on the calling thread, before any timer is set.
            runSecondGenGC();

            TimerElapsedHandler gcElapsed = async (source) =>
            {
                // Timer callbacks run on the thread pool; the collection is passed to queueObject
                // at Normal priority instead of running there.
                await queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, runSecondGenGC);
            };

            // A period of 0 schedules three one-shot collections at 2, 7 and 12 seconds;
            // CancelPeriodicGC cannot stop these.
            if (timerPeriod == 0)
            {
                ThreadPoolTimer.CreateTimer(gcElapsed, TimeSpan.FromSeconds(2));
                ThreadPoolTimer.CreateTimer(gcElapsed, TimeSpan.FromSeconds(7));
                ThreadPoolTimer.CreateTimer(gcElapsed, TimeSpan.FromSeconds(12));
            }
            else
            {
                if (_threadPoolGCTimer != null)
                {
                    // Calling again with the running period keeps the existing timer; a different
                    // period, say 60 after 30, cancels the old timer and starts a new one.
                    if (_threadPoolGCTimer.Period.TotalSeconds == timerPeriod)
                    {
                        return;
                    }
                    _threadPoolGCTimer.Cancel();
                }
                _threadPoolGCTimer = ThreadPoolTimer.CreatePeriodicTimer(gcElapsed, TimeSpan.FromSeconds(timerPeriod));
            }
        }

        public static void CancelPeriodicGC()
        {
            if (_threadPoolGCTimer != null)
            {
                _threadPoolGCTimer.Cancel();
                _threadPoolGCTimer = null;
            }
        }
    }
}
