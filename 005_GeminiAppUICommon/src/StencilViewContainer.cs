/*
 * Shows on-screen feedback for a drawing stencil, driven by events from the native bridge. A
 * rotation badge is drawn with Win2D into a full-panel swap chain, a XAML border shows the
 * projected stroke length, and toasts report limits, axis constraints and hidden stencils.
 * Handlers are attached to the stencil bridge on Loaded and detached on Unloaded. Handlers that
 * fire off the UI thread queue their work on the dispatcher before touching any element.
 * SetStencilBounds must run before any projection or stroke-length event, because it creates the
 * border and text block those handlers use.
 */
using System;
using Adobe.SpectrumComponents;
using CommunityToolkit.WinUI;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Geometry;
using Microsoft.Graphics.Canvas.Text;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Windows.UI;
using Windows.Foundation;
using System.Collections.Generic;
using gemini_uwp_bridge;
using gemini_ui;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Panel that holds two layers: the swap chain panel stretched over the whole area, and the
    /// centred length border added later by SetStencilBounds.
    /// </summary>
    class StencilViewContainer : RelativePanel
    {
        /// <summary>
        /// Every call into native state goes through this container, which runs the given lambda
        /// against one specific bridge and can return the lambda's value.
        /// </summary>
        readonly BridgeContainer _bridgeContainer;

        /// <summary>
        /// Holds the last bounds given to SetStencilBounds, which also passes them on to the
        /// stencil bridge.
        /// </summary>
        private Rect _stencilPermissibleBounds;
        private TextBlock _projectedLengthTextBlock;
        private Border _projectedLengthBorder;
        /// <summary>
        /// Added to the measured text width so the text fits inside the border's 10-unit left and
        /// right padding; a 56-wide text gives a border 76 wide.
        /// </summary>
        private const double kStrokeLengthTextBlockPadding = 20.0;

        /// <summary>
        /// The canvas is rebuilt on Loaded after Unloaded clears it, so code that runs between
        /// those two events finds it null.
        /// </summary>
        private CanvasSwapChainPanel _canvasPanel;
        /// <summary>
        /// Set by BeginDrawing and used by the fill and text helpers; EndDrawing disposes it but
        /// leaves the field set until Unloaded.
        /// </summary>
        private CanvasDrawingSession _drawingSession;

        /// <summary>
        /// Field initializers read the ThemeManager resource when the container is constructed, so
        /// that resource must already exist. Binding, rather than copying a colour, lets the border
        /// follow the brush exposed by ThemeManager.
        /// </summary>
        Binding _projectionTextBackgroundBinding = new Binding
        {
            Path = new PropertyPath("SpectrumGray100Brush"),
            Source = Application.Current.Resources["ThemeManager"],
        };

        Binding _projectionTextBinding = new Binding
        {
            Path = new PropertyPath("SpectrumGray800Brush"),
            Source = Application.Current.Resources["ThemeManager"],
        };

        /// <summary>
        /// The canvas is built right away so drawing calls can work before the first Loaded.
        /// Handler subscription waits for Loaded.
        /// </summary>
        public StencilViewContainer(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;

            SetUpCanvasSwapChainPanel();
            
            this.Loaded += StencilViewContainerLoaded;
            this.Unloaded += StencilViewContainerUnloaded;
        }

        public void SetStencilBounds(Rect bounds)
        {
            _stencilPermissibleBounds = bounds;
            // Pushes the bounds to native code along with the local copy.
            _bridgeContainer.StencilViewContainerBridge(bridge => {
                bridge.SetStencilPermissibleBounds(bounds);});
            // Each call adds a fresh border and text block to the panel and repoints the fields at
            // the new ones.
            SetUpProjectionLengthTextBlock();
        }

        private void StencilViewContainerLoaded(object sender, RoutedEventArgs e) {

            // The overlay takes no pointer input, so touches and clicks reach the elements beneath
            // it.
            this.IsHitTestVisible = false;

            // True only after an Unloaded, which nulls the canvas.
            if (_canvasPanel == null)
                SetUpCanvasSwapChainPanel();

            // Paired one-for-one with the removals in the Unloaded handler, so each handler is
            // attached once per load.
            _bridgeContainer.StencilViewContainerBridge(bridge =>
            {
                bridge.StencilAngleChangedEvent += AngleChangedEvent;
                bridge.StencilProjectionChangedEvent += ProjectionChanged;
                bridge.StraightEdgeStrokeLengthTextWidthEvent += SetStrokeLengthTextAndGetWidth;
                bridge.StencilVisibilityChangedEvent += StencilVisibilityChanged;
                bridge.StencilTransformLimitReachedEvent += StencilTransformLimitReached;
                bridge.StencilConstrainedEvent += StencilConstrained;
                bridge.StencilScaleFromCenterEvent += StencilScaleConstrained;
            });

        }

        private void StencilViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            _bridgeContainer.StencilViewContainerBridge(bridge =>
            {
                bridge.StencilAngleChangedEvent -= AngleChangedEvent;
                bridge.StencilProjectionChangedEvent -= ProjectionChanged;
                bridge.StraightEdgeStrokeLengthTextWidthEvent -= SetStrokeLengthTextAndGetWidth;
                bridge.StencilVisibilityChangedEvent -= StencilVisibilityChanged;
                bridge.StencilTransformLimitReachedEvent -= StencilTransformLimitReached;
                bridge.StencilConstrainedEvent -= StencilConstrained;
                bridge.StencilScaleFromCenterEvent -= StencilScaleConstrained;
            });

            // The canvas is detached before the fields are cleared, so a later Loaded adds a new
            // one without stacking the old panel.
            if (this.Children.Contains(_canvasPanel))
                this.Children.Remove(_canvasPanel);

            // After unload the canvas is gone until a later Loaded rebuilds it.
            _canvasPanel = null;
            _drawingSession = null;
        }

        /// <summary>
        /// Every limit toast uses the red background. When both flags are true, the max-limit
        /// branch wins.
        /// </summary>
        void StencilTransformLimitReached(bool maxLimitReached, bool minLimitReached)
        {
            var toastItem = new ToastItem();
            toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
            if (maxLimitReached)
            {
                // Asks the document bridge whether the limit comes from the perspective projection
                // plane, and picks the matching message key.
                var isPerspectiveMode = _bridgeContainer.DocBridge(bridge => gemini_uwp_bridge.StencilCommandsBridge.StencilLimitProjectionPlane(bridge));
                toastItem.ToastText = isPerspectiveMode ? "GEM_STENCIL_REDUCE_SIZE_FOR_PERSPECTIVE_PLANE" : "GEM_STENCIL_TRANSFORM_MAX_LIMIT_REACHED_TEXT";
            }
            else if (minLimitReached)
            {
                toastItem.ToastText = "GEM_STENCIL_TRANSFORM_MIN_LIMIT_REACHED_TEXT";
            }
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// Each axis shows a locked-icon toast while constrained. It names the other axis's toast
        /// in ToastsToReplace so X and Y never stack, and it is hidden by the same text key once
        /// the constraint lifts.
        /// </summary>
        void StencilConstrained(bool isXDirection, bool constrained)
        {
            if (constrained)
            {
                var toastItem = new ToastItem();
                if (isXDirection)
                {
                    toastItem.ToastText = "GEM_TRANSFORM_CONSTRAIN_X_POSITION_TEXT";
                    toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/LockedLayer.png";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastsToReplace = new List<string>() {"GEM_TRANSFORM_CONSTRAIN_Y_POSITION_TEXT"};
                }
                else
                {
                    toastItem.ToastText = "GEM_TRANSFORM_CONSTRAIN_Y_POSITION_TEXT";
                    toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/LockedLayer.png";
                    toastItem.ToastDuration = -1;
                    toastItem.ToastsToReplace = new List<string>() {"GEM_TRANSFORM_CONSTRAIN_X_POSITION_TEXT"};
                }
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
            }
            else
            {
                if (isXDirection)
                {
                    ViewNotifications.Notify("HIDE_TOAST_NOTIFICATION", "GEM_TRANSFORM_CONSTRAIN_X_POSITION_TEXT");
                }
                else
                {
                    ViewNotifications.Notify("HIDE_TOAST_NOTIFICATION", "GEM_TRANSFORM_CONSTRAIN_Y_POSITION_TEXT");
                }
            }
        }

        /// <summary>
        /// Uses the same show/hide pattern as the axis constraint, keyed on a single text, for
        /// scale-from-centre.
        /// </summary>
        void StencilScaleConstrained(bool constrained)
        {
            if (constrained)
            {
                var toastItem = new ToastItem();
                toastItem.ToastText = "GEM_SCALE_FROM_CENTER_TEXT";
                toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/LockedLayer.png";
                toastItem.ToastDuration = -1;
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
            }
            else
            {
                ViewNotifications.Notify("HIDE_TOAST_NOTIFICATION", "GEM_SCALE_FROM_CENTER_TEXT");
            }

        }

        private void SetUpProjectionLengthTextBlock()
        {
            _projectedLengthBorder = new Border();
            _projectedLengthBorder.Padding = new Thickness(10,0,10,0);
            // The height comes from native code, so it matches the height of the angle badge drawn
            // on the canvas.
            _projectedLengthBorder.Height = _bridgeContainer.StencilViewContainerBridge(bridge => bridge.AngleAndLengthTextHeight);
            this.Children.Add(_projectedLengthBorder);
            // Centring in the panel is the reference point that the margin in
            // DisplayProjectedStrokeText offsets from.
            RelativePanel.SetAlignHorizontalCenterWithPanel(_projectedLengthBorder, true);
            RelativePanel.SetAlignVerticalCenterWithPanel(_projectedLengthBorder, true);
            _projectedLengthBorder.CornerRadius = new CornerRadius(3);
            _projectedLengthBorder.SetBinding(Border.BackgroundProperty, _projectionTextBackgroundBinding);

            _projectedLengthTextBlock = new TextBlock();
            
            _projectedLengthBorder.Child = _projectedLengthTextBlock;
            _projectedLengthTextBlock.HorizontalAlignment = HorizontalAlignment.Center;
            _projectedLengthTextBlock.VerticalAlignment = VerticalAlignment.Center;
            _projectedLengthTextBlock.SetBinding(TextBlock.ForegroundProperty, _projectionTextBinding);

            // Starts hidden until a projection event reports that a stroke is being projected.
            _projectedLengthBorder.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// A toast appears only when the stencil became hidden and the user is not on the
        /// straight-edge or stencil tool, nor editing the grid.
        /// </summary>
        private async void StencilVisibilityChanged(bool stencilVisible)
        {
            
            var toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            if (!stencilVisible && toolType != ToolType.StraightEdge && toolType != ToolType.Stencils && !_bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode()))
            {
                // Already on the UI thread, so the toast is built inline; otherwise it is queued,
                // because ToastItem and the notification must run on the UI thread.
                if (DispatcherQueueUtil.GetUIThreadID() == System.Threading.Thread.CurrentThread.ManagedThreadId)
                {
                    DisplayStencilVisibilityToast();
                }
                else
                {
                    FuncToExecute displayStencilVisibilityToast = () =>
                    {
                        DisplayStencilVisibilityToast();
                        return true;
                    };
                    await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, displayStencilVisibilityToast);
                }
            }
        }


        /// <summary>
        /// Forwards to DisplayProjectedStrokeText, either directly on the UI thread or through the
        /// dispatcher queue, because that method changes XAML elements.
        /// </summary>
        private async void ProjectionChanged(bool projectingStroke, double projectedPointXCoordinate, double projectedPointYCoordinate, double projectedLength)
        {
            if (DispatcherQueueUtil.GetUIThreadID() == System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                DisplayProjectedStrokeText(projectingStroke, projectedPointXCoordinate, projectedPointYCoordinate, projectedLength);
            }
            else
            {
                FuncToExecute displayProjectedStrokeText = () =>
                {
                    DisplayProjectedStrokeText(projectingStroke, projectedPointXCoordinate, projectedPointYCoordinate, projectedLength);
                    return true;
                };
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, displayProjectedStrokeText);
            }
        }

        /// <summary>
        /// Measuring with infinite space returns the text's natural single-line width. The padding
        /// is added, and native code receives that width through the out value to size its own
        /// layout.
        /// </summary>
        private void SetStrokeLengthTextAndGetWidth(double strokeLength, out double ret)
        {
            _projectedLengthTextBlock.Text = StrokeLengthString(strokeLength);
            _projectedLengthTextBlock.Measure(new Size(Double.PositiveInfinity,Double.PositiveInfinity));
            ret = _projectedLengthTextBlock.DesiredSize.Width + kStrokeLengthTextBlockPadding;
        }
        /// <summary>
        /// Same thread-marshalling pattern as ProjectionChanged, for the rotation badge drawn on
        /// the canvas.
        /// </summary>
        private async void AngleChangedEvent(bool angleChanged, double x, double y, double angle, bool snapped)
        {
            if (DispatcherQueueUtil.GetUIThreadID() == System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                DisplayStencilAngleText(angleChanged, x, y, angle, snapped);
            }
            else
            {
                FuncToExecute displayStencilAngleText = () =>
                {
                    DisplayStencilAngleText(angleChanged, x, y, angle, snapped);
                    return true;
                };
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, displayStencilAngleText);}
        }

        private void SetUpCanvasSwapChainPanel()
        {
            _canvasPanel = new CanvasSwapChainPanel();
            // The swap chain's DPI is the rasterization scale times 96, so a scale of 1.5 gives
            // 144 DPI. Its size is one less than the page dimensions.
            _canvasPanel.SwapChain = new CanvasSwapChain(CanvasDevice.GetSharedDevice(),
            (float)XamlUtils.PageWidth - 1, (float)XamlUtils.PageHeight - 1, (float)XamlUtils.RasterizationScale * 96);

            this.Margin = new Thickness(1, 1, 1, 1);
            this.Children.Add(_canvasPanel);
            // Pinning all four edges stretches the canvas over the whole panel, so swap-chain
            // coordinates match panel coordinates.
            RelativePanel.SetAlignLeftWithPanel(_canvasPanel, true);
            RelativePanel.SetAlignTopWithPanel(_canvasPanel, true);
            RelativePanel.SetAlignRightWithPanel(_canvasPanel, true);
            RelativePanel.SetAlignBottomWithPanel(_canvasPanel, true);
        }
        
        public void BeginDrawing()
        {
            // Clears to transparent so only the badge drawn afterwards covers the content beneath.
            _drawingSession = _canvasPanel.SwapChain.CreateDrawingSession(Microsoft.UI.Colors.Transparent);
        }

        public void EndDrawing()
        {
            // Made visible again here because DisplayStencilAngleText collapses the canvas when
            // the angle stops changing. The session has to be disposed before Present shows the
            // frame.
            _canvasPanel.Visibility = Visibility.Visible;
            _drawingSession.Dispose();
            _canvasPanel.SwapChain.Present();
        }

        // Helper functions, for clarity
        public void FillRoundedRectangle(double xOrigin, double yOrigin, double width, double height, Color fillColor, double cornerRadius)
        {
            var device = CanvasDevice.GetSharedDevice();
            // Built on the shared device, the same one that created the swap chain, so the session
            // can fill it.
            var rect = CanvasGeometry.CreateRoundedRectangle(device, (float)xOrigin, (float)yOrigin, (float)width, (float)height, (float)cornerRadius, (float)cornerRadius);
            _drawingSession.FillGeometry(rect, fillColor);
        }

        public void DrawText(string text, double xOrigin, double yOrigin, double width, double height, Color textColor, float textSize, string fontFamily)
        {
            var textFormat = new CanvasTextFormat();
            textFormat.FontFamily = fontFamily;
            textFormat.FontSize = textSize;
            // Centred on both axes, so text passed with the badge's rectangle sits in the middle
            // of the badge.
            textFormat.HorizontalAlignment = CanvasHorizontalAlignment.Center;
            textFormat.VerticalAlignment = CanvasVerticalAlignment.Center;
            _drawingSession.DrawText(text, (float)xOrigin, (float)yOrigin, (float)width, (float)height, textColor, textFormat);
        }

        private void DisplayStencilAngleText(bool angleChanged, double x, double y, double angle, bool snapped)
        {
            // A false flag only hides the canvas; the last frame stays in the swap chain until the
            // next draw.
            if (!angleChanged)
            {
                _canvasPanel.Visibility = Visibility.Collapsed;
                return;
            }
            BeginDrawing();
            Color fillColor;
            Color textColor;
            // A snapped angle is shown in blue with light text, and a free angle in gray with dark
            // text.
            if (snapped)
            {
                fillColor = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumStaticBlue500Brush.Color;
                textColor = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray50Brush.Color;
            }
            else
            {
                fillColor = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray100Brush.Color;
                textColor = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush.Color;
            }
            _bridgeContainer.StencilViewContainerBridge(bridge =>
            {
                // Centres the badge on (x, y): with width 80 and height 30 at (200, 100), the
                // rectangle starts at (160, 85).
                FillRoundedRectangle(x - bridge.AngleAndLengthTextWidth / 2, y - bridge.AngleAndLengthTextHeight / 2, bridge.AngleAndLengthTextWidth, bridge.AngleAndLengthTextHeight, fillColor, 4);
            });
            // Folds the angle into one half-turn with one decimal: 190.26 gives "10.3", and -30
            // stays -30 because C# keeps the sign of the dividend.
            var roundedAngleValue = string.Format("{0:F1}", angle % 180);
            string angleLabelText = string.Format(LocalizationUtils.GetLocalizedString("GEM_STENCIL_ROTATION_HUD_DEGREES"), roundedAngleValue);

            _bridgeContainer.StencilViewContainerBridge(bridge =>
            {
                DrawText(angleLabelText, x - bridge.AngleAndLengthTextWidth / 2, y - bridge.AngleAndLengthTextHeight / 2, bridge.AngleAndLengthTextWidth, bridge.AngleAndLengthTextHeight, textColor, (float)15.0, "ms-appx:///Adobe.SpectrumComponents/Resources/Fonts/AdobeClean/AdobeClean-Regular.otf");

                // Presenting inside this callback comes after both the fill and the text, so a
                // frame never shows the badge without its label.
                EndDrawing();
            });
        }

         private void DisplayProjectedStrokeText(bool projectingStroke, double projectedPointXCoordinate, double projectedPointYCoordinate, double projectedLength)
        {
            // Not projecting and visible: hide and stop. Not projecting and already collapsed:
            // fall through, so the hidden text and position still update.
            if (!projectingStroke && (_projectedLengthBorder.Visibility == Visibility.Visible))
            {
                _projectedLengthBorder.Visibility = Visibility.Collapsed;
                return;
            }
            else if (projectingStroke && (_projectedLengthBorder.Visibility == Visibility.Collapsed))
            {
                _projectedLengthBorder.Visibility = Visibility.Visible;
            }
            
            // A centred element with a left/top margin m shifts by m/2, so the offset is doubled.
            // With a panel 800 wide and x = 500, the offset is 100, the margin is 200, and the
            // centre lands at 500.
            var xOffsetFromCenter = projectedPointXCoordinate - this.ActualWidth / 2;
            var yOffsetFromCenter = projectedPointYCoordinate - this.ActualHeight / 2;
            
            double textWidth;
            SetStrokeLengthTextAndGetWidth(projectedLength, out textWidth);
            _projectedLengthBorder.Width = textWidth;
            _projectedLengthBorder.Margin = new Thickness(xOffsetFromCenter * 2, yOffsetFromCenter * 2, 0, 0);
        }

        string StrokeLengthString(double strokeLength)
        {
            // Divides by the drawing view's scale and truncates toward zero, so 301.8 at scale 2
            // shows 150.
            var openCanvasUnits = strokeLength / _bridgeContainer.DrawingViewBridge(bridge => bridge.getScale());
            var deviceUnits = ((int)openCanvasUnits).ToString();
            return string.Format(LocalizationUtils.GetLocalizedString("GEM_STENCIL_LENGTH_PIXELS"), deviceUnits);
        }

        private void DisplayStencilVisibilityToast()
        {
            // Only the straight-edge, polygon, ellipse and square types map to a message; any
            // other type leaves it null and no toast is shown.
            var toastItem = (ToastItem)null;
            var stencilType = _bridgeContainer.StencilViewContainerBridge(bridge => bridge.SelectedStencilType());
            if (stencilType == StencilType.straightEdge)
            {
                toastItem = new ToastItem();
                toastItem.ToastText = "GEM_CANT_DISPLAY_RULER_MESSAGE_TEXT";
            }
            else if (stencilType == StencilType.polygon)
            {
                toastItem = new ToastItem();
                toastItem.ToastText = "GEM_CANT_DISPLAY_POLYGON_MESSAGE_TEXT";
            }
            else if (stencilType == StencilType.ellipse)
            {
                toastItem = new ToastItem();
                toastItem.ToastText = "GEM_CANT_DISPLAY_CIRCLE_MESSAGE_TEXT";
            }
            else if (stencilType == StencilType.square)
            {
                toastItem = new ToastItem();
                toastItem.ToastText = "GEM_CANT_DISPLAY_SQUARE_MESSAGE_TEXT";
            }

            if (toastItem != null)
            {
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
            }
        }
    }
}
