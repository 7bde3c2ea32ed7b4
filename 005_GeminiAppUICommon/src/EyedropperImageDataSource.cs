using System;
using System.Threading.Tasks;

using Windows.System.Threading;

using Windows.Foundation;
using Windows.Graphics.Display;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

using gemini_uwp_bridge;
using gemini_ui;

namespace GeminiAppUICommon
{
    ///<summary> 
    /// Eyedropper Image Data Source(Eyedropper Renditions)
    /// </summary>
    class EyedropperImageDataSource : IEyedropperImageDataSource
    {
        /// <summary>
        /// Used as a notification key between this source and EyedropperColorPreviewContainer, so
        /// both sides must use this same string.
        /// </summary>
        public const string kEyedropperViewColorDataNotification = "EYEDROPPER_VIEW_COLOR_UPDATE_NOTIFICATION";

        private readonly BridgeContainer _bridgeContainer;

        //To debounce each event and update only at the end
        private DelayedDispatchAsync _eyedropperUpdateDebounceDispatcher;
        /// <summary>
        /// In seconds; bursts of undo, layer or layout events inside this window collapse into one
        /// rendition request.
        /// </summary>
        const double kDebounceInterval = 0.1;

        private WriteableBitmap _artworkPreviewRendition;
        /// <summary>
        /// The preview rendition is rendered at twice the canvas page size, so pointer coordinates
        /// are multiplied by this before cropping.
        /// </summary>
        const float _renditionScale = 2;

        private Point _selectedPosition;

        // Color hover sample
        private IColorData _sampleColor;
        private readonly Size _samplePreviewImageSize;
        private WriteableBitmap _sampleBitmap;
        public event EyedropperViewUpdateHandler EyedropperViewUpdateEvent;
        public event ColorDataUpdatedEventHandler ColorDataUpdatedEvent;

        // When the toolbar is being manipulated or no canvas exists then no processing should happen
        // (any existing operations in the queue have to be cancelled)
        private volatile bool _isBusy;

        /// <summary>
        /// Checked before rendering, before applying a rendition and before sampling, so work that
        /// was already queued does nothing once the tool stops.
        /// </summary>
        private volatile bool _stopPendingActions;

        private Size _canvasFrameworkElementSize;
        private bool _isUsingFinger = false;
        private bool _isMultiColorMode = false;

        //Constructor
        public EyedropperImageDataSource(BridgeContainer bridgeContainer, Size samplePreviewImageSize)
        {
            _bridgeContainer = bridgeContainer;

            // Used for pixel extent processing
            _selectedPosition = new Point(0, 0);

            _samplePreviewImageSize = samplePreviewImageSize;
            _sampleBitmap = new WriteableBitmap((int)_samplePreviewImageSize.Width, (int)_samplePreviewImageSize.Height);

            // Starts busy so pointer updates only record the position until the first rendition
            // exists; the forced debounce below clears this state.
            _isBusy = true;
            _stopPendingActions = false;
            
            AddDispatcherAndEvents();

            _canvasFrameworkElementSize = XamlUtils.PageSize;

            EyedropperViewUpdateEvent?.Invoke(EyedropperUpdateType.ShowBusy);

            // Trigger a rendition update to get things started
            DebounceEydropperViewUpdate(true);
        }

        public bool IsMultiColorMode()
        {
            return _isMultiColorMode;
        }
        
        // Getters
        public ImageSource GetSamplebitmap()
        {
            return _sampleBitmap;
        }

        public IColorData GetSampleColor()
        {
            return _sampleColor;
        }

        /// <summary>
        /// Request an update to the _selectedColor, using the provided position to sample
        /// </summary>
        /// <param name="selectedPosition"></param>
        public void RequestEyedropperViewUpdate(Point selectedPosition)
        {
            // The position is stored even while busy, so the rendition callback samples the latest
            // pointer position when it finishes.
            _selectedPosition = selectedPosition;

            if (!_isBusy)
            {
                UpdateEyedropperMediatorPos(selectedPosition);
            }
            // else we are waiting for the bitmap to change before updating the eyedropper,
            // that path will check and use _selectedPosition
        }

        /// <summary>
        /// The eyedropper tool is deactivating so stop making any background requests for rendition updates
        /// </summary>
        public void StopEyedropperOperations()
        {
            // Raise a flag that aborts pending actions
            _stopPendingActions = true;

            // Also destroys the mediator and drops the debounce dispatcher, so ResumeOperations
            // must reinitialize both.
            RemoveDispatcherAndEvents();
        }

        public void ResumeOperations()
        {
            _stopPendingActions = false;

            AddDispatcherAndEvents();
        }

        private void AddDispatcherAndEvents()
        {
            ViewNotifications.Subscribe("NOTIFY_CANVAS_TRANSFORM", CanvasTransformHandlerAsync);
            ViewNotifications.Subscribe("NOTIFY_DOCUMENT_ROTATION", DocumentRotationHandler);

            XamlUtils.RootElement.Changed += XamlRootPropertyChanged;
            _bridgeContainer.DocBridge((bridge) =>
            {
                bridge.UndoRedoStateChangeEvent += UndoRedoStateChangeHandler;
            });
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.LayerContentOrMetadataChangedEvent += LayerContentOrMetadataChangedHandler;
            });
            _bridgeContainer.EyedropperMediatorBridge((bridge) =>
            {
                // Initialize runs before the mode handler is attached; RemoveDispatcherAndEvents
                // detaches the handler before calling Destroy.
                bridge.Initialize();
            });
            _bridgeContainer.EyedropperMediatorBridge((bridge) =>
            {
                bridge.ModeChangedEvent += SamplingModeChangeHandler;
            });
            //Initialize the dispatchers(only if its not already done)
            if (_eyedropperUpdateDebounceDispatcher == null)
            {
                // Additional handlers for getting updated pixel data as a result of
                // document change, canvas transform change or app active and focus change
                _eyedropperUpdateDebounceDispatcher = new DelayedDispatchAsync(kDebounceInterval, UpdateEydropperView);
            }
        }

        private void RemoveDispatcherAndEvents()
        {
            ViewNotifications.UnSubscribe("NOTIFY_CANVAS_TRANSFORM", CanvasTransformHandlerAsync);
            ViewNotifications.UnSubscribe("NOTIFY_DOCUMENT_ROTATION", DocumentRotationHandler);

            XamlUtils.RootElement.Changed -= XamlRootPropertyChanged;

            _bridgeContainer.DocBridge((bridge) =>
            {
                bridge.UndoRedoStateChangeEvent -= UndoRedoStateChangeHandler;
            });

            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.LayerContentOrMetadataChangedEvent -= LayerContentOrMetadataChangedHandler;
            });

            _eyedropperUpdateDebounceDispatcher?.Cancel();
            _eyedropperUpdateDebounceDispatcher = null;

            _bridgeContainer.EyedropperMediatorBridge((bridge) =>
            {
                bridge.ModeChangedEvent -= SamplingModeChangeHandler;
            });
            _bridgeContainer.EyedropperMediatorBridge((bridge) =>
            {
                bridge.Destroy();
            });
        }

        private void SamplingModeChangeHandler(bool multiColorMode)
        {
            if (!_isBusy)
            {
                UpdateEyedropperMediatorPos(_selectedPosition);
            }
        }

        private void UndoRedoStateChangeHandler(DocumentBridge sender, bool undoEnabled, bool redoEnabled, uint undoCount, uint redoCount)
        {
            DebounceEydropperViewUpdate();
        }

        private void LayerContentOrMetadataChangedHandler()
        {
            DebounceEydropperViewUpdate();
        }

        /// <summary>
        /// Called whenever the artboard is changing and we need to stop
        /// actions that use the old transform before it changes.
        /// </summary>
        /// <param name="started"></param>
        private void CanvasTransformHandlerAsync(object started /* bool */)
        {
            EyedropperViewUpdateEvent?.Invoke(EyedropperUpdateType.ShowBusy);

            // Check if canvas is  starting or ending work
            EnableDisableEyedropperDuringCanvasTransform((bool)started); 
        }

        /// <summary>
        /// Called whenever the canvas is in rotate view and we need to disable the eyedropper
        /// tool color panel view.
        /// </summary>
        /// <param name="started"></param>
        private void DocumentRotationHandler(object started /* bool */)
        {
            EnableDisableEyedropperDuringCanvasTransform((bool)started);
        }

        /// <summary>
        /// Check whether the canvas transform or rotation is starting or ending and disable or enable eyedropper accordingly
        /// </summary>
        private void EnableDisableEyedropperDuringCanvasTransform(bool isTransformStarted)
        {
            // Setting busy blocks position sampling against a stale rendition; the end of the
            // transform forces a new rendition, and that rendition clears busy.
            if (isTransformStarted)
            {
                // start of canvas transform
                _isBusy = true;
            }
            else
            {
                // end of canvas transform
                DebounceEydropperViewUpdate(true);
            }
        }

        /// <summary>
        /// Canvas Propoerty changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void XamlRootPropertyChanged(Microsoft.UI.Xaml.XamlRoot sender, XamlRootChangedEventArgs args)
        {
            // A XamlRoot change can resize the page, so the size used for the next rendition is
            // refreshed before the update is debounced.
            _canvasFrameworkElementSize = XamlUtils.PageSize;

            // No position update, so should still work even if canvas transform in progress
            EyedropperViewUpdateEvent?.Invoke(EyedropperUpdateType.ShowBusy);

            DebounceEydropperViewUpdate();
        }

        private void ReSampleBitmap(Point selectedPosition, double loupeScale)
        {
            // Calculate the correct position and size to crop whilst considering the scaling ratio
            double sourceImagePosX = (selectedPosition.X * _renditionScale);
            double sourceImagePosY = (selectedPosition.Y * _renditionScale);
            var cropSize = _samplePreviewImageSize;
            // With the rendition scale 2 and loupe scale 2, a 100×100 preview crops 100×100 source
            // pixels; with loupe scale 1 it crops 200×200, so multi-color mode shows a wider area.
            cropSize.Width = (cropSize.Width * _renditionScale) / loupeScale;
            cropSize.Height = (cropSize.Height * _renditionScale) / loupeScale;

            // Centers the crop on the pointer in rendition pixels. For example, pointer X = 50
            // with crop width 100 gives cropX = 100 - 50 = 50.
            var cropX = (int)(sourceImagePosX - ((cropSize.Width / 2)));
            var cropY = (int)(sourceImagePosY - ((cropSize.Height / 2)));

            // Set up if the calculations or props change
            if (_sampleBitmap == null ||
                _sampleBitmap.PixelWidth != (int)cropSize.Width ||
                _sampleBitmap.PixelHeight != (int)cropSize.Height)
            {
                // The bitmap is recreated when the loupe scale changes the crop size, so
                // GetSamplebitmap can return a different instance afterwards.
                _sampleBitmap = new WriteableBitmap((int)cropSize.Width, (int)cropSize.Height);
            }
            var positionToCrop = new Point((float)cropX, (float)cropY);
            // Perform the crop between the source and the target
            var successfulWrite = BitmapUtils.CropWritablebitmap(_artworkPreviewRendition, _sampleBitmap, positionToCrop, cropSize);
            if (successfulWrite)
            {
                _sampleBitmap.Invalidate();
            }
        }

        /// <summary>
        /// Update the eyedropper color panel view after a debounce interval
        /// </summary>
        private void DebounceEydropperViewUpdate(bool resetBusy = false)
        {
            // A forced update ignores busy; otherwise events that arrive during a transform are
            // dropped, because the transform end schedules its own update.
            if ((resetBusy == true) || !_isBusy)
            {
                _eyedropperUpdateDebounceDispatcher?.DispatchAsync();
            }
        }

        /// <summary>
        /// Called from the debounce dispatcher only, to avoid calling redundantly on each event within the debounce interval
        /// </summary>
        /// <returns></returns>
        private void UpdateEydropperView()
        {
            try
            {
                // Use the same pattern as the updater to get the new rendition in the background
                Task.Run(GeneratePreviewRenditionAsync());
            }
            catch (Exception ex)
            {
                LogUtil.Debug(ex.Message);
            }
        }

        private Action GeneratePreviewRenditionAsync()
        {
            return new Action(async () =>
            {
                if (_stopPendingActions)
                {
                    return;
                }

                // The transform is captured before the async render, so the rendition matches the
                // view as it was at request time.
                var compositeTransform = _bridgeContainer.DrawingViewBridge((bridge) => {
                    return bridge.DrawingViewTransform;
                });

                try
                {
                    var rendition = await _bridgeContainer.LayersBridge((bridge) => {
                        return bridge.CreateRenditionAsync(_canvasFrameworkElementSize, compositeTransform, _renditionScale, false, true);
                    });

                    // The bitmap is applied and sampled on the UI thread; WriteableBitmap and the
                    // mediator are used there.
                    await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Low, () => {
                        _artworkPreviewRendition = rendition.GetWriteableBitmap();
                        if (_artworkPreviewRendition == null)
                        {
                            // If no rendition bitmap is produced, a blank bitmap of page size is
                            // used so cropping and sampling still have a source.
                            _artworkPreviewRendition = new WriteableBitmap((int)_canvasFrameworkElementSize.Width, (int)_canvasFrameworkElementSize.Height);
                        }

                        if (!_stopPendingActions)
                        {
                            UpdateEyedropperMediatorView();

                            // Recalculate the _selectedPosition to a new color and update the eyedropper view
                            UpdateEyedropperMediatorPos(_selectedPosition);
                        }
                        // Busy is cleared even when the tool has stopped, so a later resume is not
                        // left blocked.
                        _isBusy = false;
                        return true;
                    });
                }
                catch
                {
                    // If rendering fails, clearing busy lets pointer sampling continue against the
                    // previous rendition.
                    _isBusy = false;
                }
            });            
        }

        /// <summary>
        /// This updates the eyedropper overlay with the latest bounds and composite transform
        /// used when drawing over the artboard.
        /// </summary>
        private void UpdateEyedropperMediatorView()
        {
            _bridgeContainer.DrawingViewBridge((bridge) => {
                var frameElement = bridge.GetFrameElement();
                var bounds = new Rect(0, 0, frameElement.ActualWidth, frameElement.ActualHeight);
                var compositeTransform = bridge.DrawingViewTransform;
                _bridgeContainer.EyedropperMediatorBridge((eyedropperMediatorbridge) => {
                    eyedropperMediatorbridge.UpdateView(bounds, compositeTransform);
                });
            });
            
        }

        public void SetFingerUsage(bool val)
        {
            _isUsingFinger = val;
        }

        /// <summary>
        /// Get the color at the requested position in the bitmap and then update related
        /// content including the rendered tip of the eyedropper
        /// </summary>
        /// <param name="selectedPosition"></param>
        public void UpdateEyedropperMediatorPos(Point selectedPosition)
        {
            // Cancel reentrant operations
            if (_stopPendingActions)
            {
                return;
            }
            // The sample diameter equals the preview width, so it assumes a square preview.
            var diameter = _samplePreviewImageSize.Width;

            _bridgeContainer.EyedropperMediatorBridge((eyedropperMediatorbridge) => {
                eyedropperMediatorbridge.SetPosition(selectedPosition.X,
                                                     selectedPosition.Y,
                                                     diameter,
                                                     (colorData) => {
                    _sampleColor = colorData;

                    // The mode is read after each sample because the mediator can switch modes
                    // between samples.
                    _isMultiColorMode = eyedropperMediatorbridge.MultiColorMode();
                    // If it is single sample colour use loupe scale of 2. If it is multi-color use loupe scale of 1.
                    double loupeScale = 2;
                    if (_isMultiColorMode)
                    {
                        loupeScale = 1;
                    }

                    // Update the scaled sample view every time, except do not process during multi-color mode
                    // except during pointer down events (touch), because updating the position causes lag during 
                    // multi-color sampling; instead the sample view is updated at the end of sampling 
                    if (!_isMultiColorMode || _isUsingFinger)
                    {
                        ReSampleBitmap(selectedPosition, loupeScale);
                    }

                    // Notify event to update UI selectedcolor in color preview
                    ViewNotifications.Notify(EyedropperImageDataSource.kEyedropperViewColorDataNotification, colorData);

                    // call custom event handler
                    EyedropperViewUpdateEvent?.Invoke(EyedropperUpdateType.UpdateAvailable);

                    // Set timer for updating color panel view(updated from UI mainthread)
                    async void dispatch(ThreadPoolTimer source)
                    {
                        await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () => {
                            ColorDataUpdatedEvent?.Invoke();
                            return true;
                        });
                    }

                    // Each sample starts its own one-shot timer, so ColorDataUpdatedEvent fires
                    // 0.3 s after every sample, not only after the last one.
                    var period = TimeSpan.FromSeconds(0.3);
                    var updateTimer = ThreadPoolTimer.CreateTimer(new TimerElapsedHandler(dispatch), period);

                });
            });
        }
    }
}
