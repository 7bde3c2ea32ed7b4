using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;

namespace Adobe.SpectrumComponents.Utils.Helpers
{
    /// <summary>
    /// Animations of the controls' own properties.
    /// </summary>
    public static class SpectrumAnimationExtension
    {
        /// <summary>
        /// A storyboard, not yet begun, that animates the double property of the target from one
        /// value to another in duration milliseconds and holds the end value.
        /// </summary>
        public static Storyboard AnimateDoubleProperty(this DependencyObject target, string property, double? from, double? to, double duration, EasingFunctionBase easingFunction = null)
        {
            var animation = new DoubleAnimation()
            {
                From = from,
                To = to,
                Duration = TimeSpan.FromMilliseconds(duration),
                EasingFunction = easingFunction,
                FillBehavior = FillBehavior.HoldEnd,
                EnableDependentAnimation = true
            };
            Storyboard.SetTarget(animation, target);
            Storyboard.SetTargetProperty(animation, property);

            var storyboard = new Storyboard() { FillBehavior = FillBehavior.HoldEnd };
            storyboard.Children.Add(animation);
            return storyboard;
        }
    }
}
