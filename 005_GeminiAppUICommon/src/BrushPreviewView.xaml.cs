/*
 * Hosts a brush-stroke preview that a native preview bridge draws into one of two shared
 * SwapChainPanels: a half-scale 512x240 panel for the brush control popup, or a 287x361 panel for
 * the stylus pressure curve editor. Construction creates the bridge, parks the panel offscreen
 * behind a solid background, and subscribes a close notification that tears it down. Reload
 * requests pass through a DelayedDispatchAsync created on the first Loaded. ReloadPreview
 * recenters, arms a delayed spinner, fills canned stroke samples and asks the bridge to redraw;
 * the bridge's loaded event then brings the panel back into view. Live pen input flows through
 * BeginStroke, AddPoint and EndStroke, which add haptics, a transparent scrim popup and a short
 * debounce that can cancel the stroke.
 */
using gemini_ui;
using gemini_uwp_bridge;
using System;
using System.Collections.Generic;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using Windows.System.Threading;
using Windows.UI;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Raised by BeginStroke just before the stroke is passed to the bridge; the end counterpart is
    /// raised only by EndStroke, not by CancelStroke.
    /// </summary>
    public delegate void BrushPreviewViewBeginDrawingHandler();
    public delegate void BrushPreviewViewEndDrawingHandler();

    public sealed partial class BrushPreviewView : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so every instance reuses one panel; the static constructor gives it a 0.5 scale
        /// and a TranslateTransform whose X is moved to park it offscreen and bring it back.
        /// </summary>
        private static readonly SwapChainPanel _swapChainPanel = new();
        /// <summary>
        /// Static panel for editor mode; it is stretched to all four edges of the RelativePanel,
        /// and AddBrushPreviewElement replaces its RenderTransform with a bare TranslateTransform.
        /// </summary>
        private static readonly SwapChainPanel _swapChainPanelForStylusPressureCurve = new();
        private BrushControlPreviewGestureHandler _brushControlPreviewGestureHandler;
        /// <summary>
        /// Outer list of sample lists; AddNewSample appends to the last inner list, and
        /// PopulateStrokeSamples builds eleven lists of one sample each.
        /// </summary>
        private IList<IList<StrokeSampleBridge>> _strokeSamples;
        private BridgeContainer _bridgeContainer;
        private BrushControlPreviewBridge _brushControlPreviewBridge;
        /// <summary>
        /// Non-null while a spinner is pending; HideSpinner nulls it so a queued timer callback
        /// sees null and leaves the ring hidden.
        /// </summary>
        private ThreadPoolTimer _threadPoolTimerToShowSpinner;
        /// <summary>
        /// Guards the one-time setup in Loaded; reset by a parentless Unloaded so the next Loaded
        /// repeats it.
        /// </summary>
        private bool _loadedEvents = false;
        private AppPopup _scrimPopup;
        private Rectangle _scrimPopupContentRectangle;
        /// <summary>
        /// Created on the first Loaded with a 0.05 delay and nulled on unload, so the "?." dispatch
        /// calls do nothing before first load and after unload.
        /// </summary>
        private DelayedDispatchAsync _previewReloadDispatcher = null;
        /// <summary>
        /// Lightness of the tool color at the last background choice; ReloadPreview compares it
        /// with the current color to decide whether to repaint the background.
        /// </summary>
        private bool _hasLightPreviewBackground;
        /// <summary>
        /// Passed to the bridge only by ReloadPreview, so SetHasPressure affects the next reload,
        /// not the current drawing.
        /// </summary>
        private bool _hasPressure = true;
        private bool _isInStylusPressureCurveEditor;
        /// <summary>
        /// Whether the last haptic-tracked sample was inside the preview bounds; AddPoint compares
        /// against it to detect crossings.
        /// </summary>
        private bool _penInView;
        /// <summary>
        /// Recomputed at each BeginStroke from device availability and the user setting, then read
        /// by AddPoint, EndStroke and CancelStroke.
        /// </summary>
        private bool _hapticsEnabled;
        /// <summary>
        /// Built in the constructor around CancelStroke; BeginStroke and AddPoint call Debounce on
        /// it.
        /// </summary>
        private DebounceDispatcher _strokeCancelDebouncer;

        public event BrushPreviewViewBeginDrawingHandler BrushPreviewViewBeginDrawingEvent;
        public event BrushPreviewViewEndDrawingHandler BrushPreviewViewEndDrawingEvent;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private string _headerText;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                _headerText = value;
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("HeaderText"));
            }
        }

        /// <summary>
        /// Runs once per process, so the layout and transforms set here are shared by all instances
        /// that later host these panels.
        /// </summary>
        static BrushPreviewView()
        {
            RelativePanel.SetAlignTopWithPanel(_swapChainPanel, true);
            RelativePanel.SetAlignLeftWithPanel(_swapChainPanel, true);
            // If the panel already has a TransformGroup, its children are cleared before the new
            // group below replaces it.
            if (_swapChainPanel.RenderTransform is TransformGroup)
            {
                ((TransformGroup)_swapChainPanel.RenderTransform).Children.Clear();
            }

            // Halves the 512x240 drawing to 256x120 on screen, which matches the half-size
            // _brushPreviewView that Loaded sets in popup mode.
            ScaleTransform scale = new ScaleTransform();
            scale.ScaleX = 0.5;
            scale.ScaleY = 0.5;
            // Starts at X = 0; AddBrushPreviewElement moves it to 10000 and
            // BringSwapChainPanelBackIntoViewBounds returns it to 0.
            TranslateTransform translate = new TranslateTransform();
            TransformGroup currentTransformGroup = new TransformGroup();
            currentTransformGroup.Children.Add(scale);
            currentTransformGroup.Children.Add(translate);
            _swapChainPanel.RenderTransform = currentTransformGroup;

            RelativePanel.SetAlignTopWithPanel(_swapChainPanelForStylusPressureCurve, true);
            RelativePanel.SetAlignLeftWithPanel(_swapChainPanelForStylusPressureCurve, true);
            RelativePanel.SetAlignBottomWithPanel(_swapChainPanelForStylusPressureCurve, true);
            RelativePanel.SetAlignRightWithPanel(_swapChainPanelForStylusPressureCurve, true);
        }

        /// <summary>
        /// Order matters: named XAML elements exist only after InitializeComponent, and the shared
        /// panels need a XamlRoot before the bridge is attached to one. The close notification for
        /// the current mode is subscribed to Dispose.
        /// </summary>
        public BrushPreviewView(BridgeContainer bridgeContainer, bool isInStylusPressureCurveEditor)
        {
            InitializeComponent();

            _bridgeContainer = bridgeContainer;
            _brushPreviewRenderProgressRing.Visibility = Visibility.Collapsed;

            _isInStylusPressureCurveEditor = isInStylusPressureCurveEditor;
            _headerTextBlock.Visibility = _isInStylusPressureCurveEditor ? Visibility.Collapsed : Visibility.Visible;

            _strokeSamples = new List<IList<StrokeSampleBridge>>();
            // The panels are static and outlive instances, so each new instance points them at the
            // current root.
            _swapChainPanel.XamlRoot = XamlUtils.RootElement;
            _swapChainPanelForStylusPressureCurve.XamlRoot = XamlUtils.RootElement;

            InitializePreviewBridge();

            // Each Debounce call from BeginStroke or AddPoint postpones CancelStroke by this 0.1
            // delay.
            _strokeCancelDebouncer = new DebounceDispatcher(0.1, () =>
            {
                CancelStroke();
            });

            Loaded += BrushPreviewViewLoaded;
            Unloaded += BrushPreviewViewUnloaded;

            SetupScrimPopup();

            if (_isInStylusPressureCurveEditor)
            {
                ViewNotifications.Subscribe("STYLUS_PRESSURE_CURVE_EDITOR_CLOSED_NOTIFICATION", Dispose);
            }
            else
            {
                ViewNotifications.Subscribe("BRUSH_CONTROL_POPUP_CLOSED_NOTIFICATION", Dispose);
            }
        }

        /// <summary>
        /// Called by the close notification and by a parentless Unloaded. It unsubscribes both
        /// notification names whatever the mode, and it removes the shared panel from this control
        /// so a later instance can insert it.
        /// </summary>
        private void Dispose()
        {
            if (_brushControlPreviewBridge != null)
            {
                _brushControlPreviewBridge.BrushParametersUpdatedEvent -= BrushParametersUpdated;
                // Handlers are detached and the session is released before the bridge is nulled;
                // later calls use "?." or null checks, except AddPoint, BeginStroke and EndStroke.
                _brushControlPreviewBridge.ReleaseDocumentSession();
                _brushControlPreviewBridge.BrushPreviewLoadedEvent -= HideSpinner;
                _brushControlPreviewBridge = null;
            }

            // Runs even when the bridge was already null, and checks membership, so a second call
            // is harmless here.
            RemoveBrushPreviewElement();
            ViewNotifications.UnSubscribe("BRUSH_CONTROL_POPUP_CLOSED_NOTIFICATION", Dispose);
            ViewNotifications.UnSubscribe("STYLUS_PRESSURE_CURVE_EDITOR_CLOSED_NOTIFICATION", Dispose);
        }

        /// <summary>
        /// Gets a bridge through the DocBridge factory, attaches it to the panel for the current
        /// mode and hooks HideSpinner. The panel is inserted offscreen before
        /// CreateDrawingWithSize, which gets 512x240 in popup mode or 287x361 in the editor.
        /// </summary>
        private void InitializePreviewBridge()
        {
            _brushControlPreviewBridge = _bridgeContainer.DocBridge<BrushControlPreviewBridge>((DocumentBridge bridge) => { return new BrushControlPreviewBridge(bridge); });

            Rect bounds = PreviewViewDimensions();

            if (_isInStylusPressureCurveEditor)
            {
                _brushControlPreviewBridge.IntializeDrawingView(_swapChainPanelForStylusPressureCurve);
            }
            else
            {
                _brushControlPreviewBridge.IntializeDrawingView(_swapChainPanel);
            }
            _brushControlPreviewBridge.BrushPreviewLoadedEvent += HideSpinner;
            AddBrushPreviewElement();
            _brushControlPreviewBridge.CreateDrawingWithSize(new Windows.Foundation.Size(bounds.Width, bounds.Height));
            // Background is chosen last, from the current tool color in popup mode or a fixed gray
            // in the editor.
            UpdatePreviewBackground();
        }

        public Rect PreviewViewDimensions()
        {
            return new Rect(0, 0, PreviewViewWidth(), PreviewViewHeight());
        }
        public double PreviewViewWidth()
        {
            // 512 in the brush popup, 287 in the pressure curve editor; PreviewViewHeight pairs
            // these with 240 and 361.
            return _isInStylusPressureCurveEditor ? 287 : 512;
        }
        public double PreviewViewHeight()
        {
            return _isInStylusPressureCurveEditor ? 361 : 240;
        }
        /// <summary>
        /// The popup halves the size to match the 0.5 scale (256x120), while the editor uses the
        /// full 287x361.
        /// </summary>
        public double ProgressRingWidth()
        {
            return _isInStylusPressureCurveEditor ? PreviewViewWidth() : PreviewViewWidth() / 2;
        }
        public double ProgressRingHeight()
        {
            return _isInStylusPressureCurveEditor ? PreviewViewHeight() : PreviewViewHeight() / 2;
        }
        public void SetHasPressure(bool hasPressure)
        {
            _hasPressure = hasPressure;
        }

        /// <summary>
        /// Only flips the flag; the panel, close notification and header visibility chosen in the
        /// constructor are not redone.
        /// </summary>
        public void SetIsInStylusPressureCurveEditor(bool isInStylusPressureCurveEditor)
        {
            _isInStylusPressureCurveEditor = isInStylusPressureCurveEditor;
        }

        public void AddNewSampleList()
        {
            List<StrokeSampleBridge> samples = new List<StrokeSampleBridge>();
            _strokeSamples.Add(samples);
        }

        /// <summary>
        /// On an empty outer list a first inner list is created, so the sample always lands in the
        /// last list.
        /// </summary>
        public void AddNewSample(StrokeSampleBridge sample)
        {
            if (_strokeSamples.Count == 0)
            {
                AddNewSampleList();
            }

            int index = _strokeSamples.Count - 1;
            _strokeSamples[index].Add(sample);
        }

        public void ClearSamples()
        {
            _strokeSamples.Clear();
        }

        /// <summary>
        /// Does nothing once Dispose has nulled the bridge.
        /// </summary>
        public void ClearPreview()
        {
            if (_brushControlPreviewBridge != null)
            {
                _brushControlPreviewBridge.ClearPreview();
            }
        }

        /// <summary>
        /// Skips entirely without a valid stamp preview. While a Modify edit is in progress it
        /// re-dispatches itself through the delayed dispatcher, retrying after each delay until the
        /// edit ends or the dispatcher is nulled.
        /// </summary>
        private void ReloadPreview()
        {
            bool hasValidStampPreview = _bridgeContainer.ToolsBridge<bool>((ToolsBridge bridge) => { return bridge.HasValidStampPreview(); });

            if (!hasValidStampPreview)
            {
                return;
            }
            // Only EditType.Modify blocks; any other edit type lets the reload proceed.
            bool blocked = _bridgeContainer.EditStateBridge<EditType>((EditStateBridge bridge) => { return bridge.EditTypeInProgress(); }) == EditType.Modify;
            if (blocked)
            {
                _previewReloadDispatcher?.DispatchAsync();
                return;
            }

            if (_brushControlPreviewBridge != null)
            {
                Rect bounds = PreviewViewDimensions();

                //center the brush preview.
                _brushControlPreviewBridge.RecenterPreview(new Windows.Foundation.Size(bounds.Width, bounds.Height));

                // show a progress ring until the preview is ready.
                ShowSpinner();

                // When we have too many points, lag time becomes an issue. 
                // We clear the samples and start reloading a fresh set.
                if (_strokeSamples.Count == 0 || _strokeSamples.Count > 100)
                {
                    // Editor mode never gets canned samples, so there it reloads with whatever
                    // samples it has. In popup mode 0 lists become 11 canned ones, and 101 lists
                    // are cleared and replaced by 11.
                    if (!_isInStylusPressureCurveEditor)
                    {
                        _strokeSamples.Clear();
                        PopulateStrokeSamples();
                    }
                }

                // Repaints only when lightness flips, for example moving from a dark ink to a
                // light one, which GetPreviewBackgroundColor answers with Gray 400.
                if (_hasLightPreviewBackground != ColorUtils.IsLightColor(GetCurrentColor()))
                {
                    UpdatePreviewBackground();
                }

                //asynchronous call
                _brushControlPreviewBridge.ReloadPreview(_strokeSamples, _hasPressure);
            }
        }

        /// <summary>
        /// Sizes the scrim to the page and sets the control's size: in popup mode the panel is
        /// 512x240 and the container 256x120, and in the editor the container is 287x361 and the
        /// stretched panel fills it.
        /// </summary>
        async void BrushPreviewViewLoaded(object sender, RoutedEventArgs e)
        {
            // Windows.UI.Xaml.Window clips child elements to the window
            // so this rectangle scrim needs to cover the whole window width, not just the control width
            _scrimPopupContentRectangle.Width = XamlUtils.PageWidth;
            _scrimPopupContentRectangle.Height = XamlUtils.PageHeight;

            // The editor panel is sized by its RelativePanel alignment, so only the popup panel
            // gets explicit dimensions.
            if (!_isInStylusPressureCurveEditor)
            {
                _swapChainPanel.Height = PreviewViewHeight();
                _swapChainPanel.Width = PreviewViewWidth();
            }
            _brushPreviewView.Height = _isInStylusPressureCurveEditor ? PreviewViewHeight() : PreviewViewHeight() / 2;
            _brushPreviewView.Width = _isInStylusPressureCurveEditor ? PreviewViewWidth() : PreviewViewWidth() / 2;

            // Loaded can fire more than once, for example when the control is re-parented. The
            // first load attaches the tool and refresh handlers and does one-time setup.
            if (!_loadedEvents)
            {
                _bridgeContainer.ToolsBridge((ToolsBridge bridge) =>
                {
                    bridge.SelectedBrushChangedEvent += SelectedBrushChangedEventHandler;
                    bridge.ToolChangedEvent += OnToolSelectedEventHandler;
                });
                ViewNotifications.Subscribe("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", RefreshPreview);
                // Keeps the scrim rectangle matched to the page size when the root changes.
                this.XamlRoot.Changed += XamlRootPropertyChanged;
                _previewReloadDispatcher = new DelayedDispatchAsync(0.05, ReloadPreview);
                // A parentless Unloaded calls Dispose, which nulls the bridge, so a later Loaded
                // builds it again before the events below are attached.
                if (_brushControlPreviewBridge == null)
                {
                    InitializePreviewBridge();
                }
                _brushControlPreviewBridge.BrushParametersUpdatedEvent += BrushParametersUpdated;
                _loadedEvents = true;

                //show placeholder immediately when you enter preview
                _previewReloadDispatcher?.DispatchAsync();

                _brushControlPreviewGestureHandler = new BrushControlPreviewGestureHandler(this);
                // Loaded is async void, so a failure here is logged rather than rethrown.
                try
                {
                    if (_isInStylusPressureCurveEditor)
                    {
                        await _brushControlPreviewGestureHandler.AddBrushPreviewCanvasGesturesAsync(_swapChainPanelForStylusPressureCurve);
                    }
                    else
                    {
                        await _brushControlPreviewGestureHandler.AddBrushPreviewCanvasGesturesAsync(_swapChainPanel);
                    }
                }
                catch (Exception exception)
                {
                    LogUtil.LogException(ErrorCodes.HardNativeFailure, exception.Message);
                }
            }
        }

        /// <summary>
        /// Acts only in popup mode, and only when the brush is not the one selected for the
        /// pressure curve editor. Clearing first makes ReloadPreview repopulate the canned samples,
        /// and the bridge watchers are then reset for the new brush.
        /// </summary>
        private void SelectedBrushChangedEventHandler(object sender, SelectedBrushChangedArgs e)
        {
            bool hasValidStampPreview = _bridgeContainer.ToolsBridge<bool>((ToolsBridge bridge) => { return bridge.HasValidStampPreview(); });

            if (hasValidStampPreview)
            {
                if (!_isInStylusPressureCurveEditor)
                {
                    bool brushIsSelectedForStylusPressureCurveEditor = _bridgeContainer.ToolsBridge<bool>((ToolsBridge bridge) => { return bridge.GetBrushIsSelectedForStylusPressureCurveEditor(); });
                    if (!brushIsSelectedForStylusPressureCurveEditor)
                    {
                        ClearSamples();
                        ReloadPreview();

                        _bridgeContainer.DocBridge((DocumentBridge bridge) =>
                        {
                            _brushControlPreviewBridge?.ResetWatchersForSelectedBrush(bridge);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the control has no parent. It detaches handlers, stops pending reloads,
        /// disposes, and resets _loadedEvents so the next Loaded repeats setup.
        /// </summary>
        async void BrushPreviewViewUnloaded(object sender, RoutedEventArgs e)
        {
            if (Parent == null)
            {
                this.XamlRoot.Changed -= XamlRootPropertyChanged;
                _bridgeContainer.ToolsBridge((ToolsBridge bridge) =>
                {
                    bridge.SelectedBrushChangedEvent -= SelectedBrushChangedEventHandler;
                    bridge.ToolChangedEvent -= OnToolSelectedEventHandler;
                });
                ViewNotifications.UnSubscribe("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", RefreshPreview);
                _previewReloadDispatcher?.Cancel();
                _previewReloadDispatcher = null;
                _strokeSamples.Clear();
                Dispose();
                _loadedEvents = false;

                if (_brushControlPreviewGestureHandler != null)
                {
                    try
                    {
                        await _brushControlPreviewGestureHandler.DettachBrushPreviewCanvasGestures();
                        _brushControlPreviewGestureHandler = null;
                    }
                    catch (Exception exception)
                    {
                        LogUtil.LogException(ErrorCodes.NonFatalSoftNativeFailure, exception.Message);
                    }
                }

                // The debouncer is created only in the constructor, so after this the Debounce
                // calls in BeginStroke and AddPoint do nothing for this instance.
                _strokeCancelDebouncer?.CancelAndRemove();
                _strokeCancelDebouncer = null;
            }
        }

        /// <summary>
        /// Alpha is forced to 255 so the lightness test used for the background sees the opaque
        /// tool color.
        /// </summary>
        private Windows.UI.Color GetCurrentColor()
        {
            Windows.UI.Color color = _bridgeContainer.ToolsBridge<Windows.UI.Color>((ToolsBridge bridge) => { return bridge.GetToolOptionColor().ColorToUIColor(); });
            color.A = 255;
            return color;
        }
        #region Brush Preview Reload Methods
        /// <summary>
        /// The clear and reload are enqueued at Normal priority and not awaited, so the watcher
        /// reset below does not wait for them.
        /// </summary>
        private void RefreshPreview()
        {
            DispatcherQueueObject dispatcherQueuePrev = new DispatcherQueueObject();

            FuncToExecute funcToEnqueuePrev = new FuncToExecute(() =>
            {
                ClearSamples();
                ReloadPreview();
                return true;
            });

            dispatcherQueuePrev.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToEnqueuePrev);

            _bridgeContainer.DocBridge((DocumentBridge bridge) =>
            {
                _brushControlPreviewBridge?.ResetWatchersForSelectedBrush(bridge);
            });
        }

        /// <summary>
        /// Any earlier timer is cancelled first, so only the latest reload can show the ring. If
        /// HideSpinner runs within 350 ms, the field is null when the queued callback runs and the
        /// ring never appears.
        /// </summary>
        private void ShowSpinner()
        {
            if(_threadPoolTimerToShowSpinner != null)
            {
                _threadPoolTimerToShowSpinner.Cancel();
                _threadPoolTimerToShowSpinner = null;
            }

            _threadPoolTimerToShowSpinner = ThreadPoolTimer.CreateTimer(async (source) =>
            {
                DispatcherQueueObject dispatcherQueueProg = new DispatcherQueueObject();

                FuncToExecute funcToEnqueueProg = new FuncToExecute(() =>
                {
                    if (_threadPoolTimerToShowSpinner != null)
                    {
                        _brushPreviewRenderProgressRing.Visibility = Visibility.Visible;
                    }
                    return true;
                });

                await dispatcherQueueProg.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToEnqueueProg);
            }, TimeSpan.FromMilliseconds(350));
        }

        /// <summary>
        /// A non-null background means the panel is still parked offscreen. It returns at once if
        /// the ring was visible, or after 50 ms otherwise, and the ring is then collapsed either
        /// way.
        /// </summary>
        private void HideSpinner()
        {
            if (_threadPoolTimerToShowSpinner != null)
            {
                _threadPoolTimerToShowSpinner.Cancel();
                _threadPoolTimerToShowSpinner = null;
            }

            if (_brushPreviewView.Background != null)
            {
                double wait = _brushPreviewRenderProgressRing.Visibility == Visibility.Visible ? 0 : 50;
                BringSwapChainPanelBackIntoViewBounds(wait);
            }

            _brushPreviewRenderProgressRing.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Only pixel, vector and mixer brushes and the two pencil types trigger a refresh; other
        /// tools are ignored.
        /// </summary>
        private void OnToolSelectedEventHandler(object sender, ToolArgs e)
        {
            bool hasValidStampPreview = _bridgeContainer.ToolsBridge<bool>((ToolsBridge bridge) => { return bridge.HasValidStampPreview(); });

            if (!hasValidStampPreview)
            {
                return;
            }

            ToolType toolType = e.Type;

            switch (toolType)
            {
                case ToolType.PixelBrush:
                case ToolType.VectorBrush:
                case ToolType.MixerBrush:
                case ToolType.Pencil:
                case ToolType.VectorPencil:
                    RefreshPreview();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The flag is ignored: every update just schedules a delayed reload, and nothing happens
        /// before the first Loaded creates the dispatcher.
        /// </summary>
        private void BrushParametersUpdated(bool reloadPreview)
        {
            _previewReloadDispatcher?.DispatchAsync();
        }

        /// <summary>
        /// The editor always gets Gray 300. In popup mode the tool color's lightness is cached in
        /// _hasLightPreviewBackground, and a light ink gets Gray 400 while a dark one gets white.
        /// </summary>
        private SolidColorBrush GetPreviewBackgroundColor()
        {
            if (_isInStylusPressureCurveEditor)
            {
                // Gray 300
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray300Brush;
            }
            _hasLightPreviewBackground = ColorUtils.IsLightColor(GetCurrentColor());
            if (_hasLightPreviewBackground)
            {
                // Gray 400
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray400Brush;
            }
            else
            {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticWhiteBrush;
            }
        }

        private void UpdatePreviewBackground()
        {
            // No null check: its callers are InitializePreviewBridge right after the bridge is
            // assigned and ReloadPreview inside its non-null branch.
            _brushControlPreviewBridge.SetBackgroundColour(GetPreviewBackgroundColor().Color);
        }

        /// <summary>
        /// After wait milliseconds on the thread pool, it enqueues UI work that clears the
        /// placeholder background and moves the panel's X from 10000 back to 0. A weak reference
        /// keeps the pending timer from holding the view alive, and if the view is collected the
        /// work does nothing.
        /// </summary>
        private void BringSwapChainPanelBackIntoViewBounds(double wait)
        {
            WeakReference<BrushPreviewView> weakContainer = new WeakReference<BrushPreviewView>(this);

            ThreadPoolTimer.CreateTimer(async (source) =>
            {
                FuncToExecute funcToExec = () =>
                {
                    BrushPreviewView container;
                    if (weakContainer.TryGetTarget(out container))
                    {
                        container._brushPreviewView.Background = null;
                        // The editor panel's RenderTransform is a bare TranslateTransform set by
                        // AddBrushPreviewElement, so it is cast directly; the popup panel keeps
                        // the static TransformGroup.
                        if (container._isInStylusPressureCurveEditor)
                        {
                            ((TranslateTransform)_swapChainPanelForStylusPressureCurve.RenderTransform).X = 0;
                        }
                        else
                        {
                            foreach (var transform in ((TransformGroup)_swapChainPanel.RenderTransform).Children)
                            {
                                if (transform is TranslateTransform)
                                {
                                    ((TranslateTransform)transform).X = 0;
                                }
                            }
                        }
                    }
                    return true;
                };

                DispatcherQueueObject dispatcherQueue = new DispatcherQueueObject();

                await dispatcherQueue.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExec);
            }, TimeSpan.FromMilliseconds(wait));
        }

        /// <summary>
        /// The panel is inserted at index 0, below the control's other children, and parked at X =
        /// 10000 so the solid background shows until the bridge reports the preview loaded.
        /// </summary>
        private void AddBrushPreviewElement()
        {
            _brushPreviewView.Background = GetPreviewBackgroundColor();
            if (_isInStylusPressureCurveEditor)
            {
                _brushPreviewView.Children.Insert(0, _swapChainPanelForStylusPressureCurve);
                _swapChainPanelForStylusPressureCurve.RenderTransform = new TranslateTransform();
                ((TranslateTransform)_swapChainPanelForStylusPressureCurve.RenderTransform).X = 10000;
            }
            else
            {
                _brushPreviewView.Children.Insert(0, _swapChainPanel);
                foreach (var transform in ((TransformGroup)_swapChainPanel.RenderTransform).Children)
                {
                    if (transform is TranslateTransform)
                    {
                        ((TranslateTransform)transform).X = 10000;
                    }
                }
            }
        }

        /// <summary>
        /// Membership is checked first because Dispose can run more than once, and removal frees
        /// the shared static panel for the next instance.
        /// </summary>
        private void RemoveBrushPreviewElement()
        {
            if (_isInStylusPressureCurveEditor)
            {
                if (_brushPreviewView.Children.Contains(_swapChainPanelForStylusPressureCurve))
                {
                    _brushPreviewView.Children.Remove(_swapChainPanelForStylusPressureCurve);
                }
            }
            else
            {
                if (_brushPreviewView.Children.Contains(_swapChainPanel))
                {
                    _brushPreviewView.Children.Remove(_swapChainPanel);
                }
            }
        }
        #endregion

        #region Stroke samples initialization for preview test drawing
        /// <summary>
        /// Adds eleven fixed stroke samples, each in its own inner list, with index stepping from 0
        /// to 10 as each list is created.
        /// </summary>
        private void PopulateStrokeSamples()
        {
            int index = 0;

            AddNewSampleList();
            StrokeSampleBridge brushSample = new StrokeSampleBridge(28361.281, 13.66156f, 174.5625f, 0.0f, 0.0f, 0.195864f, 0.712566f, 0.919582f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.398, 148.10217f, 76.375f, 0.361035f, 1988.2875f, 0.427533f, 0.712566f, 0.946742f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.418, 224.63953f, 41.875f, 0.454755f, 2104.311f, 0.373871f, 0.712566f, 1.000697f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.456, 286.08618f, 35.75f, 0.284339f, 508.98947f, 0.220764f, 0.713268f, 1.023204f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.501, 239.73022f, 93.09375f, 0.295636f, 1284.6753f, 0.324128f, 0.734248f, 1.023204f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.551, 191.12317f, 155.84375f, 0.217437f, 460.97723f, 0.530689f, 0.743221f, 1.023204f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.601, 250.56885f, 153.46875f, 0.218196f, 850.0919f, 0.679557f, 0.753505f, 1.023204f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.648, 297.46674f, 132.90625f, 0.159273f, 299.1758f, 1.0f, 0.759029f, 1.023204f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.706, 315.2254f, 142.59375f, 0.106982f, 223.6068f, 1.0f, 0.759029f, 1.023204f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.751, 343.40582f, 145.5f, 0.136948f, 472.89832f, 1.0f, 0.760127f, 1.023204f);
            _strokeSamples[(index++)].Add(brushSample);

            AddNewSampleList();
            brushSample = new StrokeSampleBridge(28361.801, 383.13354f, 132.5f, 0.140932f, 309.2329f, 1.0f, 0.760127f, 1.023204f);
            _strokeSamples[(index++)].Add(brushSample);
        }
        #endregion

        #region Popup Logic
        /// <summary>
        /// The argument is cast to bool: true opens the scrim and false closes it.
        /// </summary>
        private void DrawingBeingDone(object val)
        {
            if ((bool)val)
            {
                ShowPopup();
            }
            else
            {
                HidePopup();
            }
        }

        /// <summary>
        /// The rectangle's fill is transparent, so the open popup is invisible; Loaded and
        /// XamlRootPropertyChanged size it to the page.
        /// </summary>
        private void SetupScrimPopup()
        {
            Rectangle setup = new Rectangle()
            {
                Fill = new SolidColorBrush() { Color = Colors.Transparent },
            };
            _scrimPopupContentRectangle = setup;

            _scrimPopup = new AppPopup()
            {
                HorizontalOffset = 0,
                VerticalOffset = 0,
                Child = setup,
                XamlRoot = XamlUtils.RootElement
            };
        }

        /// <summary>
        /// The scrim is used only in popup mode; in the editor both ShowPopup and HidePopup do
        /// nothing.
        /// </summary>
        private void ShowPopup()
        {
            if(!_isInStylusPressureCurveEditor)
            {
                _scrimPopup.IsOpen = true;
            }
        }

        void HidePopup()
        {
            if (!_isInStylusPressureCurveEditor)
            {
                _scrimPopup.IsOpen = false;
            }
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _scrimPopupContentRectangle.Width = XamlUtils.PageWidth;
            _scrimPopupContentRectangle.Height = XamlUtils.PageHeight;
        }
        #endregion

        #region Events for brush preview
        /// <summary>
        /// With haptics on, the last sample is tested against the unscaled preview rectangle.
        /// Crossing the edge gives a transition pulse, staying inside gives a position pulse, and
        /// staying outside gives none. For example, in popup mode with _penInView true, a point at
        /// (600, 100) lies beyond width 512, so it gives StrokeInCanvasToOffCanvas and sets
        /// _penInView to false. The debounce is then postponed and the points are forwarded.
        /// </summary>
        public void AddPoint(IList<StrokeSampleBridge> sampleList)
        {
            if (_hapticsEnabled && sampleList.Count > 0)
            {
                bool isIn = true;
                StrokeSampleBridge lastSample = sampleList[sampleList.Count - 1];
                Point canvasPosition = lastSample.GetPosition();
                isIn = PreviewViewDimensions().Contains(canvasPosition);

                if (isIn != _penInView)
                {
                    _bridgeContainer.DocBridge((DocumentBridge bridge) =>
                    {
                        bridge.ProvideHapticFeedback(isIn ? HapticFeedback.StrokeOffCanvasToInCanvas : HapticFeedback.StrokeInCanvasToOffCanvas, 1f);
                    });
                }
                else if (isIn)
                {
                    _bridgeContainer.DocBridge((DocumentBridge bridge) =>
                    {
                        bridge.ProvideHapticFeedback(HapticFeedback.StrokePosition, 1f);
                    });
                }
                _penInView = isIn;
            }
            _strokeCancelDebouncer?.Debounce();
            _brushControlPreviewBridge.AddPoint(sampleList);
        }

        /// <summary>
        /// Haptics are rechecked for each stroke. A pointerId of 0 skips the pen id and the first
        /// pulse but still marks the pen in view. The scrim opens and the begin event is raised
        /// before the bridge starts the stroke.
        /// </summary>
        public void BeginStroke(StrokeSampleBridge strokeSampleBridge, bool hasPressure, bool isTap, bool isErasing, uint pointerId)
        {
            _hapticsEnabled = ApplicationBridge.IsHapticsAvailable();
            _hapticsEnabled &= AppSettingsBridge.GetHapticsState();
            if (_hapticsEnabled)
            {
                if (pointerId != 0)
                {
                    _bridgeContainer.DocBridge((DocumentBridge bridge) =>
                    {
                        bridge.SetHapticPenId(pointerId);
                        bridge.ProvideHapticFeedback(HapticFeedback.StrokePosition, 1f);
                    });
                }
                _penInView = true;
            }
            ShowPopup();
            _strokeCancelDebouncer?.Debounce();
            BrushPreviewViewBeginDrawingEvent?.Invoke();
            _brushControlPreviewBridge.BeginStroke(strokeSampleBridge, hasPressure, isTap, isErasing);
        }

        /// <summary>
        /// Ends haptics with a zero-intensity pulse, closes the scrim and raises the end event
        /// before the bridge finishes the stroke.
        /// </summary>
        public void EndStroke(double previousTimestamp)
        {
            if (_hapticsEnabled)
            {
                _bridgeContainer.DocBridge((DocumentBridge bridge) =>
                {
                    bridge.ProvideHapticFeedback(HapticFeedback.StrokeEnd, 0f);
                });
            }
            HidePopup();
            BrushPreviewViewEndDrawingEvent?.Invoke();
            _brushControlPreviewBridge.EndStroke(previousTimestamp);
        }

        /// <summary>
        /// Run by the debouncer when no Debounce call arrives within its delay. It closes the scrim
        /// and cancels on the bridge but does not raise the end event.
        /// </summary>
        public void CancelStroke()
        {
            if (_hapticsEnabled)
            {
                _bridgeContainer.DocBridge((DocumentBridge bridge) =>
                {
                    bridge.ProvideHapticFeedback(HapticFeedback.StrokeEnd, 0f);
                });
            }
            HidePopup();
            _brushControlPreviewBridge?.CancelStroke();
        }

        /// <summary>
        /// Uses the same unscaled size as ReloadPreview, and does nothing after Dispose.
        /// </summary>
        public void Recenter()
        {
            Rect bounds = PreviewViewDimensions();
            _brushControlPreviewBridge?.RecenterPreview(new Windows.Foundation.Size(bounds.Width, bounds.Height));
        }
        #endregion
    }
}
