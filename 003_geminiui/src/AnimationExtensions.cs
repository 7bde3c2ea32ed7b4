using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media.Animation;

namespace gemini_ui
{
    public static class AnimationExtensions
    {

        #region Scale Animation functions

        /// <summary>
        /// Create a double animation.
        /// </summary>
        /// <param name="target">The element to add animation to.</param>
        /// <param name="targetProperty">The property to be animated.</param>
        /// <param name="fromValue">The start value for the property to be animated.</param>
        /// <param name="toValue">The end value for the property after the animation is over.</param>
        /// <param name="durationInMilliSeconds">The duration of the animation.</param>
        /// <param name="easing">Easing function for animation</param>
        public static DoubleAnimation createDoubleAnimation(this DependencyObject target, string targetProperty, double? fromValue, double? toValue, double durationInMilliSeconds, EasingFunctionBase easing)
        {
            // The easing may be null, which gives linear motion. The animation is returned without
            // a storyboard, so the caller must add it to one.
            var doubleAnimation = new DoubleAnimation()
            {
                EnableDependentAnimation = true,
                From = fromValue,
                To = toValue,
                Duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliSeconds)),
                EasingFunction = easing
            };
            Storyboard.SetTarget(doubleAnimation, target);
            Storyboard.SetTargetProperty(doubleAnimation, targetProperty);
            return doubleAnimation;
        }

        /// <summary>
        /// Add a new double animation to the storyboard
        /// </summary>
        /// <param name="storyboard">Storyboard to add the double animation to.</param>
        /// <param name="fromValue">The start value for the property to be animated.</param>
        /// <param name="toValue">The end value for the property after the animation is over.</param>
        /// <param name="durationInMilliSeconds">The duration of the animation.</param>
        /// <param name="target">The element that needs to be animated</param>
        /// <param name="targetProperty">The property to be animated.</param>
        public static void AddNewDoubleAnimationToStoryboard(this Storyboard storyboard, double? fromValue, double? toValue, double durationInMilliSeconds, DependencyObject target, string targetProperty)
        {
            // Only popups whose DataContext is an AppPopup get the title-bar shift. Any other
            // target, or any other property, passes its values through unchanged.
            if(targetProperty.Equals("VerticalOffset"))
            {
                // Adjust vertical heights to be below title bar.
                var popup = target as Popup;
                if(popup != null && popup.DataContext != null && popup.DataContext is AppPopup)
                {
                    if(fromValue == null)
                    {
                        // A null start is replaced by the popup's current offset. The slide then
                        // begins where the popup sits now, and the equality check below can
                        // compare two real numbers.
                        fromValue = popup.VerticalOffset;
                    }
                    // The end offset is moved down by the title bar height so the popup lands
                    // below it. For example, a target of 40 with a 32 high title bar animates to
                    // 72. A null target stays null, because lifted nullable addition yields null.
                    toValue = toValue + XamlUtils.TitleBarHeight;
                }
            }
            // This runs after the title-bar shift, so it compares the adjusted values. It returns
            // when both ends are equal, and also when both are null. No animation is added in that
            // case, so the storyboard can be left with no children.
            if (fromValue == toValue)
                return;
            var doubleAnimation = new DoubleAnimation()
            {
                EnableDependentAnimation = true,
                From = fromValue,
                To = toValue,
                Duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliSeconds))
            };
            Storyboard.SetTarget(doubleAnimation, target);
            Storyboard.SetTargetProperty(doubleAnimation, targetProperty);

            storyboard.Children.Add(doubleAnimation);
        }

        /// <summary>
        /// Animate a double property to go from and to specified value with 250 milli seconds duration and sine easing.
        /// </summary>
        /// <param name="target">The target element whose property needs animation.</param>
        /// <param name="property">The property of the target element that needs animation.</param>
        /// <param name="from">The value to animate from.</param>
        /// <param name="to">The value to animate to.</param>
        public static Storyboard AnimateDoubleProperty(this DependencyObject target, string property, double? from, double? to)
        {
            // 250 ms is the default duration for simple fades and moves.
            return AnimateDoubleProperty(target, property, from, to, 250);
        }

        /// <summary>
        /// Animate a double property to go from and to specified value for a given duration with sine easing.
        /// </summary>
        /// <param name="target">The target element whose property needs animation.</param>
        /// <param name="property">The property of the target element that needs animation.</param>
        /// <param name="from">The value to animate from.</param>
        /// <param name="to">The value to animate to.</param>
        /// <param name="duration">Duration to complete the animation.</param>
        public static Storyboard AnimateDoubleProperty(this DependencyObject target, string property, double? from, double? to, double duration)
        {
            return AnimateDoubleProperty(target, property, from, to, duration, null);
        }

        /// <summary>
        /// Animate a double property to go from and to specified value for a given duration with a specified easing.
        /// </summary>
        /// <param name="target">The target element whose property needs animation.</param>
        /// <param name="property">The property of the target element that needs animation.</param>
        /// <param name="from">The value to animate from.</param>
        /// <param name="to">The value to animate to.</param>
        /// <param name="duration">Duration to complete the animation.</param>
        /// <param name="easingFunction">Easing function for the animation</param>
        public static Storyboard AnimateDoubleProperty(this DependencyObject target, string property, double? from, double? to, double duration, EasingFunctionBase easingFunction)
        {
            // Each call makes its own storyboard, which the caller must start. With HoldEnd on
            // both the animation and the storyboard, the property keeps the final value after the
            // run ends.
            Storyboard storyboard = new Storyboard();

            // A null From starts at the property's current value, and a null To ends at its base
            // value. That lets callers animate only one end of the range.
            var doubleAnimation = new DoubleAnimation()
            {
                From = from,
                To = to,
                Duration = TimeSpan.FromMilliseconds(duration),
                EasingFunction = easingFunction ?? new SineEase(),
                FillBehavior = FillBehavior.HoldEnd,
                EnableDependentAnimation = true
            };

            Storyboard.SetTarget(doubleAnimation, target);
            Storyboard.SetTargetProperty(doubleAnimation, property);

            storyboard.Children.Add(doubleAnimation);

            storyboard.FillBehavior = FillBehavior.HoldEnd;
            return storyboard;
        }

        /// <summary>
        /// Performs a width and height animation for the given element
        /// </summary>
        /// <param name="frameworkElement">Element to animate.</param>
        /// <param name="animationAttributes">Animation attributes that will be used to animate.</param>
        public static void EmphasizeElement(this FrameworkElement frameworkElement, AnimationAttributes animationAttributes)
        {
            // This replaces whatever RenderTransform the element had. Any earlier transform on it
            // is dropped for the rest of the element's life.
            var scaleTransform = new ScaleTransform();
            frameworkElement.RenderTransform = scaleTransform;
            // The centre is taken from the current layout size. An element not yet measured has an
            // ActualWidth and ActualHeight of zero, so it scales from its top-left corner.
            scaleTransform.CenterX = frameworkElement.ActualWidth / 2;
            scaleTransform.CenterY = frameworkElement.ActualHeight / 2;
            // The attributes give scale factors rather than pixel sizes, because they drive ScaleX
            // and ScaleY. For example, 1 to 1.2 grows the element by a fifth around its centre.
            var storyboard = StoryBoardToEmphasize(animationAttributes.WidthFromValue,
                                                   animationAttributes.WidthToValue,
                                                   animationAttributes.HeightFromValue,
                                                   animationAttributes.HeightToValue,
                                                   animationAttributes.Duration, animationAttributes.Repeat, scaleTransform);                     
            storyboard.Begin();
        }

        /// <summary>
        /// Add scale element animation to storyboard.
        /// </summary>
        public static void AddScaleElementAnimationToStoryboard(this Storyboard storyboard, FrameworkElement frameworkElement, AnimationAttributes animationAttributes, double? scalingCenterX = null, double? scalingCenterY = null)
        {
            var widthFromScale = animationAttributes.WidthFromValue;
            var widthToScale = animationAttributes.WidthToValue;
            var heightFromScale = animationAttributes.HeightFromValue;
            var heightToScale = animationAttributes.HeightToValue;

            var scaleTransform = new ScaleTransform();
            // This also replaces any existing RenderTransform. Each call builds a fresh transform
            // whose scale starts at 1 until the storyboard runs.
            frameworkElement.RenderTransform = scaleTransform;

            // An explicit centre, in the element's own pixels, overrides the default midpoint. It
            // is used when the element should grow from another point, such as an edge.
            if (scalingCenterX != null)
            {
                scaleTransform.CenterX = scalingCenterX.Value;
            }
            else
            {
                scaleTransform.CenterX = frameworkElement.ActualWidth / 2;
            }
            if (scalingCenterY != null)
            {
                scaleTransform.CenterY = scalingCenterY.Value;
            }
            else
            {
                scaleTransform.CenterY = frameworkElement.ActualHeight / 2;
            }
            AddAnimateScalingToStoryBoard(storyboard, widthFromScale, widthToScale, heightFromScale, heightToScale, animationAttributes.Duration, scaleTransform);
        }

        /// <summary>
        /// Scale a framework element.
        /// </summary>
        /// <param name="completionHandler">Handler to invoke after the storyboard animation is completed.</param>
        public static void ScaleElement(this FrameworkElement frameworkElement, AnimationAttributes animationAttributes, EventHandler<object> completionHandler = null, double? scalingCenterX = null, double? scalingCenterY = null)
        {
            var storyboard = new Storyboard();
            AddScaleElementAnimationToStoryboard(storyboard, frameworkElement, animationAttributes, scalingCenterX, scalingCenterY);
            // The handler is read when the storyboard completes, not when it is attached. A null
            // handler is allowed and simply skipped.
            storyboard.Completed += (s, e) => { completionHandler?.Invoke(s, e); };
            storyboard.Begin();
        }

        /// <summary>
        /// Perform key frame animation.
        /// </summary>
        /// <param name="keyFrames">Key frames for animation.</param>
        /// <param name="targetElement">The element on which kayframe animation will be performed.</param>
        /// <param name="targetProperty">Target property on the given element.</param>
        /// <param name="durationInMilliseconds">Total duration of animation.</param>
        public static Storyboard PerformKeyFrameAnimation(IList<LinearDoubleKeyFrame> keyFrames, FrameworkElement targetElement, string targetProperty, double durationInMilliseconds)
        {
            var resizeStoryboard = new Storyboard();

            // The key frames carry their own key times. The total duration should be at least the
            // latest key time, or the later frames are cut off.
            var lengthAnimation = new DoubleAnimationUsingKeyFrames()
            {
                Duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliseconds))
            };
            // Frames are added in list order. The caller's objects are added as they are, so one
            // frame list should not be shared between two storyboards that run at the same time.
            foreach (LinearDoubleKeyFrame keyFrame in keyFrames)
            {
                lengthAnimation.KeyFrames.Add(keyFrame);
            }
            Storyboard.SetTarget(lengthAnimation, targetElement);
            Storyboard.SetTargetProperty(lengthAnimation, targetProperty);
            resizeStoryboard.Children.Add(lengthAnimation);
            return resizeStoryboard;
        }

        /// <summary>
        /// Builds a pulse of 2 × duration. Each axis goes out to its To value at the halfway key
        /// time, then back to its From value at the end. For example, with a duration of 150 the
        /// value reaches the To value at 150 ms and returns at 300 ms. The run length is set by
        /// repeat.
        /// </summary>
        private static Storyboard StoryBoardToEmphasize(double widthFromValue, double widthToValue, double heightFromValue, double heightToValue, double durationInMilliseconds, RepeatBehavior repeat, ScaleTransform scaleTransform)
        {
            var storyboard = new Storyboard();
            storyboard.RepeatBehavior = repeat;
            var widthAnimation = new DoubleAnimationUsingKeyFrames()
            {
                Duration = new Duration(TimeSpan.FromMilliseconds(2 * durationInMilliseconds))
            };
            // No frame is placed at time zero. The run starts from the transform's current scale,
            // so the From values are only reached at the end of the first cycle.
            var keyFrame1 = new LinearDoubleKeyFrame()
            {
                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(durationInMilliseconds)),
                Value = widthToValue
            };
            var keyFrame2 = new LinearDoubleKeyFrame()
            {
                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(2 * durationInMilliseconds)),
                Value = widthFromValue
            };
            // This sets the same span of 2 × duration that the initializer gave. The key frames at
            // duration and 2 × duration depend on it being at least that long.
            widthAnimation.Duration = TimeSpan.FromMilliseconds(durationInMilliseconds * 2);
            widthAnimation.KeyFrames.Add(keyFrame1);
            widthAnimation.KeyFrames.Add(keyFrame2);

            var heightAnimation = new DoubleAnimationUsingKeyFrames()
            {
                Duration = new Duration(TimeSpan.FromMilliseconds(2 * durationInMilliseconds))
            };
            var keyFrame3 = new LinearDoubleKeyFrame()
            {
                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(durationInMilliseconds)),
                Value = heightToValue
            };
            var keyFrame4 = new LinearDoubleKeyFrame()
            {
                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromMilliseconds(2 * durationInMilliseconds)),
                Value = heightFromValue
            };
            heightAnimation.Duration = TimeSpan.FromMilliseconds(durationInMilliseconds * 2);
            heightAnimation.KeyFrames.Add(keyFrame3);
            heightAnimation.KeyFrames.Add(keyFrame4);

            Storyboard.SetTarget(widthAnimation, scaleTransform);
            Storyboard.SetTarget(heightAnimation, scaleTransform);
            Storyboard.SetTargetProperty(widthAnimation, "ScaleX");
            Storyboard.SetTargetProperty(heightAnimation, "ScaleY");

            storyboard.Children.Add(widthAnimation);
            storyboard.Children.Add(heightAnimation);
            return storyboard;
        }

        private static void AddAnimateScalingToStoryBoard(Storyboard storyboard, double widthFromScale, double widthToScale, double heightFromScale, double heightToScale, double durationInMilliSeconds, ScaleTransform scaleTransform)
        {
            var widthScaleAnimation = new DoubleAnimation()
            {
                From = widthFromScale,
                To = widthToScale,
                Duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliSeconds))
            };

            var heightScaleAnimation = new DoubleAnimation()
            {
                From = heightFromScale,
                To = heightToScale,
                Duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliSeconds))
            };

            Storyboard.SetTarget(widthScaleAnimation, scaleTransform);
            Storyboard.SetTarget(heightScaleAnimation, scaleTransform);
            Storyboard.SetTargetProperty(widthScaleAnimation, "ScaleX");
            Storyboard.SetTargetProperty(heightScaleAnimation, "ScaleY");

            storyboard.Children.Add(widthScaleAnimation);
            storyboard.Children.Add(heightScaleAnimation);
        }
        #endregion
    }
}
