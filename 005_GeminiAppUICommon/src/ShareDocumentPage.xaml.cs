/*
 * Builds and runs the share/export page for one document through the bridges held in a
 * BridgeContainer. When the relative panel loads, it creates a top bar, a side bar of export
 * buttons, and a preview view, plus hidden timelapse and motion panels. It then shows a spinner
 * and renders a preview bitmap after a short timer delay. Side bar events swap the timelapse or
 * motion panel in place of the side bar and preview, and completion or cancel callbacks swap them
 * back. Motion callbacks may run off the UI thread, so each one moves its work onto the dispatcher
 * queue and checks that the document session is still valid before touching controls.
 */
namespace GeminiAppUICommon
{
    using gemini_ui;
    using gemini_uwp_bridge;
    using Microsoft.UI.Dispatching;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging;
    using System;
    using System.Numerics;
    using System.Threading;
    using Windows.Foundation;
    using Windows.Storage.Pickers;
    using Windows.System.Threading;
    using Windows.UI.Core;

    public sealed partial class ShareDocumentPage : UserControl
    {
        /// <summary>
        /// Child views are created in RelativePanelLoaded, not in the constructor, so these fields
        /// stay null until the panel has loaded.
        /// </summary>
        private SharePageTopView _topBarView;
        private SharePageSideView _sideBarView;
        private ShareContentView _contentView;
        private ExportTimelapseContainer _timelapseView;
        /// <summary>
        /// Created only when the animation feature and the motion bridge both allow it; otherwise
        /// it stays null.
        /// </summary>
        private ExportMotionContainer _motionView;
        /// <summary>
        /// The progress dialog for motion generation and export. It is non-null only while such a
        /// dialog was opened and not yet hidden.
        /// </summary>
        private Dialog _exportProgressIndicator;
        /// <summary>
        /// The rendered preview. Once it is set, GenerateExportImage returns at once, so the
        /// preview is rendered only once per page instance.
        /// </summary>
        private WriteableBitmap _bitmapToExport;
        private string _documentName;
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Non-null while the preview spinner is open. It guards against opening a second spinner.
        /// </summary>
        private AppPopup _overlayPopup;
        private ProgressSpinnerDialogContent _spinner;
        /// <summary>
        /// Raised only by the Done button handler. It is a no-op when nothing has subscribed.
        /// </summary>
        public event ShareViewCompleteHandler ShareViewCompletionEvent;

        /// <summary>
        /// Stores the document name and bridges and hooks Loaded and Unloaded.
        /// ShareDocumentPageLoaded subscribes to _sideBarView and _timelapseView, so it depends on
        /// RelativePanelLoaded having created them first.
        /// </summary>
        public ShareDocumentPage(String documentName, BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _documentName = documentName;
            this.Loaded += ShareDocumentPageLoaded;
            this.Unloaded += ShareDocumentPageUnloaded;
            this.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Mirrors the subscriptions made in ShareDocumentPageLoaded. The motion handlers are
        /// removed under the same feature test used to add them, so the two stay paired only while
        /// that test gives the same answer.
        /// </summary>
        private void ShareDocumentPageUnloaded(object sender, RoutedEventArgs e)
        {
            _sideBarView.ShowTimelapseView -= ShowTimelapse;
            _timelapseView.ExportCompleteHandler -= TimelapseExportComplete;
            _timelapseView.CancelButtonClickedHandler -= TimeLapseCancelButtonClicked;

            if (FeatureAvailabilityBridge.Animation() &&
                _bridgeContainer.MotionBridge(x => x.IsAnimationAvailable()))
            {
                _sideBarView.ShowMotionView -= ShowMotion;
                _motionView.ExportCompleteHandler -= MotionExportComplete;
                _motionView.GenerateCompleteHandler -= MotionGeneratedComplete;
                _motionView.GenerateProgressHandler -= MotionGeneratedProgress;

                // Motion frames cached for reuse by ShowMotion, looked up there through
                // HasCachedMotionFrames, are dropped when the page unloads.
                if (FeatureAvailabilityBridge.CacheMotionFramesForExport())
                {
                    _bridgeContainer.MotionBridge((bridge) =>
                    {
                        bridge.ClearExportedFramesCache();
                    });
                }
            }
        }

        private void ShareDocumentPageLoaded(object sender, RoutedEventArgs e)
        {
            // Sizes the panel to the whole page. XamlRootPropertyChanged repeats this whenever the
            // XamlRoot changes.
            _relativePanel.Height = XamlUtils.PageHeight;
            _relativePanel.Width = XamlUtils.PageWidth;
            _sideBarView.ShowTimelapseView += ShowTimelapse;
            _timelapseView.ExportCompleteHandler += TimelapseExportComplete;
            _timelapseView.CancelButtonClickedHandler += TimeLapseCancelButtonClicked;

            // The motion handlers are attached only when _motionView was created, which uses the
            // same test in RelativePanelLoaded.
            if (FeatureAvailabilityBridge.Animation() &&
                _bridgeContainer.MotionBridge(x => x.IsAnimationAvailable()))
            {
                _sideBarView.ShowMotionView += ShowMotion;
                _motionView.ExportCompleteHandler += MotionExportComplete;
                _motionView.GenerateCompleteHandler += MotionGeneratedComplete; 
                _motionView.GenerateProgressHandler += MotionGeneratedProgress;
            }


            this.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Despite its name, this method is synchronous. It opens the spinner and computes the
        /// preview area as the page size minus the top bar height and the side bar width. For
        /// example, a 1000 by 800 page with a 60-high top bar and a 300-wide side bar gives 740 by
        /// 700, truncated to int. It then defers rendering to a timer.
        /// </summary>
        public void GeneratePreviewImageAsync()
        {
            ShowExportPreviewSpinnerDialog(LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_GENERATING_PREVIEW"));
            // The bar sizes are read now, at call time, not when the timer fires.
            var height = _topBarView.ActualHeight;
            var width = _sideBarView.ActualWidth;
            var contentViewHeight = (int)(XamlUtils.PageHeight - height);
            var contentViewWidth = (int)(XamlUtils.PageWidth - width);
       
            // A DispatcherTimer ticks on the UI thread. The handler renders on the first tick,
            // about 0.2 s later, and then stops the timer, so it runs once.
            var timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(0.2);
            timer.Tick += (sender, e) =>
            {
                GenerateExportImage(contentViewHeight, contentViewWidth);
                // GenerateExportImage is async void, so Stop runs once that call reaches its first
                // await, not after rendering ends.
                timer.Stop();
            };
            timer.Start();
        }

        /// <summary>
        /// Opens at most one spinner popup over this page's XamlRoot. A second call while one is
        /// open does nothing, and the text of the open spinner is not changed.
        /// </summary>
        private void ShowExportPreviewSpinnerDialog(String dialogText)
        {
            if (_overlayPopup != null)
            {
                return;
            }

            this._spinner = new ProgressSpinnerDialogContent(null, false);
            this._spinner.ProgressSpinnerText = dialogText;

            _overlayPopup = new AppPopup();
            _overlayPopup.Child = new OverlayGrid(this._spinner);
            _overlayPopup.XamlRoot = this.XamlRoot;
            _overlayPopup.IsOpen = true;
        }

        /// <summary>
        /// Closes the spinner and drops both references, so a later ShowExportPreviewSpinnerDialog
        /// can open a new one. It does nothing when no spinner is open.
        /// </summary>
        private void HideExportPreviewSpinnerDialog()
        {
            if (_overlayPopup == null)
            {
                return;
            }

            _overlayPopup.IsOpen = false;
            _overlayPopup = null;
            _spinner = null;
        }

        /// <summary>
        /// Asks the layers bridge for a bitmap at the drawing view's horizontal scale and the given
        /// height and width. Only if the document bridge is still present and its session is valid
        /// after the await is the bitmap stored and handed to both the preview and the side bar.
        /// </summary>
        public async void GenerateExportImage(int contenViewHeight, int contenViewWidth)
        {
            if (_bitmapToExport == null)
            {
                // Only the X component of the platform view scale is passed to the renderer.
                var platformViewScale = _bridgeContainer.DrawingViewBridge(x => x.PlatformViewScale);
                try
                {
                    var bitmap = await _bridgeContainer.LayersBridge(bridge => bridge.GetExportImage(platformViewScale.X, contenViewHeight, contenViewWidth));

                    // Guard to ensure document bridge has not alreday been disposed
                    if (_bridgeContainer.IsDocumentBridgePresent())
                    {
                        // The page may have been torn down while the render was pending. In that
                        // case the result is discarded rather than pushed into the views.
                        bool isSessionValid = _bridgeContainer.LayersBridge(bridge => bridge.IsSessionValid());
                        if (isSessionValid)
                        {
                            _bitmapToExport = bitmap;
                            _contentView.updateImage(_bitmapToExport);
                            _sideBarView.bitmapToExport = _bitmapToExport;
                        }
                    }
                }
                catch
                {
                }
                // Reached after both success and failure. It is not reached when a bitmap already
                // existed, because that branch is skipped entirely.
                HideExportPreviewSpinnerDialog();
            }
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _relativePanel.Height = XamlUtils.PageHeight;
            _relativePanel.Width = XamlUtils.PageWidth;
        }

        /// <summary>
        /// Order matters here. The top bar must exist before the others, which are placed below it.
        /// The side bar must exist before the content, timelapse and motion views, which are placed
        /// to its right. Once the views exist, the preview render starts.
        /// </summary>
        private void RelativePanelLoaded(object sender, RoutedEventArgs e)
        {
            GeminiEventSource.LogPanelOpenEvent();
            AddTopBarView();
            AddSideBarView();
            AddShareContentView();
            AddShareTimelapseView();

            if (FeatureAvailabilityBridge.Animation() &&
                _bridgeContainer.MotionBridge(x => x.IsAnimationAvailable()))
            {
                AddShareMotionView();
            }
            GeneratePreviewImageAsync();
        }

        /// <summary>
        /// Creates the top bar with localized labels and wires its Done and Cancel events.
        /// ShareViewUnloaded removes those event handlers.
        /// </summary>
        private void AddTopBarView()
        {
            var headerLabel = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_TOP_BAR_HEADER_LABEL");
            var doneLabel = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_TOP_BAR_DONE_BUTTON");
            var cancelLabel = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_TOP_BAR_CANCEL_BUTTON");


            this._topBarView = new SharePageTopView(headerLabel, doneLabel, cancelLabel);
            this._topBarView.DoneButtonSelected += sharePageDoneButtonTapped;
            this._topBarView.CancelButtonSelected += sharePageCancelButtonTapped;
            this._relativePanel.Children.Add(this._topBarView);

            RelativePanel.SetAlignLeftWithPanel(this._topBarView, true);
            RelativePanel.SetAlignRightWithPanel(this._topBarView, true);
            RelativePanel.SetAlignTopWithPanel(this._topBarView, true);
        }

        /// <summary>
        /// Builds the side bar buttons in a fixed order: quick export, export-as, then timelapse,
        /// then motion. Quick export and export-as are always present. Timelapse is added when the
        /// ARM64 timelapse flag is on and the document has a timelapse video. Motion is added when
        /// animation is available.
        /// </summary>
        private void AddSideBarView()
        {
            var quickExportBtnInfo = new SideBarButtonInformation();
            quickExportBtnInfo.Title = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_QUICK_EXPORT_BUTTON");
            quickExportBtnInfo.buttonType = SharePageSideViewButtonType.SharePageButtonTypeQuickExport;
            quickExportBtnInfo.IconImageSource = "ms-appx:///Assets/ShareMode/QuickExport.png";
            // An empty more-option source marks a button without a chevron. Here that applies to
            // quick export and timelapse.
            quickExportBtnInfo.MoreOptionImageSource = "";
            quickExportBtnInfo.AutomationId = "GEMShareViewQuickExportButton";

            var exportAsBtnInfo = new SideBarButtonInformation();
            exportAsBtnInfo.Title = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_EXPORT_AS_BUTTON");
            exportAsBtnInfo.buttonType = SharePageSideViewButtonType.SharePageButtonTypeExportAsPNG;
            exportAsBtnInfo.IconImageSource = "ms-appx:///Assets/ShareMode/ExportImage.png";
            exportAsBtnInfo.MoreOptionImageSource = "ms-appx:///gemini_ui/Assets/ChevronRightMedium.png";
            exportAsBtnInfo.AutomationId = "GEMShareViewExportAsButton";

            // This starting array is always replaced by one of the four branches below.
            SideBarButtonInformation[] sideBarBtns = { quickExportBtnInfo, exportAsBtnInfo };

            var motionBtnInfo = new SideBarButtonInformation();
            motionBtnInfo.Title = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_MOTION_EXPORT_AS_BUTTON");
            motionBtnInfo.buttonType = SharePageSideViewButtonType.SharePageButtonTypeMotion;
            motionBtnInfo.IconImageSource = "ms-appx:///gemini_ui/Assets/TaskBar/S_PlayAnimation_22_N.png";
            motionBtnInfo.MoreOptionImageSource = "ms-appx:///gemini_ui/Assets/ChevronRightMedium.png";
            motionBtnInfo.AutomationId = "GEMShareMotionExportButton";

            // The four branches cover every combination. With both features there are four
            // buttons, with timelapse only or motion only there are three, and with neither there
            // are two.
            if (FeatureAvailabilityBridge.EnableTimelapseOnARM64() &&
                _bridgeContainer.DocBridge(bridge => bridge.DocumentHasTimelapseVideo()))
            {
                var timelapseBtnInfo = new SideBarButtonInformation();
                timelapseBtnInfo.Title = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_TIMELAPSE_BUTTON");
                timelapseBtnInfo.buttonType = SharePageSideViewButtonType.SharePageButtonTypeTimelapse;
                timelapseBtnInfo.IconImageSource = "ms-appx:///Assets/ShareMode/Timelapse.png";
                timelapseBtnInfo.MoreOptionImageSource = "";
                timelapseBtnInfo.AutomationId = "GEMShareViewTimelapseButton";

                if (FeatureAvailabilityBridge.Animation() &&
                    _bridgeContainer.MotionBridge(x => x.IsAnimationAvailable()))
                {
                    sideBarBtns = new SideBarButtonInformation[]
                    {
                        quickExportBtnInfo,
                        exportAsBtnInfo,
                        timelapseBtnInfo,
                        motionBtnInfo,
                    };
                }
                else
                {
                    sideBarBtns = new SideBarButtonInformation[]
                    {
                        quickExportBtnInfo,
                        exportAsBtnInfo,
                        timelapseBtnInfo,
                    };
                }
            }
            else if (FeatureAvailabilityBridge.Animation() &&
                    _bridgeContainer.MotionBridge(x => x.IsAnimationAvailable()))
            {
                sideBarBtns = new SideBarButtonInformation[]
                {
                    quickExportBtnInfo,
                    exportAsBtnInfo,
                    motionBtnInfo
                };
            }
            else
            {
                sideBarBtns = new SideBarButtonInformation[]
                {
                    quickExportBtnInfo,
                    exportAsBtnInfo,
                };
            }

            // The side bar receives the document name and the bridges as well as the buttons, and
            // sits below the top bar against the left edge.
            this._sideBarView = new SharePageSideView(sideBarBtns, _documentName, _bridgeContainer);
            this._relativePanel.Children.Add(this._sideBarView);
            RelativePanel.SetBelow(this._sideBarView, this._topBarView);
            RelativePanel.SetAlignLeftWithPanel(this._sideBarView, true);
        }

        /// <summary>
        /// The preview fills the area to the right of the side bar and below the top bar.
        /// </summary>
        private void AddShareContentView()
        {
            this._contentView = new ShareContentView();
            this._relativePanel.Children.Add(this._contentView);
            RelativePanel.SetRightOf(this._contentView, this._sideBarView);
            RelativePanel.SetAlignRightWithPanel(this._contentView, true);
            RelativePanel.SetBelow(this._contentView, this._topBarView);
        }

        /// <summary>
        /// Occupies the same area as the preview, also stretched to the bottom. It starts collapsed
        /// and is swapped in by ShowTimelapse.
        /// </summary>
        private void AddShareTimelapseView()
        {
            this._timelapseView = new ExportTimelapseContainer(_bridgeContainer);
            this._relativePanel.Children.Add(this._timelapseView);
            RelativePanel.SetRightOf(this._timelapseView, this._sideBarView);
            RelativePanel.SetAlignRightWithPanel(this._timelapseView, true);
            RelativePanel.SetAlignBottomWithPanel(this._timelapseView, true);
            RelativePanel.SetBelow(this._timelapseView, this._topBarView);
            this._timelapseView.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Same placement and starting state as the timelapse panel. It is swapped in by
        /// ShowMotion.
        /// </summary>
        private void AddShareMotionView()
        {
            this._motionView = new ExportMotionContainer(_bridgeContainer);
            this._relativePanel.Children.Add(this._motionView);
            RelativePanel.SetRightOf(this._motionView, this._sideBarView);
            RelativePanel.SetAlignRightWithPanel(this._motionView, true);
            RelativePanel.SetAlignBottomWithPanel(this._motionView, true);
            RelativePanel.SetBelow(this._motionView, this._topBarView);
            this._motionView.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Hides the side bar and preview and shows the timelapse panel before asking it to start.
        /// </summary>
        private void ShowTimelapse()
        {
            this._timelapseView.Visibility = Visibility.Visible;
            this._sideBarView.Visibility = Visibility.Collapsed;
            this._contentView.Visibility = Visibility.Collapsed;
            _timelapseView.ShowTimelapse();
        }

        /// <summary>
        /// Success and error are ignored. Completion restores the same layout as cancelling does.
        /// </summary>
        private void TimelapseExportComplete(bool success, Object error)
        {
            this._timelapseView.Visibility = Visibility.Collapsed;
            this._sideBarView.Visibility = Visibility.Visible;
            this._contentView.Visibility = Visibility.Visible;
        }

        private void TimeLapseCancelButtonClicked()
        {
            this._timelapseView.Visibility = Visibility.Collapsed;
            this._sideBarView.Visibility = Visibility.Visible;
            this._contentView.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Swaps in the motion panel and blocks input to the page. It opens a progress dialog when
        /// needed, switches the top bar into export mode, and then starts the export on a
        /// thread-pool thread. Hit testing comes back only through HideMotionExportProgressDialog.
        /// </summary>
        private void ShowMotion(ExportFormat format, Preset preset, Transparency GIFTransparency, uint numberOfLoops, string fileName)
        {
            this._motionView.Visibility = Visibility.Visible;
            this._sideBarView.Visibility = Visibility.Collapsed;
            this._contentView.Visibility = Visibility.Collapsed;

            // temporarily disable the Hit Test Visibility for this page just to make sure this page would not respond any changes 
            // between the share sheet is disapper and the progress bar is showing up
            IsHitTestVisible = false;

            // Defining the delegate when the user cancel the export progress 
            ProgressIndicatorCancelHandler cancelHandler = () =>
            {
                // The cancel button is disabled first so it cannot be pressed again while the
                // export task is being cancelled and the dialog closed.
                DisableCancelButtonOfOpeningProgressBar();
                _motionView.CancelExportTask();
                HideMotionExportProgressDialog();
                this._motionView.Visibility = Visibility.Collapsed;
                this._sideBarView.Visibility = Visibility.Visible;
                this._contentView.Visibility = Visibility.Visible;
            };

            // The cache lookup takes a flag, so the transparency choice is reduced to whether
            // white is transparent.
            bool whiteTransparentGIFBackground = GIFTransparency == Transparency.WhiteIsTransparent;

            // Cached frames are used only when the caching feature is on and the bridge has frames
            // for this format, preset and transparency. The loop count and file name are not part
            // of that lookup.
            var useCachedFrames = FeatureAvailabilityBridge.CacheMotionFramesForExport()
                && _bridgeContainer.MotionBridge(bridge => bridge.HasCachedMotionFrames(format, preset, whiteTransparentGIFBackground));

            // Without cached frames, a dialog titled for frame generation is shown. With cached
            // frames and more than one loop, a dialog titled for rendering is shown. With cached
            // frames and at most one loop, no dialog is shown.
            if (!useCachedFrames)
            {
                ShowExportMotionProgressBarDialogAsync(
                    LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_GENERATING_MOTION_FRAMES"),
                    null,
                    0,
                    cancelHandler);
            }
            else if (useCachedFrames && numberOfLoops > 1) 
            {
                ShowExportMotionProgressBarDialogAsync(
                    LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RENDERING_MOTION_EXPORT"),
                    null,
                    0,
                    cancelHandler);
            }
            // In export mode only Cancel is offered. MotionExportComplete and
            // sharePageCancelButtonTapped restore Done and the normal title.
            _topBarView.DoneButtonVisible = Visibility.Collapsed;
            _topBarView.CancelButtonVisible = Visibility.Visible;
            _topBarView.UpdateTitleString(LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_TOP_BAR_HEADER_MOTION_EXPORT_LABEL"));

            // DispatchedHandler is only a delegate here. Invoke runs it on whichever thread calls
            // it.
            DispatchedHandler motionExportDispatchHandler = new(() =>
            {
                this._motionView.ExportAsVideo(format, preset, GIFTransparency, numberOfLoops, fileName);
            });

            // A zero-delay ThreadPoolTimer runs the export on a pool thread after ShowMotion
            // returns. The motion callbacks below therefore check which thread they are on before
            // updating controls.
            ThreadPoolTimer.CreateTimer(
            (source) =>
            {
                motionExportDispatchHandler.Invoke();
            }, TimeSpan.FromSeconds(0));
        }

        /// <summary>
        /// Sets the dialog's progress value. Once percent passes the motion bridge's
        /// ProgressBarRatio, it retitles the dialog as rendering. For example, with a ratio of 40,
        /// a percent of 41 switches the title.
        /// </summary>
        private async void MotionGeneratedProgress(float percent )
        {
            DispatchedHandler progressDispatchHandler = new(() =>
            {
                // Eliminate exception in export flow
                if (_bridgeContainer != null
                && _bridgeContainer.IsDocumentBridgePresent()
                && _bridgeContainer.LayersBridge(bridge => bridge.IsSessionValid())
                && _exportProgressIndicator != null 
                && _exportProgressIndicator.Content.GetType() == typeof(ProgressBarDialogContent))
                {
                    ProgressBarDialogContent progressBarDialog = _exportProgressIndicator.Content as ProgressBarDialogContent;
                    if (progressBarDialog != null)
                    {
                        progressBarDialog.ProgressValue = percent;
                    }
                    var barRatio = _bridgeContainer.MotionBridge(bridge => bridge.ProgressBarRatio());
                    if (percent > barRatio)
                    {
                        progressBarDialog.ProgressBarTitleString = LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RENDERING_MOTION_EXPORT");
                    }
                }
            });

            // If the caller is on the UI thread, determined by comparing managed thread IDs, the
            // update runs inline. Otherwise it is queued on the dispatcher at normal priority and
            // awaited.
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                progressDispatchHandler.Invoke();
            }
            else
            {
                DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                await dispatcherQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, new FuncToExecute(() =>
                {
                    progressDispatchHandler.Invoke();
                    return true;
                }));
            }
        }

        /// <summary>
        /// Generation has finished, so the progress dialog is closed, which also restores hit
        /// testing. This happens only if the document session is still valid. The thread handling
        /// is the same as in MotionGeneratedProgress.
        /// </summary>
        private async void MotionGeneratedComplete()
        {
            DispatchedHandler completeDispatchHandler = new(() =>
            {
                // Eliminate the exception in export flow
                if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent() && _bridgeContainer.LayersBridge(bridge => bridge.IsSessionValid()))
                {
                    HideMotionExportProgressDialog();
                }
            });

            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                completeDispatchHandler.Invoke();
            }
            else
            {
                DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                await dispatcherQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, new FuncToExecute(() =>
                {
                    completeDispatchHandler.Invoke();
                    return true;
                }));
            }
        }

        /// <summary>
        /// Shows a success toast on success. A failure toast is shown only when an error object was
        /// passed, so a failure with a null error shows no toast. Either way the top bar and the
        /// side bar and preview are restored.
        /// </summary>
        private async void MotionExportComplete(bool success, Object error)
        {
            DispatchedHandler exportCompleteDispatchHandler = new(() =>
            {
                if (success)
                {
                    ToastItem sccuessesToastItem = new ToastItem();
                    // The toast text is a localization key, delivered through the
                    // SHOW_TOAST_NOTIFICATION view notification.
                    sccuessesToastItem.ToastText = "GEM_SHARE_EXPORT_SUCCESS_TOAST";
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", sccuessesToastItem);
                }
                else if (error != null)
                {
                    ToastItem failuresToastItem = new ToastItem();
                    failuresToastItem.ToastText = "GEM_SHARE_EXPORT_FAILURE_TOAST";
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", failuresToastItem);
                }
                this._topBarView.DoneButtonVisible = Visibility.Visible;
                this._topBarView.CancelButtonVisible = Visibility.Collapsed;
                this._topBarView.UpdateTitleString(LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_TOP_BAR_HEADER_LABEL"));
                this._motionView.Visibility = Visibility.Collapsed;
                this._sideBarView.Visibility = Visibility.Visible;
                this._contentView.Visibility = Visibility.Visible;
            });

            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                exportCompleteDispatchHandler.Invoke();
            }
            else
            {
                DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                await dispatcherQueueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, new FuncToExecute(() =>
                {
                    exportCompleteDispatchHandler.Invoke();
                    return true;
                }));
            }
        }

        /// <summary>
        /// Despite its name, this method is synchronous. It creates a deterministic progress dialog
        /// with a cancel handler and stores it in _exportProgressIndicator before showing it after
        /// timeInSec seconds. Any existing dialog reference is overwritten without being hidden.
        /// </summary>
        private void ShowExportMotionProgressBarDialogAsync(
            String titleText,
            String subtitleText,
            double timeInSec,
            ProgressIndicatorCancelHandler cancelHandler)
        {
            try
            {
                this._exportProgressIndicator = ProgressIndicatorDialog.GetDeterministicProgressIndicatorWithDialog(titleText, subtitleText, null, null, cancelHandler, true);
                this._exportProgressIndicator.ShowDialogAfterDelay(timeInSec);
            }
            catch(Exception exception)
            {
                LogUtil.LogException(ErrorCodes.ExportDocumentError, exception.Message);
            }
        }

        /// <summary>
        /// Closes and forgets the progress dialog if one is open. Hit testing, disabled in
        /// ShowMotion, is re-enabled even when no dialog exists.
        /// </summary>
        private void HideMotionExportProgressDialog()
        {
            if (this._exportProgressIndicator != null)
            {
                this._exportProgressIndicator.Hide();
                this._exportProgressIndicator = null;
            }
            IsHitTestVisible = true;
        }

        /// <summary>
        /// This assumes the open dialog's content is a ProgressBarDialogContent, which is the kind
        /// GetDeterministicProgressIndicatorWithDialog is used for in this page.
        /// </summary>
        private void DisableCancelButtonOfOpeningProgressBar()
        {
            if (this._exportProgressIndicator != null)
            {
                (this._exportProgressIndicator.Content as ProgressBarDialogContent).DisableCancelButton();
            }
        }

        /// <summary>
        /// Reports the Done click, keeps the side bar's export-as choice, and then notifies the
        /// owner through ShareViewCompletionEvent.
        /// </summary>
        private void sharePageDoneButtonTapped()
        {
            ShareEventsBridge.reportShareSheetDoneClick();
            this._sideBarView.PreserveExportAsSetting();
            ShareViewCompletionEvent?.Invoke();
        }

        /// <summary>
        /// Leaves motion export mode by clearing the motion preview and restoring the top bar and
        /// the side bar and preview. Within this page, Cancel is made visible only by ShowMotion.
        /// </summary>
        private void sharePageCancelButtonTapped()
        {
            this._motionView.ClearPreviewContent();
            this._topBarView.DoneButtonVisible = Visibility.Visible;
            this._topBarView.CancelButtonVisible = Visibility.Collapsed;
            this._topBarView.UpdateTitleString(LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_TOP_BAR_HEADER_LABEL"));
            this._motionView.Visibility = Visibility.Collapsed;
            this._sideBarView.Visibility = Visibility.Visible;
            this._contentView.Visibility = Visibility.Visible;
        }

        private void ShareViewLoaded(object sender, RoutedEventArgs e)
        {
            //register for XamlRootChanged callback
            this.XamlRoot.Changed += XamlRootPropertyChanged;
        }

        /// <summary>
        /// Undoes the XamlRoot subscription made in ShareViewLoaded and the top bar subscriptions
        /// made in AddTopBarView.
        /// </summary>
        private void ShareViewUnloaded(object sender, RoutedEventArgs e)
        {
            //unregister for XamlRootChanged callback
            this.XamlRoot.Changed -= XamlRootPropertyChanged;

            //unregister for Done button callback
            this._topBarView.DoneButtonSelected -= sharePageDoneButtonTapped;
            this._topBarView.CancelButtonSelected -= sharePageCancelButtonTapped;
        }
    }
}
