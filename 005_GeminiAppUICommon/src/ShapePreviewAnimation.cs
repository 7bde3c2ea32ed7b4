/*
 * Fades the shape preview in after a delay. A one-shot 400 ms timer starts a frame timer, and each
 * frame sets the bounding box overlay's opacity along an S-shaped curve and the shape's opacity to
 * half that value. The fade ends at 1.0 and 0.5. Cancel stops and drops both timers, and each tick
 * checks its timer field first, so ticks arriving after Cancel do nothing.
 */
using System;

using Microsoft.UI.Xaml;

using gemini_uwp_bridge;
using gemini_ui;

namespace GeminiAppUICommon
{
    internal class ShapePreviewAnimation
    {     
        private double _startTime;

        private DispatcherTimer _delayTimer;
        private DispatcherTimer _animationTimer;

        private readonly BridgeContainer _bridgeContainer;
        /// <summary>
        /// Held weakly; if the overlay has been collected, only the shape opacity is updated.
        /// </summary>
        private readonly WeakReference<BoundingBoxOverlay> _boundingBox;

        public ShapePreviewAnimation(BridgeContainer bridgeContainer, WeakReference<BoundingBoxOverlay> boundingBox)
        {
            _bridgeContainer = bridgeContainer;
            _boundingBox = boundingBox;
        }

        public void Animate(int animationDuration, int frameCount)
        {
            _delayTimer = new DispatcherTimer();
            _delayTimer.Interval = TimeSpan.FromMilliseconds(400);

            _delayTimer.Tick += (a, b) =>
            {
                if (_delayTimer != null)
                {
                    _delayTimer.Stop();

                    _animationTimer = new DispatcherTimer();
                    // Integer millisecond division; a frameCount of zero throws
                    // DivideByZeroException.
                    _animationTimer.Interval = TimeSpan.FromMilliseconds(animationDuration / frameCount);

                    int currentAnimationCount = 0;

                    _animationTimer.Tick += delegate (object sender, object ee)
                    {
                        if (_animationTimer != null && _animationTimer.IsEnabled)
                        {
                            ++currentAnimationCount;
                            // Time advances 30 ms per tick regardless of the interval. Example:
                            // duration 300 with 10 frames gives t = 150/300 = 0.5 at tick 5, so
                            // the box opacity is 0.5 and the shape opacity 0.25.
                            _startTime = 30 * currentAnimationCount;

                            var normalizedTime = _startTime / animationDuration;


                            if (currentAnimationCount <= frameCount)
                            {
                                double tempOpacityValue = ParametricBlend(normalizedTime);

                                if (_boundingBox.TryGetTarget(out BoundingBoxOverlay boundingBox))
                                {
                                    boundingBox.UpdateBoundingBoxOpacity(tempOpacityValue);
                                }

                                _bridgeContainer.ShapesBridge(bridge => {
                                    if (bridge != null)
                                    {
                                        bridge.SetShapeOpacity(tempOpacityValue / 2);
                                    }
                                });
                            }
                            else
                            {
                                // Reached on tick frameCount + 1, which stops the timer and sets
                                // the final opacities.
                                _animationTimer?.Stop();

                                if (_boundingBox.TryGetTarget(out BoundingBoxOverlay boundingBox))
                                {
                                    boundingBox.UpdateBoundingBoxOpacity(1.0);
                                }

                                _bridgeContainer.ShapesBridge(bridge => {
                                    if (bridge != null)
                                    {
                                        bridge.SetShapeOpacity(0.5);
                                    }
                                });
                            }
                        }
                    };

                    _animationTimer.Start();
                }
            };

            _delayTimer.Start();
        }

        /// <summary>
        /// Stops whichever timers are running and nulls both fields, which the tick handlers check.
        /// </summary>
        public void Cancel()
        {
            if (_delayTimer != null)
            {
                if (_delayTimer.IsEnabled)
                {
                    _delayTimer.Stop();
                }
                _delayTimer = null;
            }

            if (_animationTimer != null)
            {
                if (_animationTimer.IsEnabled)
                {
                   _animationTimer.Stop();
                }
                _animationTimer = null;
            }
        }

        /// <summary>
        /// Cubic ease-in-out t³/((1−t)³+t³): 0 at t=0, 0.5 at t=0.5, 1 at t=1.
        /// </summary>
        private double ParametricBlend(double t)
        {
            var tCubed = Math.Pow(t, 3);
            return tCubed / (Math.Pow(1 - t, 3) + tCubed);
        }
    }
}
