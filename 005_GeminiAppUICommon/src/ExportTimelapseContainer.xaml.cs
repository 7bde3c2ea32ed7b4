/*
 * Hosts a timelapse export preview control and runs the render that fills it. ShowTimelapse opens
 * a spinner popup and, from a zero-delay thread-pool timer, starts RenderTimelapse, which hands a
 * new progress bridge to the document bridge. Progress callbacks rewrite the spinner text on the
 * UI thread. The finished callback either reports failure or loads the produced video file and its
 * dimensions into the preview control, then hides the spinner. The preview control's completion
 * and cancel events are relayed to this control's own events, and completion can also raise a
 * success or failure toast.
 */
using System;
using System.Threading;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Storage;
using Windows.System.Threading;
using Windows.UI.Core;

namespace GeminiAppUICommon
{
    public sealed partial class ExportTimelapseContainer : UserControl
    {
        /// <summary>
        /// Supplies the document and layers bridges used to start the render and to check that a
        /// document session is still valid before the UI is touched.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Progress bridge of the render in flight; RenderTimelapse creates it, and it is set back
        /// to null only after a finished callback with finished true.
        /// </summary>
        private ExportTimelapseAsyncProgressBridge _asyncExportTimelapse;
        private ExportTimelapseControl _previewControl;
        /// <summary>
        /// Spinner content inside the popup; it is non-null only between showing and hiding the
        /// spinner dialog, so progress updates that arrive after hiding are skipped.
        /// </summary>
        private ProgressSpinnerDialogContent _spinner;
        /// <summary>
        /// Null while no spinner is shown; both show and hide test this, so repeated calls to
        /// either do nothing.
        /// </summary>
        private AppPopup _overlayPopup;

        /// <summary>
        /// Raised by ExportComplete, both for results relayed from the preview control and for
        /// failed or unreadable renders.
        /// </summary>
        public event TimelapseExportCompleteHandler ExportCompleteHandler;
        public event TimelapseCancelButtonClickHandler CancelButtonClickedHandler;

        public ExportTimelapseContainer(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            this.Loaded += this.ExportTimelapseContainer_Loaded;
            this.Unloaded += this.ExportTimelapseContainer_Unloaded;
            this._bridgeContainer = bridgeContainer;
            // The preview control takes its export and cancel labels from localized strings and is
            // hosted at once, so it exists when Loaded wires its events.
            _previewControl = new ExportTimelapseControl(
                bridgeContainer,
                LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_EXPORT_AS_EXPORT_BUTTON"),
                LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_TOP_BAR_CANCEL_BUTTON")
            );
            _exportTimelapseHost.Content = _previewControl;
        }

        private void ExportTimelapseContainer_Loaded(object sender, RoutedEventArgs e)
        {
            // Sizes the host to the full page, using Item1 of PageBounds as the width and Item2 as
            // the height.
            _exportTimelapseHost.Height = XamlUtils.PageBounds.Item2;
            _exportTimelapseHost.Width = XamlUtils.PageBounds.Item1;
            // Subscriptions are made in Loaded and removed in Unloaded, so a control that is
            // unloaded and loaded again holds one of each.
            XamlRoot.Changed += XamlRootPropertyChanged;
            _previewControl.ExportCompleteHandler += ExportComplete;
            _previewControl.CancelButtonClickHandler += CancelButtonClicked;
        }

        private void ExportTimelapseContainer_Unloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
            _previewControl.ExportCompleteHandler -= ExportComplete;
            _previewControl.CancelButtonClickHandler -= CancelButtonClicked;
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            // Resizes the host on every XamlRoot change, such as a window resize, using the page
            // height and width.
            _exportTimelapseHost.Height = XamlUtils.PageHeight;
            _exportTimelapseHost.Width = XamlUtils.PageWidth;
        }

        public void GenerateTimelapse()
        {
            this.RenderTimelapse();
        }

        public void ShowTimelapse()
        {
            this.ShowExportPreviewSpinnerDialog(
                LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_GENERATING_PREVIEW")
            );
            // The zero-delay timer makes GenerateTimelapse run on a thread-pool thread soon after
            // this call returns. The handler is invoked directly on that thread, not marshalled to
            // the UI thread.
            DispatchedHandler dispatchedHandler = new DispatchedHandler(() =>
            {
                GenerateTimelapse();
                return;
            });
            ThreadPoolTimer.CreateTimer(
                (source) =>
                {
                    dispatchedHandler.Invoke();
                },
                TimeSpan.FromSeconds(0)
            );
        }

        private void ShowExportPreviewSpinnerDialog(string dialogText)
        {
            // If a spinner is already open, this returns and keeps the existing text, so a second
            // ShowTimelapse leaves the first message in place.
            if (this._overlayPopup != null)
            {
                return;
            }
            this._spinner = new ProgressSpinnerDialogContent(null, false);
            this._spinner.ProgressSpinnerText = dialogText;
            this._overlayPopup = new AppPopup();
            this._overlayPopup.Child = new OverlayGrid(this._spinner);
            // Attaching the popup to this control's XamlRoot makes it appear in the same window.
            this._overlayPopup.XamlRoot = base.XamlRoot;
            this._overlayPopup.IsOpen = true;
        }

        private void HideExportPreviewSpinnerDialog()
        {
            if (this._overlayPopup == null)
            {
                return;
            }
            this._overlayPopup.IsOpen = false;
            // Clearing both fields lets the next show build a fresh popup and makes later progress
            // callbacks skip their text update.
            this._overlayPopup = null;
            this._spinner = null;
        }

        private void RenderTimelapse()
        {
            ShareEventsBridge.reportTimelapseRender();
            // Each render gets a new bridge, and both callbacks are attached before
            // renderTimelapse is called, so no early progress or finish event is missed.
            this._asyncExportTimelapse = new ExportTimelapseAsyncProgressBridge();
            this._asyncExportTimelapse.FinishedEvent +=
                new ExportTimelapseFinishedEventHandler(this.ExportTimelapseHandler);
            this._asyncExportTimelapse.ProgressEvent +=
                new ExportTimelapseProgressEventHandler(this.ExportTimelapseProgressHandler);
            this._bridgeContainer.DocBridge(
                new Action<DocumentBridge>(
                    delegate(DocumentBridge bridge)
                    {
                        bridge.renderTimelapse(this._asyncExportTimelapse);
                    }
                )
            );
        }

        private async void ExportTimelapseProgressHandler(
            ExportTimelapseAsyncProgressBridge sender,
            float progress
        )
        {
            // The text changes only while a document is present, its layers session is valid and
            // the spinner still exists; otherwise the progress value is dropped.
            DispatchedHandler dispatchedHandler = new DispatchedHandler(() =>
            {
                if (this._bridgeContainer.IsDocumentBridgePresent())
                {
                    if (
                        this._bridgeContainer.LayersBridge<bool>(
                            (LayersBridge bridge) => bridge.IsSessionValid()
                        )
                    )
                    {
                        string localizedString = LocalizationUtils.GetLocalizedString(
                            "GEM_SHARE_VIEW_TIMELAPSE_PROGRESS"
                        );
                        if (this._spinner != null)
                        {
                            this._spinner.ProgressSpinnerText = string.Format(
                                localizedString,
                                StringLocalize.PercentString((double)progress)
                            );
                        }
                    }
                }
                return;
            });
            // Runs the update directly when already on the UI thread; otherwise it awaits queuing
            // the update on the dispatcher at normal priority. The handlers below use the same
            // pattern.
            if (
                DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId
            )
            {
                dispatchedHandler.Invoke();
            }
            else
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(
                    DispatcherQueuePriority.Normal,
                    new FuncToExecute(() =>
                    {
                        dispatchedHandler.Invoke();
                        return true;
                    })
                );
            }
        }

        private async void ExportTimelapseHandler(
            ExportTimelapseAsyncProgressBridge sender,
            bool finished,
            ErrorBridge error
        )
        {
            // Detaches both callbacks first. Removing them with new delegate instances works
            // because delegates with the same target and method compare equal.
            if (this._asyncExportTimelapse != null)
            {
                this._asyncExportTimelapse.FinishedEvent -=
                    new ExportTimelapseFinishedEventHandler(this.ExportTimelapseHandler);
                this._asyncExportTimelapse.ProgressEvent -=
                    new ExportTimelapseProgressEventHandler(this.ExportTimelapseProgressHandler);
            }
            // A false result counts as a failed render: the spinner is hidden and ExportComplete
            // reports ExportDocumentError, which also shows the failure toast.
            if (!finished)
            {
                // The spinner is hidden twice on this path; whichever call runs second returns
                // early because the popup field is already null.
                this.TimelapseGeneratedComplete();
                DispatchedHandler dispatchedHandler = new DispatchedHandler(() =>
                {
                    if (this._bridgeContainer.IsDocumentBridgePresent())
                    {
                        if (
                            this._bridgeContainer.LayersBridge<bool>(
                                (LayersBridge bridge) => bridge.IsSessionValid()
                            )
                        )
                        {
                            this.HideExportPreviewSpinnerDialog();
                        }
                    }
                    return;
                });
                if (
                    DispatcherQueueUtil.GetUIThreadID()
                    == Thread.CurrentThread.ManagedThreadId
                )
                {
                    dispatchedHandler.Invoke();
                }
                else
                {
                    await new DispatcherQueueObject().EnqueueInDispatcherQueue(
                        DispatcherQueuePriority.Normal,
                        new FuncToExecute(() =>
                        {
                            dispatchedHandler.Invoke();
                            return true;
                        })
                    );
                }
                this.ExportComplete(false, ErrorCodes.ExportDocumentError);
            }
            else
            {
                if (this._asyncExportTimelapse != null)
                {
                    try
                    {
                        // Turns the video path reported by the bridge into a StorageFile before
                        // switching to the dispatcher, because the queued function returns its
                        // bool synchronously and cannot await.
                        StorageFile sourceVideo = await StorageFile.GetFileFromPathAsync(
                            this._asyncExportTimelapse.getVideoPath()
                        );
                        await new DispatcherQueueObject().EnqueueInDispatcherQueue(
                            DispatcherQueuePriority.Normal,
                            new FuncToExecute(() =>
                            {
                                // Checks the bridge again because it is read on the UI thread
                                // after awaits. The width and height are set on the preview
                                // control before the file.
                                if (this._asyncExportTimelapse != null)
                                {
                                    this._previewControl.SetVideoDimensions(
                                        this._asyncExportTimelapse.getVideoWidth(),
                                        this._asyncExportTimelapse.getVideoHeight()
                                    );
                                    this._previewControl.SetVideoFile(sourceVideo);
                                    return true;
                                }
                                return false;
                            })
                        );
                    }
                    catch (Exception ex)
                    {
                        // A failure to open the file or to queue the update is logged and reported
                        // as ExportDocumentError; the spinner is still hidden below.
                        LogUtil.LogException(ErrorCodes.ExportDocumentError, ex.Message);
                        this.ExportComplete(false, ErrorCodes.ExportDocumentError);
                    }
                }
                this.TimelapseGeneratedComplete();
                // Only this successful-finish path clears the bridge, which ends the render.
                this._asyncExportTimelapse = null;
            }
        }

        /// <summary>
        /// Hides the spinner only while a document is present and its session is valid, using the
        /// same UI-thread check as the progress handler. Because it is async void, callers cannot
        /// await it.
        /// </summary>
        private async void TimelapseGeneratedComplete()
        {
            DispatchedHandler dispatchedHandler = new DispatchedHandler(() =>
            {
                if (this._bridgeContainer.IsDocumentBridgePresent())
                {
                    if (
                        this._bridgeContainer.LayersBridge<bool>(
                            (LayersBridge bridge) => bridge.IsSessionValid()
                        )
                    )
                    {
                        this.HideExportPreviewSpinnerDialog();
                    }
                }
                return;
            });
            if (
                DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId
            )
            {
                dispatchedHandler.Invoke();
            }
            else
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(
                    DispatcherQueuePriority.Normal,
                    new FuncToExecute(() =>
                    {
                        dispatchedHandler.Invoke();
                        return true;
                    })
                );
            }
        }

        private void CancelButtonClicked()
        {
            // Forwards the preview control's cancel click to this control's subscribers.
            this.CancelButtonClickedHandler.Invoke();
        }

        private void ExportComplete(bool success, object error)
        {
            // Shows at most one toast. Success shows the success toast; a failure shows the
            // failure toast only when error is non-null, so (false, null) raises the event without
            // a toast.
            if (success)
            {
                ToastItem passData = new ToastItem
                {
                    ToastText = "GEM_SHARE_EXPORT_SUCCESS_TOAST"
                };
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", passData);
            }
            else if (error != null)
            {
                ToastItem passData2 = new ToastItem
                {
                    ToastText = "GEM_SHARE_EXPORT_FAILURE_TOAST"
                };
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", passData2);
            }
            // The event is raised with the same arguments in every case, whether or not a toast
            // was shown.
            this.ExportCompleteHandler.Invoke(success, error);
        }
    }
}
