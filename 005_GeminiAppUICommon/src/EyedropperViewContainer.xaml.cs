/*
 * Shows a magnifier-style eyedropper over the drawing, moves it to follow a pointer, and asks an
 * image data source to sample the image at that point. The constructor builds an
 * EyedropperImageDataSource, connects its update event to the view and initializes the view with
 * the drawing frame element and the current tool colour. Once loaded, unless it was created for a
 * long-press gesture, the control handles its own press, move and release events. Each pointer
 * position goes through ShowAt and then UpdateEyedropperPosition, which places the view within the
 * page and then requests a new sample. Document-saving notifications pause and later resume both
 * the view updates and the data source's operations.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Input;
using Windows.Foundation;
using gemini_ui;
using gemini_uwp_bridge;
using static gemini_ui.ViewNotifications;

namespace GeminiAppUICommon
{
    public sealed partial class EyedropperViewContainer : UserControl
    {
        private const int COLOR_PREVIEW_RING_THICKNESS = 7;
        /// <summary>
        /// Half of the eyedropper view's side, in pixels. The view is placed by its top-left
        /// margin, so subtracting this value centres the view on a point.
        /// </summary>
        private const int EYEDROPPER_SIZE_HALF = 49;
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Chooses the finger layout in UpdateEyedropperPosition, where the circle is offset from
        /// the touch point, instead of the layout centred on the pointer.
        /// </summary>
        private bool _isUsingFinger;

        public IEyedropperImageDataSource _eyedropperImageDataSource;

        /// <summary>
        /// When true, Loaded and Unloaded neither attach nor detach this control's own pointer
        /// handlers.
        /// </summary>
        private bool _isLongPressGesture;
        /// <summary>
        /// Zero means no pointer is being tracked. It holds the id of the captured pointer, and
        /// move and release events from any other pointer are ignored.
        /// </summary>
        private uint _pointerId;
        /// <summary>
        /// True while the data source's update event is attached to the view, so that attaching and
        /// detaching each happen only once across Unloaded and the save notifications.
        /// </summary>
        private bool _updateEyedropperView;
        private bool _inFullScreenMode;

        public bool IsGestureEnded { get; set; }

        /// <summary>
        /// PointerPoint timestamp, in microseconds, of the last press or of the last move that
        /// repositioned the view; it drives the move throttle.
        /// </summary>
        ulong _prevTimeStamp;

        public EyedropperViewContainer(BridgeContainer bridgeContainer, bool isLongPressGesture, EyedropperColorPreviewContainer eyeDropperColorPreview)
        {
            _updateEyedropperView = true;
            _bridgeContainer = bridgeContainer;
            InitializeComponent();
            _isUsingFinger = false;

            Loaded += EyedropperViewLoaded;
            Unloaded += EyedropperViewUnloaded;

            // The data source is sized from the preview image's ActualWidth and ActualHeight as
            // they are at construction time.
            _eyedropperImageDataSource = new EyedropperImageDataSource(_bridgeContainer, new Windows.Foundation.Size(_eyedropperView.GetPreviewImage().ActualWidth, _eyedropperView.GetPreviewImage().ActualHeight));
            _eyedropperImageDataSource.EyedropperViewUpdateEvent += _eyedropperView.EyedropperViewUpdateAsyncHandler;

            _eyedropperView.Init(_bridgeContainer.DrawingViewBridge(delegate (DrawingViewBridge bridge) { return bridge.GetFrameElement(); }),
                                _bridgeContainer.ToolsBridge(delegate (ToolsBridge bridge) { return bridge.GetToolOptionColor(); }),
                                _eyedropperImageDataSource);

            _isLongPressGesture = isLongPressGesture;
            IsGestureEnded = false;
        }

        public void EyedropperViewLoaded(object sender, RoutedEventArgs e)
        {
            if (!_isLongPressGesture)
            {
                _eyedropperView.IsHitTestVisible = true;
                _eyedropperView.PointerPressed += new PointerEventHandler(EyedropperPointerPressed);
                _eyedropperView.PointerMoved += new PointerEventHandler(EyedropperPointerMoved);
                _eyedropperView.PointerReleased += new PointerEventHandler(EyedropperPointerReleasedORCaptureLost);
                _eyedropperView.PointerCaptureLost += new PointerEventHandler(EyedropperPointerReleasedORCaptureLost);
            }

            // Each save notification has two handlers: one pauses or resumes view updates and
            // pointer input, the other pauses or resumes the data source.
            Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopEyedropperUpdateOperation);
            Subscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableEyedropperUpdateOperation);

            Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
            Subscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableActions);
        }

        public void EyedropperViewUnloaded(object sender, RoutedEventArgs e)
        {
            // The event may already have been detached by a save that began, so it is removed only
            // if it is still attached.
            if (_updateEyedropperView)
            {
                _eyedropperImageDataSource.EyedropperViewUpdateEvent -= _eyedropperView.EyedropperViewUpdateAsyncHandler;
                _updateEyedropperView = false;
            }
            if (!_isLongPressGesture)
            {
                _eyedropperView.PointerPressed -= EyedropperPointerPressed;
                _eyedropperView.PointerMoved -= EyedropperPointerMoved;
                _eyedropperView.PointerReleased -= EyedropperPointerReleasedORCaptureLost;
                _eyedropperView.PointerCaptureLost -= EyedropperPointerReleasedORCaptureLost;
            }

            UnSubscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopEyedropperUpdateOperation);
            UnSubscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableEyedropperUpdateOperation);

            UnSubscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
            UnSubscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableActions);
        }

        public void CloseEyedropper()
        {
            // Hides the view and halts sampling; event and notification handlers stay attached
            // until Unloaded.
            Visibility = Visibility.Collapsed;
            _eyedropperImageDataSource.StopEyedropperOperations();
        }

        private void EyedropperPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Only one pointer is tracked at a time, so a second press during a gesture is
            // ignored. Capturing the pointer makes moves and the release still arrive when they
            // leave the view.
            if (_pointerId == 0)
            {
                if (_eyedropperView.CapturePointer(e.Pointer))
                {
                    _pointerId = e.Pointer.PointerId;

                    PointerPoint point = e.GetCurrentPoint(this);
                    ViewNotifications.Notify("EYEDROPPER_SAMPLING_BEGAN_EVENT");
                    // The offset triangle, and with it the finger layout, is used only for touch
                    // input.
                    ShowAt(XamlUtils.GetCoordinatesWRTPage(this, point.Position), (e.Pointer.PointerDeviceType == PointerDeviceType.Touch));
                    _prevTimeStamp = point.Timestamp;
                }
            }
        }

        private void EyedropperPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerId == e.Pointer.PointerId)
            {
                PointerPoint point = e.GetCurrentPoint(this);
                ulong currTimeStamp = point.Timestamp;
                // 30 * 1000 microseconds is 30 ms, so the view moves at most about 33 times a
                // second and moves in between are dropped.
                if (currTimeStamp - _prevTimeStamp > (30 * 1000))
                {
                    _prevTimeStamp = currTimeStamp;
                    ShowAt(XamlUtils.GetCoordinatesWRTPage(this, point.Position), (e.Pointer.PointerDeviceType == PointerDeviceType.Touch));
                }
            }
        }

        private void EyedropperPointerReleasedORCaptureLost(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerId == e.Pointer.PointerId)
            {
                // The last placement passes false, which hides the triangle and centres the view
                // on the release point.
                ViewNotifications.Notify("EYEDROPPER_SAMPLING_ENDED_EVENT");
                PointerPoint point = e.GetCurrentPoint(this);
                Point pointer = XamlUtils.GetCoordinatesWRTPage(this, point.Position);
                ShowAt(pointer, false);
                ReleasePointerCapture(e.Pointer);
                // Resetting to 0 lets the next press capture a pointer again; IsGestureEnded tells
                // the owner the gesture finished.
                _pointerId = 0;
                IsGestureEnded = true;
            }
        }

        public void SetFingerUsage(bool val)
        {
            _isUsingFinger = val;
            _eyedropperImageDataSource.SetFingerUsage(val);
        }

        public void SetFingerUsage(Point point, bool isUsingFinger)
        {
            SetFingerUsage(isUsingFinger);
            // The triangle shows only in finger mode, where the circle sits away from the touch
            // point.
            if (isUsingFinger)
            {
                SetTriangleVisibility(Visibility.Visible);
            }
            else
            {
                SetTriangleVisibility(Visibility.Collapsed);
            }
        }

        public void ShowAt(Point point, bool shouldShowTriangle)
        {
            // This margin is only provisional; UpdateEyedropperPosition replaces it with the
            // computed placement.
            _eyedropperView.Margin = new Thickness(point.X, point.Y, 0, 0);
            // Must run before UpdateEyedropperPosition, which reads _isUsingFinger to choose a
            // layout.
            SetFingerUsage(point, shouldShowTriangle);
            UpdateEyedropperPosition(point);
        }

        public void HideTriangle()
        {
            SetTriangleVisibility(Visibility.Collapsed);
        }

        public void SetTriangleVisibility(Visibility val)
        {
            _eyedropperView.SetOffsetTriangleVisibility(val);
        }

        public void UpdateEyedropperPosition(Windows.Foundation.Point position)
        {
            if (_eyedropperView != null)
            {
                Windows.Foundation.Size sizeWRTPage = new Windows.Foundation.Size(XamlUtils.PageWidth, XamlUtils.PageHeight);
                // The touch point is clamped into the page before the finger layout is computed.
                double xPos = position.X < 0 ? 0 : position.X, yPos = position.Y < 0 ? 0 : position.Y;
                xPos = xPos > sizeWRTPage.Width ? sizeWRTPage.Width : xPos;
                yPos = yPos > sizeWRTPage.Height ? sizeWRTPage.Height : yPos;

                if (_isUsingFinger)
                {
                    // The circle's centre sits one triangle length (98) from the finger. The
                    // circle is normally straight above the finger and swings sideways near the
                    // edges.
                    const int triangleLength = 98, circleRadius = 49;

                    double finalXPos, finalYPos, angleDeg, angleRad;
                    // Within 147 px of the top there is no room above the finger, so the circle is
                    // pinned at y = 49 and moved sideways, keeping its distance of 98.
                    if (yPos < triangleLength + circleRadius)
                    {
                        double drift = 0;
                        // Example: for y = 20, asin(29/98) ≈ 0.300 rad and drift = 98·cos ≈ 93.6.
                        // Adding π/2 gives ≈ 1.871 rad (about 107°), which tilts the triangle
                        // below the horizontal.
                        if (yPos < circleRadius)
                        {
                            angleRad = System.Math.Asin((circleRadius - yPos) / triangleLength);
                            drift = triangleLength * System.Math.Cos(angleRad);
                            finalYPos = circleRadius;
                            angleRad += System.Math.PI / 2;
                        }
                        else
                        {
                            // Example: for y = 100, acos(51/98) ≈ 1.024 rad (about 58.6°) and
                            // drift = 98·sin ≈ 83.7. Since √(83.7² + 51²) ≈ 98, the distance is
                            // kept.
                            angleRad = System.Math.Acos((yPos - circleRadius) / triangleLength);
                            drift = triangleLength * System.Math.Sin(angleRad);
                            finalYPos = circleRadius;
                        }

                        // On the right half the circle swings left, so both the drift and the
                        // rotation are mirrored.
                        if (xPos > sizeWRTPage.Width / 2)
                        {
                            drift = -drift;
                            angleRad = -angleRad;
                        }
                        finalXPos = xPos + drift;
                    }
                    else if (xPos < circleRadius)
                    {
                        // Near the left edge the circle is pinned at x = 49 and tilted. For x =
                        // 20, asin(29/98) ≈ 0.300 rad, so the circle sits 98·cos ≈ 93.6 above the
                        // finger.
                        angleRad = System.Math.Asin((circleRadius - xPos) / triangleLength);
                        finalXPos = circleRadius;
                        finalYPos = yPos - triangleLength * System.Math.Cos(angleRad);
                    }
                    else if (xPos > sizeWRTPage.Width - circleRadius)
                    {
                        // Mirror of the left-edge case; the negative angle tilts the triangle the
                        // other way.
                        angleRad = -System.Math.Asin((xPos - (sizeWRTPage.Width - circleRadius)) / triangleLength);
                        finalXPos = sizeWRTPage.Width - circleRadius;
                        finalYPos = yPos - triangleLength * System.Math.Cos(angleRad);
                    }
                    else
                    {
                        // Away from all edges, the circle sits straight above the finger and the
                        // view is not rotated.
                        angleRad = 0;
                        finalXPos = xPos;
                        finalYPos = yPos - triangleLength;
                    }

                    // The top-edge drift can push the circle past a side edge. This second pass
                    // pins it horizontally and recomputes the tilt.
                    if (finalXPos < circleRadius)
                    {
                        angleRad = System.Math.Asin((circleRadius - xPos) / triangleLength);
                        finalXPos = circleRadius;
                        finalYPos = yPos - triangleLength * System.Math.Cos(angleRad);
                    }
                    else if (finalXPos > (sizeWRTPage.Width - circleRadius))
                    {
                        angleRad = -System.Math.Asin((xPos - sizeWRTPage.Width + circleRadius) / triangleLength);
                        finalXPos = sizeWRTPage.Width - circleRadius;
                        finalYPos = yPos - triangleLength * System.Math.Cos(angleRad);
                    }

                    // The rotate transform takes degrees.
                    angleDeg = angleRad * (180 / System.Math.PI);

                    // The margins turn the circle's centre into the view's top-left corner, and
                    // the rotation pivots about the view's centre at (49, 49).
                    double leftMargin = finalXPos - circleRadius, topMargin = finalYPos - circleRadius;
                    _eyedropperView.Margin = new Thickness(leftMargin, topMargin, 0, 0);
                    _eyedropperView.ApplyRotateTrasform(angleDeg, circleRadius, circleRadius);
                }
                else
                {
                    // Mouse and pen placement centres the view on the unclamped pointer position.
                    double leftMargin = position.X - EYEDROPPER_SIZE_HALF, topMargin = position.Y - EYEDROPPER_SIZE_HALF;
                    // In full screen the left margin stays within [-49, W-49], which keeps the
                    // view's centre on the page. Otherwise it stays within [0, W-98], which keeps
                    // the whole width visible. Example: with W = 1000 and x = 990, the left margin
                    // is 941, which is clamped to 902.
                    if (_inFullScreenMode)
                    {
                        if (leftMargin < (-EYEDROPPER_SIZE_HALF))
                        {
                            leftMargin = (-EYEDROPPER_SIZE_HALF);
                        }
                        else if (leftMargin > (sizeWRTPage.Width - EYEDROPPER_SIZE_HALF))
                        {
                            leftMargin = sizeWRTPage.Width - EYEDROPPER_SIZE_HALF;
                        }

                        if (topMargin < (-EYEDROPPER_SIZE_HALF))
                        {
                            topMargin = (-EYEDROPPER_SIZE_HALF);
                        }
                        else if (topMargin > (sizeWRTPage.Height - EYEDROPPER_SIZE_HALF))
                        {
                            topMargin = sizeWRTPage.Height - EYEDROPPER_SIZE_HALF;
                        }
                    }
                    else
                    {
                        if (leftMargin < 0)
                        {
                            leftMargin = 0;
                        }
                        else if (leftMargin > (sizeWRTPage.Width - 2 * EYEDROPPER_SIZE_HALF))
                        {
                            leftMargin = sizeWRTPage.Width - 2 * EYEDROPPER_SIZE_HALF;
                        }

                        if (topMargin < 0)
                        {
                            topMargin = 0;
                        }
                        else if (topMargin > (sizeWRTPage.Height - EYEDROPPER_SIZE_HALF))
                        {
                            topMargin = sizeWRTPage.Height - EYEDROPPER_SIZE_HALF;
                        }
                    }
                    _eyedropperView.Margin = new Thickness(leftMargin, topMargin, 0, 0);
                }

                // Sampling uses the original position, not the clamped or offset place where the
                // view is drawn.
                _eyedropperImageDataSource.RequestEyedropperViewUpdate(position);
            }
        }

        public void StopEyedropperUpdateOperation()
        {
            // While a save runs, both view refreshes and pointer input are detached. The flag
            // stops a second begin notification from detaching twice.
            if (_updateEyedropperView)
            {
                _eyedropperImageDataSource.EyedropperViewUpdateEvent -= _eyedropperView.EyedropperViewUpdateAsyncHandler;
                _updateEyedropperView = false;

                if (_eyedropperView != null)
                {
                    _eyedropperView.PointerPressed -= EyedropperPointerPressed;
                    _eyedropperView.PointerMoved -= EyedropperPointerMoved;
                    _eyedropperView.PointerReleased -= EyedropperPointerReleasedORCaptureLost;
                    _eyedropperView.PointerCaptureLost -= EyedropperPointerReleasedORCaptureLost;
                }
            }
        }

        public void EnableEyedropperUpdateOperation()
        {
            // Reattaches the update event and the four pointer handlers, only if a save detached
            // them.
            if (!_updateEyedropperView)
            {
                _eyedropperImageDataSource.EyedropperViewUpdateEvent += _eyedropperView.EyedropperViewUpdateAsyncHandler;
                _updateEyedropperView = true;

                if (_eyedropperView != null)
                {
                    _eyedropperView.PointerPressed += new PointerEventHandler(EyedropperPointerPressed);
                    _eyedropperView.PointerMoved += new PointerEventHandler(EyedropperPointerMoved);
                    _eyedropperView.PointerReleased += new PointerEventHandler(EyedropperPointerReleasedORCaptureLost);
                    _eyedropperView.PointerCaptureLost += new PointerEventHandler(EyedropperPointerReleasedORCaptureLost);
                }
            }
        }

        public void RepositionEyedropperView()
        {
            if (_eyedropperView != null)
            {
                Thickness margin = _eyedropperView.Margin;
                // Subtracting 49 and comparing with -49 amounts to checking Margin.Left < 0. The
                // right-hand test amounts to Margin.Left > W - 98. Example: with W = 1000 and Left
                // = 950, 901 > 853, so the left margin becomes 902.
                double leftMargin = (_eyedropperView.Margin.Left - EYEDROPPER_SIZE_HALF), topMargin = (_eyedropperView.Margin.Top - EYEDROPPER_SIZE_HALF);

                if (leftMargin < (-EYEDROPPER_SIZE_HALF))
                {
                    _eyedropperView.Margin = new Thickness(0, margin.Top, 0, 0);
                }
                else if (leftMargin > (XamlUtils.PageWidth - (2 * EYEDROPPER_SIZE_HALF + EYEDROPPER_SIZE_HALF)))
                {
                    _eyedropperView.Margin = new Thickness(XamlUtils.PageWidth - (2 * EYEDROPPER_SIZE_HALF), margin.Top, 0, 0);
                }

                // Equivalent to Margin.Top < 0; the top margin is reset to 0.
                if (topMargin < (-EYEDROPPER_SIZE_HALF))
                {
                    _eyedropperView.Margin = new Thickness(margin.Left, 0, 0, 0);
                }
            }
        }

        public void SetFullScreenState(bool val)
        {
            // Read only by the mouse/pen branch of UpdateEyedropperPosition, where it widens the
            // allowed margins.
            _inFullScreenMode = val;
        }

        private void StopPendingActions()
        {
            // Runs with StopEyedropperUpdateOperation when a save begins; EnableActions resumes
            // the data source when the save completes.
            _eyedropperImageDataSource.StopEyedropperOperations();
        }

        private void EnableActions()
        {
            _eyedropperImageDataSource.ResumeOperations();
        }
    }
}
