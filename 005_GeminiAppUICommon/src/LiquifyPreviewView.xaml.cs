/*
 * Shows a fixed 512 by 240 liquify preview that replays recorded stroke samples through a
 * LiquifyPreviewBridge and forwards live pen strokes to it. The constructor creates the bridge and
 * preview surface, and the first Loaded subscribes to brush, tool and refresh notifications, then
 * starts a reload and attaches gestures. Unloaded, once the control has no parent, undoes those
 * subscriptions and releases the bridge. Samples are kept as a list of sample lists that
 * ReloadPreview hands to the bridge, and a spinner appears only when a reload takes longer than
 * half a second. During a stroke a transparent full-page popup is kept open, and haptic feedback
 * tracks the pen entering or leaving the preview area.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Windows.Foundation;
using Windows.System.Threading;

namespace GeminiAppUICommon;
public sealed partial class LiquifyPreviewView : UserControl, INotifyPropertyChanged
{
    /// <summary>
    /// Static, so one panel is shared by every instance of this control; it is moved between hosts
    /// by inserting and removing it from the layout.
    /// </summary>
    private static readonly SwapChainPanel _swapChainPanel;
    private LiquifyPreviewGestureHandler _liquifyPreviewGestureHandler;
    /// <summary>
    /// Each inner list holds the samples of one stroke; AddNewSample always appends to the last
    /// inner list.
    /// </summary>
    private IList<IList<StrokeSampleBridge>> _strokeSamples;
    private bool _hasPressure;
    private BridgeContainer _bridgeContainer;
    private LiquifyPreviewBridge _liquifyPreviewBridge;
    private ThreadPoolTimer _threadPoolTimerToShowSpinner;
    private bool _loadedEvents = false;
    private AppPopup _scrimPopup;
    private Rectangle _scrimPopupContentRectangle;
    /// <summary>
    /// Created on the first Loaded and cleared on Unloaded, so before Loaded a reload deferred by
    /// ReloadPreview is dropped.
    /// </summary>
    private DelayedDispatchAsync _previewReloadDispatcher;
    /// <summary>
    /// Remembers which background colour the bridge last got, so ReloadPreview resends it only
    /// after the theme changes.
    /// </summary>
    private bool _hasLightPreviewBackground = false;
    private bool _penInView;
    private bool _hapticsEnabled;

    private string _headerText;
    public string HeaderText
    {
        get { return _headerText; }
        // PropertyChanged is raised on every set, even when the value is unchanged.
        set
        {
            _headerText = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HeaderText)));
        }
    }

    public event LiquifyPreviewViewBeginDrawingHandler LiquifyPreviewViewBeginDrawingEvent;
    public event LiquifyPreviewViewEndDrawingHandler LiquifyPreviewViewEndDrawingEvent;
    public event PropertyChangedEventHandler PropertyChanged;

    public LiquifyPreviewView(BridgeContainer bridgeContainer)
    {
        InitializeComponent();
        _bridgeContainer = bridgeContainer;
        // The spinner starts hidden; ShowSpinner makes it visible only after its timer delay.
        _liquifyPreviewRenderProgressRing.Visibility = Visibility.Collapsed;
        _strokeSamples = new List<IList<StrokeSampleBridge>>();
        _swapChainPanel.XamlRoot = XamlUtils.RootElement;
        // Initial Setup
        InitializePreviewBridge();
        // Setup events
        this.Loaded += LiquifyPreviewViewLoaded;
        this.Unloaded += LiquifyPreviewViewUnloaded;
        SetupScrimPopup();
        // Closing the liquify control popup releases the bridge through Dispose without waiting
        // for Unloaded.
        ViewNotifications.Subscribe("LIQUIFY_CONTROL_POPUP_CLOSED_NOTIFICATION", Dispose);
    }

    static LiquifyPreviewView()
    {
        // Aligning all four edges to the RelativePanel makes the panel fill whichever parent it is
        // inserted into.
        _swapChainPanel = new SwapChainPanel();
        RelativePanel.SetAlignTopWithPanel(_swapChainPanel, true);
        RelativePanel.SetAlignLeftWithPanel(_swapChainPanel, true);
        RelativePanel.SetAlignBottomWithPanel(_swapChainPanel, true);
        RelativePanel.SetAlignRightWithPanel(_swapChainPanel, true);
    }

    private void Dispose()
    {
        if (_liquifyPreviewBridge != null)
        {
            _liquifyPreviewBridge.LiquifyPreviewLoadedEvent -= HideSpinner;
            // The bridge is nulled after release, and the null-conditional calls elsewhere then do
            // nothing.
            _liquifyPreviewBridge.ReleaseDocumentSession();
            _liquifyPreviewBridge = null;
        }
        RemoveBrushPreviewElement();
        ViewNotifications.UnSubscribe("LIQUIFY_CONTROL_POPUP_CLOSED_NOTIFICATION", Dispose);
    }

    private void InitializePreviewBridge()
    {
        _liquifyPreviewBridge = _bridgeContainer.DocBridge(bridge =>
        {
            return new LiquifyPreviewBridge(bridge);
        });
        // HideSpinner is subscribed before any load starts, so the first load's completion can
        // cancel the pending spinner timer.
        _liquifyPreviewBridge.LiquifyPreviewLoadedEvent += HideSpinner;
        Rect dimension = PreviewViewDimensions();
        // The drawing view is bound to the panel and the panel is put into the layout before the
        // drawing is created at the preview size.
        _liquifyPreviewBridge.IntializeDrawingView(_swapChainPanel);
        AddLiquifyPreviewElement();
        ThemeManager themeManager = (ThemeManager)Application.Current.Resources["ThemeManager"];
        _liquifyPreviewBridge.CreateDrawingWithSize(new Size(dimension.Width, dimension.Height), themeManager.SpectrumGray700Brush.Color, themeManager.SpectrumGray500Brush.Color);
        UpdatePreviewBackground();
    }

    public Rect PreviewViewDimensions()
    {
        // Fixed size in view units; AddPoint also uses it as the area the pen counts as in view.
        return new Rect(0, 0, 512, 240);
    }

    public void SetHasPressure(bool hasPressure)
    {
        _hasPressure = hasPressure;
    }

    public void AddNewSampleList()
    {
        IList<StrokeSampleBridge> strokeSampleList = new List<StrokeSampleBridge>();
        _strokeSamples.Add(strokeSampleList);
    }

    public void AddNewSample(StrokeSampleBridge sample)
    {
        // With no stroke started, a first list is created so that a sample is never dropped, e.g.
        // an empty collection gets one list holding this sample.
        if (_strokeSamples.Count == 0)
        {
            AddNewSampleList();
        }
        int lastIndex = _strokeSamples.Count - 1;
        _strokeSamples[lastIndex].Add(sample);
    }

    public void ClearSamples()
    {
        _strokeSamples.Clear();
    }

    public void ClearPreview()
    {
        _liquifyPreviewBridge?.ClearPreview();
    }

    private void ReloadPreview()
    {
        EditType editType = _bridgeContainer.EditStateBridge(bridge =>
        {
            return bridge.EditTypeInProgress();
        });

        // While a drawing-down edit is in progress the reload is deferred; the dispatched call
        // runs this method again, which defers again until that edit ends.
        if (editType == EditType.DrawingDown)
        {
            _previewReloadDispatcher?.DispatchAsync();
            return;
        }

        if (_liquifyPreviewBridge != null)
        {
            Rect dimension = PreviewViewDimensions();
            // The preview is recentred and the spinner timer started before the reload, so a slow
            // reload shows the spinner and HideSpinner hides it on completion.
            _liquifyPreviewBridge.RecenterPreview(new Size(dimension.Width, dimension.Height));
            ShowSpinner();

            if (_hasLightPreviewBackground != ThemeManager.Instance.IsCurrentThemeLight)
            {
                UpdatePreviewBackground();
            }

            _liquifyPreviewBridge.ReloadPreview(_strokeSamples, _hasPressure);
        }
    }

    private async void LiquifyPreviewViewLoaded(object sender, RoutedEventArgs e)
    {
        _scrimPopupContentRectangle.Width = XamlUtils.PageSize.Width;
        _scrimPopupContentRectangle.Height = XamlUtils.PageSize.Height;
        // The first Loaded does the one-time setup, including the brush, tool and refresh
        // subscriptions; Unloaded resets this flag once the control has no parent.
        if (!_loadedEvents)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SelectedBrushChangedEvent += SelectedBrushChangedEventHandler;
                bridge.ToolChangedEvent += OnToolSelectedEventHandler;
            });
            ViewNotifications.Subscribe("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", RefreshPreview);
            XamlRoot.Changed += XamlRootPropertyChanged;
            // The reload dispatcher must exist before the first ReloadPreview, which may defer
            // through it.
            _previewReloadDispatcher = new DelayedDispatchAsync(0.05, new Action(ReloadPreview));
            _loadedEvents = true;
            ReloadPreview();
            _liquifyPreviewGestureHandler = new LiquifyPreviewGestureHandler(this);
            try
            {
                // A failure to attach gestures is only logged, leaving the preview shown but
                // without gesture input.
                await _liquifyPreviewGestureHandler.AddLiquifyPreviewCanvasGesturesAsync(_swapChainPanel);
            }
            catch (Exception ex)
            {
                LogUtil.LogException(ErrorCodes.LiquifyPreviewAddGestureError, ex.Message);
            }
        }
    }

    private void SelectedBrushChangedEventHandler(object sender, SelectedBrushChangedArgs e)
    {
        bool isUpdatedFromBrushStylePanel = _bridgeContainer.ToolsBridge(bridge =>
        {
            return bridge.GetBrushIsSelectedForStylusPressureCurveEditor();
        });
        // When the brush change comes from the stylus pressure curve editor, the recorded samples
        // and preview are kept.
        if (!isUpdatedFromBrushStylePanel)
        {
            // Samples recorded with the old brush are discarded before the preview is reloaded
            // with the new one.
            ClearSamples();
            ReloadPreview();
            // Provide the bridge to liquify renderer once selected brush has changed.
            _bridgeContainer.DocBridge(bridge =>
            {
                _liquifyPreviewBridge?.ResetWatchersForSelectedBrush(bridge);
            });
        }
    }

    private async void LiquifyPreviewViewUnloaded(object sender, RoutedEventArgs e)
    {
        if (this.Parent == null) // Actually unloaded, not just visibility change
        {
            // Every subscription made in the first Loaded is removed here, so a later Loaded can
            // add them again without doubling handlers.
            XamlRoot.Changed -= XamlRootPropertyChanged;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SelectedBrushChangedEvent -= SelectedBrushChangedEventHandler;
                bridge.ToolChangedEvent -= OnToolSelectedEventHandler;
            });
            ViewNotifications.UnSubscribe("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION", RefreshPreview);
            _previewReloadDispatcher?.Cancel();
            _previewReloadDispatcher = null;
            _strokeSamples.Clear();
            Dispose();
            if (_liquifyPreviewGestureHandler != null)
            {
                try
                {
                    // The handler is nulled only when detaching succeeds; on failure the error is
                    // logged and the handler kept.
                    await _liquifyPreviewGestureHandler.DettachLiquifyPreviewCanvasGestures();
                    _liquifyPreviewGestureHandler = null;
                }
                catch (Exception ex)
                {
                    LogUtil.LogException(ErrorCodes.LiquifyPreviewDetachGestureError, ex.Message);
                }
            }
            // Reset last so the next Loaded repeats the one-time setup.
            _loadedEvents = false;
        }
    }

    private void RefreshPreview()
    {
        // The clear and reload are queued without waiting, so the watcher reset below can run
        // before that reload.
        var queue = new DispatcherQueueObject();
        FuncToExecute func = () =>
        {
            ClearSamples();
            ReloadPreview();
            return true;
        };
        _ = queue.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, func);

        _bridgeContainer.DocBridge(bridge =>
        {
            _liquifyPreviewBridge?.ResetWatchersForSelectedBrush(bridge);
        });
    }

    private void ShowSpinner()
    {
        // A pending timer is cancelled first, so only the latest reload can show the spinner.
        if (_threadPoolTimerToShowSpinner != null)
        {
            _threadPoolTimerToShowSpinner.Cancel();
            _threadPoolTimerToShowSpinner = null;
        }
        // After 500 ms the spinner is shown on the UI thread unless HideSpinner has already run;
        // reloads that finish sooner never show it.
        _threadPoolTimerToShowSpinner = ThreadPoolTimer.CreateTimer(async (source) =>
        {
            var queue = new DispatcherQueueObject();
            FuncToExecute func = () =>
            {
                // HideSpinner may have run between the timer firing and this callback.
                if (_threadPoolTimerToShowSpinner != null)
                {
                    _liquifyPreviewRenderProgressRing.Visibility = Visibility.Visible;
                }
                return true;
            };
            await queue.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, func);
        }, TimeSpan.FromMilliseconds(500));
    }

    private void HideSpinner()
    {
        if (_threadPoolTimerToShowSpinner != null)
        {
            _threadPoolTimerToShowSpinner.Cancel();
            _threadPoolTimerToShowSpinner = null;
        }
        _liquifyPreviewRenderProgressRing.Visibility = Visibility.Collapsed;
    }

    private void OnToolSelectedEventHandler(object sender, ToolArgs e)
    {

        // Only these five tool types refresh the preview; every other tool is ignored.
        switch (e.Type)
        {
            case ToolType.MoveRotateZoomTool:
            case ToolType.CropTool:
            case ToolType.ScissorsTool:
            case ToolType.SelectionCombineTool:
            case ToolType.SelectionEditTool:
                RefreshPreview();
                break;
        }
    }

    private void UpdatePreviewBackground()
    {
        _hasLightPreviewBackground = ThemeManager.Instance.IsCurrentThemeLight;
        ThemeManager themeManager = (ThemeManager)Application.Current.Resources["ThemeManager"];
        // A light theme gets a white background and any other theme gray 400.
        _liquifyPreviewBridge.SetBackgroundColour(_hasLightPreviewBackground ? themeManager.SpectrumStaticWhiteBrush.Color : themeManager.SpectrumGray400Brush.Color);
    }

    private void AddLiquifyPreviewElement()
    {
        // Index 0 puts the panel behind the other children of the layout, such as the progress
        // ring.
        _liquifyPreviewView.Children.Insert(0, _swapChainPanel);
    }

    private void RemoveBrushPreviewElement()
    {
        if(_liquifyPreviewView.Children.Contains(_swapChainPanel))
        {
            _liquifyPreviewView.Children.Remove(_swapChainPanel);
        }
    }

    private void DrawingBeingDone(object val)
    {
        // The value is cast to bool, so any other type throws; true opens the scrim popup and
        // false closes it.
        if((bool)val)
        {
            ShowPopup();
        }
        else
        {
            HidePopup();
        }
    }

    private void SetupScrimPopup()
    {
        // A transparent rectangle sized to the page, shown in a popup during strokes, covers the
        // rest of the UI while a stroke is drawn.
        var scrimPopupContent = new Rectangle()
        {
            Fill = new Microsoft.UI.Xaml.Media.SolidColorBrush() { Color = Microsoft.UI.Colors.Transparent },
        };

        _scrimPopupContentRectangle = scrimPopupContent;

        _scrimPopup = new AppPopup()
        {
            HorizontalOffset = 0,
            VerticalOffset = 0,
            Child = scrimPopupContent,
            XamlRoot = XamlUtils.RootElement
        };
    }

    private void ShowPopup()
    {
        _scrimPopup.IsOpen = true;
    }

    private void HidePopup()
    {
        _scrimPopup.IsOpen = false;
    }

    private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
    {
        // The scrim is resized whenever the root changes so it keeps covering the whole page.
        _scrimPopupContentRectangle.Width = XamlUtils.PageSize.Width;
        _scrimPopupContentRectangle.Height = XamlUtils.PageSize.Height;
    }

    public void AddPoint(IList<StrokeSampleBridge> sampleList)
    {
        // Only the last sample of the batch decides whether the pen is in view.
        if (_hapticsEnabled && sampleList.Count > 0)
        {
            bool penInView = true;
            // Check if pen is in view
            Point pos = sampleList[sampleList.Count - 1].GetPosition();
            penInView = PreviewViewDimensions().Contains(pos);
            // Crossing into the preview gives Alignment feedback and crossing out gives
            // GeneralManipulation; staying inside gives Snap on each call and staying outside
            // gives none. For example, a last sample at (600, 100) after one inside gives
            // GeneralManipulation.
            if (penInView != _penInView)
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.ProvideHapticFeedback(penInView ? HapticFeedback.Alignment : HapticFeedback.GeneralManipulation, 1.0f);
                });
            }
            else if (penInView)
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.ProvideHapticFeedback(HapticFeedback.Snap, 1.0f);
                });
            }
            _penInView = penInView;
        }
        // Points are forwarded whether or not haptics ran.
        _liquifyPreviewBridge.AddPoint(sampleList);
    }

    public void BeginStroke(StrokeSampleBridge strokeSampleBridge, bool hasPressure, bool isTap, bool isErasing, uint pointerId)
    {
        // Check if haptics enabled.
        _hapticsEnabled = ApplicationBridge.IsHapticsAvailable();
        // Haptics are used only when the device supports them and the app setting is on; the
        // result holds for the whole stroke.
        _hapticsEnabled &= AppSettingsBridge.GetHapticsState();
        if (_hapticsEnabled)
        {
            // A pointer id of 0 skips binding a haptic pen and the opening Snap.
            if (pointerId != 0)
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.SetHapticPenId(pointerId);
                    bridge.ProvideHapticFeedback(HapticFeedback.Snap, 1.0f);
                });
            }
            // Each stroke starts counted as inside the preview, so the first point outside gives
            // exit feedback.
            _penInView = true;
        }
        // The scrim is opened and listeners are notified before the bridge begins the stroke.
        ShowPopup();
        LiquifyPreviewViewBeginDrawingEvent?.Invoke();
        _liquifyPreviewBridge.BeginStroke(strokeSampleBridge, hasPressure, isTap, isErasing);
    }

    public void EndStroke(double previousTimestamp)
    {
        if (_hapticsEnabled)
        {
            _bridgeContainer.DocBridge(bridge =>
            {
                // Feedback None at zero strength ends the haptics started for this stroke.
                bridge.ProvideHapticFeedback(HapticFeedback.None, 0.0f);
            });
        }
        HidePopup();
        LiquifyPreviewViewEndDrawingEvent?.Invoke();
        _liquifyPreviewBridge.EndStroke(previousTimestamp);
    }

    public void CancelStroke()
    {
        if (_hapticsEnabled)
        {
            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.ProvideHapticFeedback(HapticFeedback.None, 0.0f);
            });
        }
        HidePopup();
        // Unlike EndStroke, cancelling does not raise the end drawing event.
        _liquifyPreviewBridge.CancelStroke();
    }

    public void Recenter()
    {
        Rect dimension = PreviewViewDimensions();
        _liquifyPreviewBridge.RecenterPreview(new Size(dimension.Width, dimension.Height));
    }
}
