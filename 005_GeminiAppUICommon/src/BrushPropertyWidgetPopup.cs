/*
 * Shows a transient popup for adjusting brush size or flow/strength, holding either a
 * stamp-preview widget or a plain slider widget, and forwards the chosen value to subscribers. The
 * public Show methods pick the preview variant when the tools bridge reports a valid stamp preview
 * and the slider otherwise. Both paths set placement, build an AthenaPopup, wrap it in a
 * GeminiPopup and announce it through ViewNotifications. In the preview path a StampPreviewBridge
 * renders into one of two static SwapChainPanels, and redraws are deferred through a delayed
 * dispatcher that value changes and canvas transform notifications trigger. The Closed handlers
 * detach the subscriptions, tear down the preview bridge and raise the dismissed event.
 */
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Diagnostics;
using Windows.Foundation;
using Windows.UI;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Raised with the value read from whichever widget is shown, after any haptic pen id has been
    /// passed to the document bridge.
    /// </summary>
    public delegate void BrushWidgetValueChanged(BrushPropertyWidgetPopup sender, double value);
    /// <summary>
    /// Raised from both Closed handlers and from an empty-space click on the slider widget.
    /// </summary>
    public delegate void BrushWidgetPopupDismissed(BrushPropertyWidgetPopup sender);

    public class BrushPropertyWidgetPopup
    {
        public event BrushWidgetValueChanged BrushWidgetValueChangedEvent;
        public event BrushWidgetPopupDismissed BrushWidgetPopupDismissedEvent;
        public event BrushWidgetSliderCaptureLostEventHandler BrushWidgetSliderCaptureLostEvent;

        /// <summary>
        /// Created once by the static constructor and reused by every size preview popup; the
        /// flow/strength preview uses the separate panel below.
        /// </summary>
        private static readonly SwapChainPanel _swapChainPanelForSize;
        private static readonly SwapChainPanel _swapChainPanelForFlow;

        /// <summary>
        /// The one popup currently tracked for either widget kind; the switch, close and hide
        /// handlers all read this field, so a later Show replaces the earlier reference.
        /// </summary>
        private GeminiPopup _brushStampPreviewWidgetGeminiPopup;
        /// <summary>
        /// Set by each Show path together with the type below; SwitchBrushWidget switches on the
        /// type to cast this back to the concrete widget.
        /// </summary>
        private IBrushPropertyWidget _brushPropertyWidget;
        private BrushPropertyWidgetType _brushPropertyWidgetType;
        private StampPreviewBridge _stampPreviewBridge;
        private readonly BridgeContainer _bridgeContainer;

        private const double _popupExtraMarginWidthGivenAsPadding = 4;

        private PopupAnimation _popupAnimation;
        private double _popupHorizontalOffset;
        private PopupHorizontalAlignment _popupHorizontalAlignment;
        private PanelHorizontalAlignment _panelHorizontalAlignment;
        private readonly bool _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();

        /// <summary>
        /// Pixel size reported by the preview widget; it sizes the drawing, drives recentering and
        /// gives the centre point for redraws.
        /// </summary>
        private Size _previewSize;
        /// <summary>
        /// Exists only while a preview popup is open; it is null in the slider path or after close,
        /// so the null-conditional calls on it do nothing then.
        /// </summary>
        private DelayedDispatchAsync _stampReloadDispatcher;

        /// <summary>
        /// Both shared panels are bound to the app's root XamlRoot and pinned to all four edges so
        /// they fill the RelativePanel they are placed in.
        /// </summary>
        static BrushPropertyWidgetPopup()
        {
            _swapChainPanelForSize = new SwapChainPanel();
            _swapChainPanelForSize.XamlRoot = XamlUtils.RootElement;
            SetAlignmentProperties(_swapChainPanelForSize);

            _swapChainPanelForFlow = new Microsoft.UI.Xaml.Controls.SwapChainPanel();
            _swapChainPanelForFlow.XamlRoot = XamlUtils.RootElement;
            SetAlignmentProperties(_swapChainPanelForFlow);
        }

        public BrushPropertyWidgetPopup(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            Uri StyleUriGeminiUI = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            Microsoft.UI.Xaml.Application.LoadComponent(new ResourceDictionary(), StyleUriGeminiUI);
        }

        /// <summary>
        /// Size uses a nonlinear slider over the caller's range; doubleSizeValuesEnabled only
        /// reaches the preview widget, because the slider widget takes no such argument.
        /// </summary>
        public void ShowBrushSizeStampPreviewPopup(FrameworkElement pivot, double currentSize, double minSize, double maxSize, bool doubleSizeValuesEnabled, FrameworkElement parent)
        {
            if (_bridgeContainer.ToolsBridge(bridge => bridge.HasValidStampPreview()))
            {
                ShowBrushPropertyStampPreviewPopup(_swapChainPanelForSize, pivot, currentSize, minSize, maxSize, LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_SIZE_LABEL"), doubleSizeValuesEnabled, parent, ToolOptionSliderType.Nonlinear);
            }
            else
            {
                ShowBrushPropertySliderPopup(pivot, currentSize, minSize, maxSize, LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_SIZE_LABEL"), parent, ToolOptionSliderType.Nonlinear);
            }
        }

        /// <summary>
        /// Flow/strength has a fixed linear range of 1 to 100 and never doubles values; the label
        /// reads Strength when the eyedropper is selected and Flow for any other tool.
        /// </summary>
        public void ShowBrushAmountStampPreviewPopup(FrameworkElement pivot, double currentvalue, FrameworkElement parent)
        {
            bool doubleSizeValuesEnabled = false;
            string localised;
            var currentToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            if (currentToolType == ToolType.Eyedropper)
            {
                localised = LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_STRENGTH_LABEL");
            }
            else
            {
                localised = LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_FLOW_LABEL");
            }
            if (_bridgeContainer.ToolsBridge(bridge => bridge.HasValidStampPreview()))
            {
                ShowBrushPropertyStampPreviewPopup(_swapChainPanelForFlow, pivot, currentvalue, 1, 100, localised, doubleSizeValuesEnabled, parent, ToolOptionSliderType.Linear);
            }
            else
            {
                ShowBrushPropertySliderPopup(pivot, currentvalue, 1, 100, localised, parent, ToolOptionSliderType.Linear);
            }
        }

        /// <summary>
        /// Order matters: the widget type is set before SetPopupConfiguration because a
        /// left-aligned popup flips the widget through that type. The drawing view is initialised
        /// on the panel before the panel joins the widget and the drawing is created, and the
        /// background is set only once the bridge exists.
        /// </summary>
        private void ShowBrushPropertyStampPreviewPopup(SwapChainPanel swapChainPanel, FrameworkElement pivot, double currentvalue, double minValue, double maxvalue, string labelText, bool doubleSizeValuesEnabled, FrameworkElement parent, ToolOptionSliderType toolOptionSliderType = ToolOptionSliderType.Linear)
        {
            _stampReloadDispatcher = new DelayedDispatchAsync(0.05, RedrawPreviewStamp);
            BrushStampPreviewWidget previewWidget = new BrushStampPreviewWidget(currentvalue, minValue, maxvalue, labelText, doubleSizeValuesEnabled, toolOptionSliderType);
            _brushPropertyWidget = previewWidget;
            _brushPropertyWidgetType = BrushPropertyWidgetType.BrushStampPreviewWidget;
            _previewSize = previewWidget.StampPreviewSize();

            previewWidget.WidgetValueChangedEvent += BrushStampPreviewWidgetValueChanged;
            previewWidget.PointerCaptureLost += BrushStampPreviewWidgetPointerLost;

            SetPopupConfiguration(pivot);

            AthenaPopup popup = new AthenaPopup(parent as Control, SpectrumPopover.SpectrumPopoverAnimation.Scale)
            {
                PopupContent = previewWidget,
                SetShadowVisibility = Visibility.Collapsed,
                PopupAnimation = _popupAnimation,
                HorizontalOffset = _popupHorizontalOffset,
                LightDismissalOption = false,
                SetTransparentStyle = true,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = _popupHorizontalAlignment,
                VerticalOffset = -5
            };
            popup.SwitchEvent += BrushPreviewWidgetPopupSwitch;
            popup.Closed += BrushStampPreviewWidgetPopupClosed;
            // The popup is anchored to the pivot's grandparent element.
            _brushStampPreviewWidgetGeminiPopup = new GeminiPopup(popup, (pivot.Parent as FrameworkElement).Parent as FrameworkElement);

            // Get a bridge from the parent to connect the preview widget with
            _stampPreviewBridge = new StampPreviewBridge();
            _stampPreviewBridge.IntializeDrawingView(swapChainPanel);
            previewWidget.AddStampPreviewEmement(swapChainPanel);
            _stampPreviewBridge.CreateDrawingWithSize(new Size(_previewSize.Width, _previewSize.Height));
            UpdateStampPreviewBackground();

            popup.SetPermissibleBounds(PanelManager.WindowsPopupBounds);
            ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _brushStampPreviewWidgetGeminiPopup);

            // Recenter on the new drawing, then queue the first stamp render through the
            // dispatcher instead of drawing at once.
            _stampPreviewBridge.RecenterPreview(_previewSize);
            _stampReloadDispatcher?.DispatchAsync();

            // Canvas zoom or pan changes how the stamp should look, so each transform queues a
            // redraw; the preview Closed handler unsubscribes.
            ViewNotifications.Subscribe("NOTIFY_CANVAS_TRANSFORM", ZoomCanvas);
        }

        /// <summary>
        /// Detaches every handler attached in the preview path and removes the panel from the
        /// widget. It cancels any pending redraw and nulls the dispatcher so that late transform or
        /// value events do nothing, then cleans up and drops the bridge before raising the
        /// dismissed event.
        /// </summary>
        private void BrushStampPreviewWidgetPopupClosed(object sender, RoutedEventArgs e)
        {
            if (_brushStampPreviewWidgetGeminiPopup != null)
            {
                var stampPreviewWidgetPopupContent = _brushStampPreviewWidgetGeminiPopup.Popup;
                stampPreviewWidgetPopupContent.SwitchEvent -= BrushPreviewWidgetPopupSwitch;
                stampPreviewWidgetPopupContent.Closed -= BrushStampPreviewWidgetPopupClosed;
                BrushStampPreviewWidget previewWidgetContent = stampPreviewWidgetPopupContent.PopupContent as BrushStampPreviewWidget;
                if (previewWidgetContent != null)
                {
                    previewWidgetContent.WidgetValueChangedEvent -= BrushStampPreviewWidgetValueChanged;
                    previewWidgetContent.PointerCaptureLost -= BrushStampPreviewWidgetPointerLost;
                    previewWidgetContent.RemoveStampPreviewElement();
                }
            }

            _stampReloadDispatcher?.Cancel();
            _stampReloadDispatcher = null;

            _stampPreviewBridge.Cleanup();
            _stampPreviewBridge = null;
            BrushWidgetPopupDismissedEvent?.Invoke(this);
            ViewNotifications.UnSubscribe("NOTIFY_CANVAS_TRANSFORM", ZoomCanvas);
        }
        /// <summary>
        /// The argument is ignored; any canvas transform notification only queues a redraw.
        /// </summary>
        private void ZoomCanvas(object started)
        {
            _stampReloadDispatcher?.DispatchAsync();
        }

        private void BrushStampPreviewWidgetValueChanged(BrushStampPreviewWidget senderWidget)
        {
            // A pointer id of zero is not passed on; any other id is sent to the document bridge
            // as the haptic pen id.
            if (senderWidget.GetPointerId() != 0)
            {
                _bridgeContainer.DocBridge(doc => doc.SetHapticPenId(senderWidget.GetPointerId()));
            }
            BrushWidgetValueChangedEvent?.Invoke(this, senderWidget.GetWidgetValue());
            // Value changes can arrive on every drag step; the delayed dispatcher is what defers
            // the stamp redraw.
            _stampReloadDispatcher?.DispatchAsync();
        }

        /// <summary>
        /// Forwards the widget's pointer capture loss to subscribers with no arguments.
        /// </summary>
        private void BrushStampPreviewWidgetPointerLost(object sender, PointerRoutedEventArgs e)
        {
            BrushWidgetSliderCaptureLostEvent?.Invoke();
        }

        /// <summary>
        /// The slider path creates no stamp preview bridge and no redraw dispatcher, and it wires
        /// its own Closed handler, which has nothing of the preview to tear down.
        /// </summary>
        public void ShowBrushPropertySliderPopup(FrameworkElement pivot, double currentvalue, double minValue, double maxvalue, string labelText, FrameworkElement parent, ToolOptionSliderType toolOptionSliderType = ToolOptionSliderType.Linear)
        {
            BrushPropertySliderWidget sliderWidget = new BrushPropertySliderWidget(currentvalue, minValue, maxvalue, labelText, toolOptionSliderType);
            _brushPropertyWidget = sliderWidget;
            _brushPropertyWidgetType = BrushPropertyWidgetType.BrushPropertySliderWidget;
            sliderWidget.PropertySliderWidgetValueChangedEvent += BrushPropertySliderWidgetValueChanged;
            SetPopupConfiguration(pivot);

            AthenaPopup popup = new AthenaPopup(parent as Control, SpectrumPopover.SpectrumPopoverAnimation.Scale)
            {
                PopupContent = sliderWidget,
                SetShadowVisibility = Visibility.Collapsed,
                PopupAnimation = _popupAnimation,
                HorizontalOffset = _popupHorizontalOffset,
                LightDismissalOption = false,
                SetTransparentStyle = true,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = _popupHorizontalAlignment,
                VerticalOffset = -5
            };
            popup.Closed += BrushSmoothingPreviewWidgetPopupClosed;
            popup.SwitchEvent += BrushPreviewWidgetPopupSwitch;
            popup.SetPermissibleBounds(PanelManager.WindowsPopupBounds);

            _brushStampPreviewWidgetGeminiPopup = new GeminiPopup(popup, (pivot.Parent as FrameworkElement).Parent as FrameworkElement);
            ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _brushStampPreviewWidgetGeminiPopup);
            // The empty-space handler is attached after the popup has been announced; its Closed
            // handler detaches it again.
            sliderWidget.EmptySpaceClicked += BrushPropertySliderWidgetEmptySpaceClicked;
        }

        /// <summary>
        /// Switch event from the popup: calls Switch on whichever widget type is the content and
        /// assigns the same instance back as the content.
        /// </summary>
        private void BrushPreviewWidgetPopupSwitch()
        {
            if (_brushStampPreviewWidgetGeminiPopup != null)
            {
                var widgetPopupContent = _brushStampPreviewWidgetGeminiPopup.Popup;
                if (widgetPopupContent.PopupContent is BrushPropertySliderWidget sliderWidget)
                {
                    sliderWidget.Switch();
                    widgetPopupContent.PopupContent = sliderWidget;
                }
                else if (widgetPopupContent.PopupContent is BrushStampPreviewWidget previewWidget)
                {
                    previewWidget.Switch();
                    widgetPopupContent.PopupContent = previewWidget;
                }
            }
        }

        /// <summary>
        /// Detaches what the slider path attached and raises the dismissed event even when no popup
        /// is tracked.
        /// </summary>
        private void BrushSmoothingPreviewWidgetPopupClosed(object sender, RoutedEventArgs e)
        {
            if (_brushStampPreviewWidgetGeminiPopup != null)
            {
                var widgetPopupContent = _brushStampPreviewWidgetGeminiPopup.Popup;
                widgetPopupContent.SwitchEvent -= BrushPreviewWidgetPopupSwitch;
                widgetPopupContent.Closed -= BrushSmoothingPreviewWidgetPopupClosed;
                var sliderWidget = _brushStampPreviewWidgetGeminiPopup.Popup.PopupContent as BrushPropertySliderWidget;
                if (sliderWidget != null)
                {
                    sliderWidget.PropertySliderWidgetValueChangedEvent -= BrushPropertySliderWidgetValueChanged;
                    sliderWidget.EmptySpaceClicked -= BrushPropertySliderWidgetEmptySpaceClicked;
                }
            }
            BrushWidgetPopupDismissedEvent?.Invoke(this);
        }
        /// <summary>
        /// Clicking outside the slider inside the widget hides the tracked popup through the
        /// notification system and tells subscribers the popup was dismissed.
        /// </summary>
        private void BrushPropertySliderWidgetEmptySpaceClicked(BrushPropertySliderWidget sender)
        {
            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _brushStampPreviewWidgetGeminiPopup);
            BrushWidgetPopupDismissedEvent?.Invoke(this);
        }

        /// <summary>
        /// Same pen-id and forwarding steps as the preview handler, without queuing a redraw.
        /// </summary>
        private void BrushPropertySliderWidgetValueChanged(BrushPropertySliderWidget senderWidget)
        {
            if (senderWidget.GetPointerId() != 0)
            {
                _bridgeContainer.DocBridge(doc => doc.SetHapticPenId(senderWidget.GetPointerId()));
            }
            BrushWidgetValueChangedEvent?.Invoke(this, senderWidget.GetWidgetValue());
        }

        /// <summary>
        /// Requires that a Show method has run; unlike UpdateWidgetValueOffset there is no null
        /// check on the widget.
        /// </summary>
        public void StartSliderAnimation()
        {
            _brushPropertyWidget.StartAnimation();
        }

        public void StopSliderAnimation()
        {
            _brushPropertyWidget.StopAnimation();
        }

        /// <summary>
        /// Does nothing before any Show call because of the null-conditional.
        /// </summary>
        public void UpdateWidgetValueOffset(double offset)
        {
            _brushPropertyWidget?.UpdateWidgetValueOffset(offset);

        }

        public void HidePopup()
        {
            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _brushStampPreviewWidgetGeminiPopup);
        }

        /// <summary>
        /// Draws the stamp at the centre of the preview; for a 120 by 80 preview the point is (60,
        /// 40). It does nothing once the preview bridge has been nulled by the Closed handler.
        /// </summary>
        public void RedrawPreviewStamp()
        {
            _bridgeContainer.DocBridge(bridge =>
            {
                _stampPreviewBridge?.RedrawStamp(bridge, new Point(_previewSize.Width / 2, _previewSize.Height / 2));
            });
        }

        /// <summary>
        /// Takes offset, popup and panel alignment, and animation from the shared tools-option
        /// configuration; a left-aligned popup needs the widget's mirrored layout, so the current
        /// widget is switched.
        /// </summary>
        private void SetPopupConfiguration(FrameworkElement sender)
        {
            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(sender, true);
            if (_popupHorizontalAlignment == PopupHorizontalAlignment.Left)
            {
                SwitchBrushWidget();
            }
        }

        /// <summary>
        /// The as-casts with null-conditional calls skip the switch when the stored widget does not
        /// match the recorded type.
        /// </summary>
        private void SwitchBrushWidget()
        {
            switch (_brushPropertyWidgetType)
            {
                case BrushPropertyWidgetType.BrushPropertySliderWidget:
                    (_brushPropertyWidget as BrushPropertySliderWidget)?.Switch();
                    break;
                case BrushPropertyWidgetType.BrushStampPreviewWidget:
                    (_brushPropertyWidget as BrushStampPreviewWidget)?.Switch();
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Pinning all four edges stretches the element to fill its RelativePanel.
        /// </summary>
        private static void SetAlignmentProperties(UIElement uiElement)
        {
            RelativePanel.SetAlignTopWithPanel(uiElement, true);
            RelativePanel.SetAlignLeftWithPanel(uiElement, true);
            RelativePanel.SetAlignBottomWithPanel(uiElement, true);
            RelativePanel.SetAlignRightWithPanel(uiElement, true);

        }

        /// <summary>
        /// Picks a preview background that contrasts with the current brush colour, using separate
        /// luminance thresholds for light and dark themes.
        /// </summary>
        private void UpdateStampPreviewBackground()
        {
            Color brushColor = _bridgeContainer.ToolsBridge(bridge => bridge.GetToolOptionColor().ColorToUIColor());
            // Weighted sum of the 0-1 channels with 0.299, 0.587 and 0.114, giving 0 for black and
            // 1 for white. Pure red gives 0.299, so the light theme picks white and the dark
            // theme, at or below 0.35, picks gray 500.
            double luminanceFactor = 0.299 * (brushColor.R / 255.0) + 0.587 * (brushColor.G / 255.0) + 0.114 * (brushColor.B / 255.0);
            if (((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight)
            {
                // In the light theme only near-white brushes, above 0.92, get the static gray 500
                // background; all others get static white.
                bool isLuminanceLight = luminanceFactor > 0.92;
                _stampPreviewBridge.SetBackgroundColour(isLuminanceLight ? ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumStaticGray500Brush.Color : ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumStaticWhiteBrush.Color);
            }
            else
            {
                // In the dark theme brushes above 0.35 get gray 50 and darker ones gray 500.
                bool isLuminanceLight = luminanceFactor > 0.35;
                _stampPreviewBridge.SetBackgroundColour(isLuminanceLight ? ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray50Brush.Color : ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray500Brush.Color);
            }
        }
    }
}
