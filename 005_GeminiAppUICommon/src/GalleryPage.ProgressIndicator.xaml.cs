/*
 * Sends a document-operation progress value to the progress dialog by queuing a delegate through
 * DispatcherQueueObject instead of touching the control from the calling thread. All four
 * UpdateProgressIndicator variants run the same delegate body. It halves the incoming progress,
 * keeps it no lower than the value already shown, caps it at 0.5, stores it in _currentProgress
 * and writes it to the dialog's ProgressBarDialogContent. The variants differ only in queue
 * priority (the first uses High, the rest Normal) and in whether exceptions are caught and logged.
 * Two small enums for gallery navigation and version comparison sit alongside them.
 */
using System;
using Microsoft.UI.Xaml.Controls;
using gemini_ui;

namespace GeminiAppUICommon
{
    public sealed partial class GalleryPage : Page, IAppSettingsDelegate
    {
        public enum NavigateGalleryOnLoadType
        {
            None,
            Tour,
            Tutorials
        }

        /// <summary>
        /// Same and Later take 0 and 1 implicitly, so the three members map to -1, 0 and 1.
        /// </summary>
        public enum VersionTime
        {
            Earlier = -1,
            Same,
            Later
        }

        /// <summary>
        /// Because it is async void, control returns to the caller at the first await, so callers
        /// cannot wait for the update. Exceptions that surface while enqueuing or awaiting are only
        /// written to LogUtil.Debug.
        /// </summary>
        async void UpdateProgressIndicatorAsync(float progress)
        {
            try
            {
                DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                FuncToExecute updateProgressIndicatorFunc = () =>
                {
                    // When no progress dialog exists, the update is dropped and _currentProgress
                    // is left unchanged.
                    if (_documentOperationsProgressIndicator is not null)
                    {
                        // The exact-type comparison means content of a subclass of
                        // ProgressBarDialogContent is left untouched.
                        Type contentType = _documentOperationsProgressIndicator.Content.GetType();
                        if (contentType == typeof(ProgressBarDialogContent))
                        {
                            // The shown value only rises and never passes 0.5. With
                            // _currentProgress at 0.2, progress 0.6 gives max(0.3, 0.2) = 0.3. A
                            // later progress of 0.2 gives max(0.1, 0.3), so 0.3 stays. Progress
                            // 1.4 gives 0.7, which is capped to 0.5.
                            _currentProgress = Math.Min(0.5f, Math.Max(progress * 0.5f, _currentProgress));
                            if (_documentOperationsProgressIndicator.Content as ProgressBarDialogContent is ProgressBarDialogContent progressBarDialogContent)
                            {
                                progressBarDialogContent.ProgressValue = _currentProgress;
                            }
                        }
                    }
                    // The delegate returns true whether or not the dialog was updated.
                    return true;
                };
                // High priority lets this update run ahead of Normal-priority work already queued
                // on the same dispatcher.
                await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.High, updateProgressIndicatorFunc);
            }
            catch (Exception ex)
            {
                LogUtil.Debug(ex.Message);
            }
        }

        /// <summary>
        /// Same as UpdateProgressIndicatorAsync, but the update is queued at Normal priority, so it
        /// waits behind higher-priority dispatcher work.
        /// </summary>
        async void UpdateProgressIndicatorAsync2(float progress)
        {
            try
            {
                DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                FuncToExecute updateProgressIndicatorFunc = () =>
                {
                    if (_documentOperationsProgressIndicator is not null)
                    {
                        Type contentType = _documentOperationsProgressIndicator.Content.GetType();
                        if (contentType == typeof(ProgressBarDialogContent))
                        {
                            // This is the same half-scale ratchet, sharing _currentProgress with
                            // the other variants, so the last update to run sets the floor for the
                            // next.
                            _currentProgress = Math.Min(0.5f, Math.Max(progress * 0.5f, _currentProgress));
                            if (_documentOperationsProgressIndicator.Content as ProgressBarDialogContent is ProgressBarDialogContent progressBarDialogContent)
                            {
                                progressBarDialogContent.ProgressValue = _currentProgress;
                            }
                        }
                    }
                    return true;
                };
                await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, updateProgressIndicatorFunc);
            }
            catch (Exception ex)
            {
                LogUtil.Debug(ex.Message);
            }
        }

        /// <summary>
        /// Same body at Normal priority, but with no try/catch, so an exception from enqueuing or
        /// awaiting is not logged by this method.
        /// </summary>
        async void UpdateProgressIndicatorAsync3(float progress)
        {
            DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
            FuncToExecute updateProgressIndicatorFunc = () =>
            {
                if (_documentOperationsProgressIndicator is not null)
                {
                    Type contentType = _documentOperationsProgressIndicator.Content.GetType();
                    if (contentType == typeof(ProgressBarDialogContent))
                    {
                        _currentProgress = Math.Min(0.5f, Math.Max(progress * 0.5f, _currentProgress));
                        if (_documentOperationsProgressIndicator.Content as ProgressBarDialogContent is ProgressBarDialogContent progressBarDialogContent)
                        {
                            progressBarDialogContent.ProgressValue = _currentProgress;
                        }
                    }
                }
                return true;
            };
            await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, updateProgressIndicatorFunc);
        }

        /// <summary>
        /// Matches UpdateProgressIndicatorAsync2 line for line: Normal priority, with exceptions
        /// logged through LogUtil.Debug.
        /// </summary>
        async void UpdateProgressIndicatorAsync4(float progress)
        {
            try
            {
                DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                FuncToExecute updateProgressIndicatorFunc = () =>
                {
                    if (_documentOperationsProgressIndicator is not null)
                    {
                        Type contentType = _documentOperationsProgressIndicator.Content.GetType();
                        if (contentType == typeof(ProgressBarDialogContent))
                        {
                            // Values below the current progress are ignored here too, so a late,
                            // smaller report cannot move the bar backwards.
                            _currentProgress = Math.Min(0.5f, Math.Max(progress * 0.5f, _currentProgress));
                            if (_documentOperationsProgressIndicator.Content as ProgressBarDialogContent is ProgressBarDialogContent progressBarDialogContent)
                            {
                                progressBarDialogContent.ProgressValue = _currentProgress;
                            }
                        }
                    }
                    return true;
                };
                await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, updateProgressIndicatorFunc);
            }
            catch (Exception ex)
            {
                LogUtil.Debug(ex.Message);
            }
        }
    }
}
