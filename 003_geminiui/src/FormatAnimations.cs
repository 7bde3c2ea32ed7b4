/*
 * Builds a two-stage pulse for a selection indicator. The returned storyboard grows the indicator
 * to 22 in both height and width from 30 while it fades in with an ease-out. When that storyboard
 * completes, the callback runs, and a new ease-in storyboard then shrinks the indicator to 9 and
 * fades it out. Nothing starts until the caller calls Begin on the returned storyboard.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;
using System;

namespace gemini_ui
{
    internal static class FormatAnimations
    {
        public static Storyboard CreateSelectionIndicatorAnimation(UIElement indicator, Action fadeInCompleted)
        {
            var showIndicatorStoryboard = new Storyboard();
            var connectionIndicatorEaseOut = new CubicEase() { EasingMode = EasingMode.EaseOut };
            // All three animations share the easing and the duration value of 200, so size and
            // opacity change together.
            showIndicatorStoryboard.Children.Add(AnimationExtensions.createDoubleAnimation(indicator, "(UIElement.Height)", 30, 22, 200, connectionIndicatorEaseOut));
            showIndicatorStoryboard.Children.Add(AnimationExtensions.createDoubleAnimation(indicator, "(UIElement.Width)", 30, 22, 200, connectionIndicatorEaseOut));
            showIndicatorStoryboard.Children.Add(AnimationExtensions.createDoubleAnimation(indicator, "(UIElement.Opacity)", 0.0, 1.0, 200, connectionIndicatorEaseOut));
            showIndicatorStoryboard.Completed += (s, e) =>
            {
                // The callback runs before the hide stage is built. The caller can therefore act
                // at full opacity, before the fade-out starts.
                fadeInCompleted();
                // A new hide storyboard is built on each completion and is not returned, so the
                // caller cannot stop or observe it.
                var hideIndicatorStoryboard = new Storyboard();
                var connectionIndicatorEaseIn = new CubicEase() { EasingMode = EasingMode.EaseIn };
                hideIndicatorStoryboard.Children.Add(AnimationExtensions.createDoubleAnimation(indicator, "(UIElement.Height)", 22, 9, 200, connectionIndicatorEaseIn));
                hideIndicatorStoryboard.Children.Add(AnimationExtensions.createDoubleAnimation(indicator, "(UIElement.Width)", 22, 9, 200, connectionIndicatorEaseIn));
                hideIndicatorStoryboard.Children.Add(AnimationExtensions.createDoubleAnimation(indicator, "(UIElement.Opacity)", 1.0, 0.0, 200, connectionIndicatorEaseIn));
                hideIndicatorStoryboard.Begin();
            };
            return showIndicatorStoryboard;
        }
    }
}
