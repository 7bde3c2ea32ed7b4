/*
 * Animates the drawing view's transform toward a target matrix that the caller fixes at
 * construction. Each animation reads the current transform through the bridge container, starts a
 * DispatcherTimer and writes an updated transform back on every tick. After the last frame it
 * stops the timer and writes the exact target. Animate steps linearly toward the target.
 * AnimateByAngle applies a fixed rotation each frame and, unlike Animate, raises
 * AnimationCompletedEvent when it finishes. Cancel relies on _animationTimer having been created
 * by one of the two animation methods.
 */
using Microsoft.UI.Xaml;
using System;
using System.Numerics;
using Windows.Foundation;
using gemini_ui;

namespace GeminiAppUICommon
{
    internal class CanvasAnimation
    {
        /// <summary>
        /// Written as the last step of every animation and by Cancel, so rounding drift from the
        /// per-frame steps never remains in the view.
        /// </summary>
        private readonly Matrix3x2 _finalTransform;
        public event AnimationCompletedHandler AnimationCompletedEvent;
        /// <summary>
        /// Replaced on every Animate or AnimateByAngle call and shared with Cancel, which stops
        /// whichever timer was created most recently.
        /// </summary>
        private DispatcherTimer _animationTimer;
        private readonly BridgeContainer _bridgeContainer;
        public CanvasAnimation(Matrix3x2 finalTransform, BridgeContainer bridgeContainer)
        {
            _finalTransform = finalTransform;
            _bridgeContainer = bridgeContainer;
        }
        /// <summary>
        /// frameCount must be positive, because the interval uses integer division. For example,
        /// 300 ms over 10 frames gives 30 ms ticks, and 301 ms would still give 30.
        /// </summary>
        public void Animate(int animationDuration, int frameCount)
        {
            var currentDrawingViewTransform = _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);

            _animationTimer = new DispatcherTimer();
            _animationTimer.Interval = new TimeSpan(0, 0, 0, 0, animationDuration / frameCount);

            Matrix3x2 animationTranformDelta;
            // Each of the six components moves by one frameCount-th of its gap per tick. For
            // example, M31 going from 0 to 50 over 10 frames adds 5 per tick.
            animationTranformDelta.M11 = (_finalTransform.M11 - currentDrawingViewTransform.M11) / frameCount;
            animationTranformDelta.M12 = (_finalTransform.M12 - currentDrawingViewTransform.M12) / frameCount;
            animationTranformDelta.M21 = (_finalTransform.M21 - currentDrawingViewTransform.M21) / frameCount;
            animationTranformDelta.M22 = (_finalTransform.M22 - currentDrawingViewTransform.M22) / frameCount;
            animationTranformDelta.M31 = (_finalTransform.M31 - currentDrawingViewTransform.M31) / frameCount;
            animationTranformDelta.M32 = (_finalTransform.M32 - currentDrawingViewTransform.M32) / frameCount;

            int currentAnimationCount = 0;
            _animationTimer.Start();
            _animationTimer.Tick += (sender, ee) =>
            {
                // Ignores ticks that were already queued when the timer was stopped.
                if (_animationTimer.IsEnabled)
                {
                    // Ticks 1 to frameCount add a step. The tick after that stops the timer and
                    // snaps to the exact target.
                    if (++currentAnimationCount <= frameCount)
                    {
                        currentDrawingViewTransform.M11 += animationTranformDelta.M11;
                        currentDrawingViewTransform.M12 += animationTranformDelta.M12;
                        currentDrawingViewTransform.M21 += animationTranformDelta.M21;
                        currentDrawingViewTransform.M22 += animationTranformDelta.M22;
                        currentDrawingViewTransform.M31 += animationTranformDelta.M31;
                        currentDrawingViewTransform.M32 += animationTranformDelta.M32;
                        _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform = currentDrawingViewTransform);
                    }
                    else
                    {
                        _animationTimer.Stop();

                        _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform = _finalTransform);
                    }
                }
            };
        }

        public void AnimateByAngle(double angle, Point rotationcenter, bool isRotationClockwise, int animationDuration, int frameCount)
        {
            var currentDrawingViewTransform = _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);
            // The sign of the angle picks the direction. The value is passed to CreateRotation, so
            // it is in radians, and each frame turns by angle/frameCount around rotationcenter.
            double theta = isRotationClockwise ? angle / frameCount : -angle / frameCount;
            //Create rotation matrix with angle: theta and rotationcenter as center
            Matrix3x2 animationTranformDelta = Matrix3x2.CreateRotation((float)theta, new Vector2((float)rotationcenter.X, (float)rotationcenter.Y));

            _animationTimer = new DispatcherTimer();
            _animationTimer.Interval = new TimeSpan(0, 0, 0, 0, animationDuration / frameCount);

            int currentAnimationCount = 0;
            _animationTimer.Start();
            _animationTimer.Tick += (sender, ee) =>
            {
                if (_animationTimer.IsEnabled)
                {
                    if (++currentAnimationCount <= frameCount)
                    {
                        // Multiply(current, delta) applies the rotation after the existing
                        // transform, so each frame compounds on the previous one instead of
                        // interpolating toward _finalTransform.
                        currentDrawingViewTransform = Matrix3x2.Multiply(currentDrawingViewTransform, animationTranformDelta);
                        _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform = currentDrawingViewTransform);
                    }
                    else
                    {
                        _animationTimer.Stop();

                        _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform = _finalTransform);
                        AnimationCompletedEvent?.Invoke();
                    }
                }
            };
        }

        /// <summary>
        /// Stops the running animation and jumps straight to the target transform.
        /// </summary>
        public void Cancel()
        {
            _animationTimer.Stop();

            _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform = _finalTransform);
        }
    }
}
