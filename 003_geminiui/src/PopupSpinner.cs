/*
 * Shows a spinner popup whose content becomes visible only after a delay, and can run an operation
 * once the popup's grid has loaded. ShowSpinnerForOperation builds the dialog content and
 * OverlayGrid, and can hook a one-shot Loaded handler that queues dispatchedHandler on the
 * dispatcher. It then opens the popup and starts the opacity animation. The caller keeps the
 * returned popup and passes it to HideSpinnerForOperationsWhichBlockMainThread to close it.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Collections.Generic;

namespace gemini_ui
{
    public static class PopupSpinner
    {
        private static void ShowSpinnerAfterDelayUsingAnimation(FrameworkElement element, double timeinSec)
        {
            // In following key frames,  will stay at 0 oppacity till timeinSec-0.01 sec then show spinner in 0.01 seconds
            double startingOpacity = 0.0;
            double finalOpacity = 1.0;
            // adjusting 0.01sec between key frames so they don't get overlapped
            LinearDoubleKeyFrame linearKeyFrame = new LinearDoubleKeyFrame() { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(timeinSec-0.01)), Value = startingOpacity };
            LinearDoubleKeyFrame linearKeyFrame2 = new LinearDoubleKeyFrame() { KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(timeinSec)), Value = finalOpacity };
            List<LinearDoubleKeyFrame> keyFrameList = new List<LinearDoubleKeyFrame>() { linearKeyFrame, linearKeyFrame2 };
            var animation = AnimationExtensions.PerformKeyFrameAnimation(keyFrameList, element, "FrameworkElement.Opacity", timeinSec * 1000);
            animation.Begin();

        }

        public static AppPopup ShowSpinnerForOperation(string dialogText, double timeInSec, Windows.UI.Core.DispatchedHandler dispatchedHandler, ProgressIndicatorCancelHandler progressSpinnerCancelHandler = null)
        {

            var progressSpinnerDialogContent = new ProgressSpinnerDialogContent(progressSpinnerCancelHandler, showCancelInProgressText: false) { ProgressSpinnerText = dialogText };

            // The popup opens almost transparent; the delayed fade is applied to its PopupElement.
            var popup = new AppPopup() { XamlRoot = XamlUtils.RootElement, Opacity = 0.01 };
            var grid = new OverlayGrid(progressSpinnerDialogContent);
            RoutedEventHandler gridLoadedEventhandler = null;
            if (dispatchedHandler != null)
            {
                gridLoadedEventhandler = async (sender, e) =>
                {
                    // Detaching first makes the handler run once even if the grid loads again.
                    grid.Loaded -= gridLoadedEventhandler;
                    // dispatchedHandler is queued at Normal priority rather than run inside
                    // Loaded; the returned true is only the queued task's result.
                    var enqueueRunEventTask = new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
                    {
                        dispatchedHandler();
                        return true;
                    });
                    await enqueueRunEventTask;
                };
                grid.Loaded += gridLoadedEventhandler;
            }
            popup.Child = grid;
            popup.IsOpen = true;
            ShowSpinnerAfterDelayUsingAnimation(popup.PopupElement, timeInSec);
            return popup;
        }

        /// <summary>
        /// Passing by ref clears the caller's variable, so a second call sees null and does
        /// nothing.
        /// </summary>
        public static void HideSpinnerForOperationsWhichBlockMainThread(ref AppPopup popupSpinner)
        {
            if (popupSpinner != null)
            {
                popupSpinner.IsOpen = false;
                popupSpinner = null;
            }
        }
    }
}
