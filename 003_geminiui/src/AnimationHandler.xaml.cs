/*
 * Provides a RelativePanel that can run two one-shot animations on itself: a horizontal slide and
 * an opacity fade. Each call builds a new Storyboard with one DoubleAnimation from fromValue to
 * toValue over the given milliseconds. The call starts it at once and hands the caller's handler
 * to the storyboard's Completed event.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System;

namespace gemini_ui
{
    // Class to perform Translate Animation on View
    public sealed class AnimationPanel : RelativePanel
    {

        public void PerformTranslateAnimation(double fromValue, double toValue, double duration, EventHandler<object> onCompletionTask)
        {
            // The slide only runs when RenderTransform is already a TranslateTransform; otherwise
            // the method returns silently and onCompletionTask never fires.
            if (this.RenderTransform is not Microsoft.UI.Xaml.Media.TranslateTransform) return;

            Storyboard storyboard = new Storyboard();
            Microsoft.UI.Xaml.Media.TranslateTransform transform = (Microsoft.UI.Xaml.Media.TranslateTransform)this.RenderTransform;
            DoubleAnimation animation = new DoubleAnimation();
            // Lets the animation run even if the platform treats it as a dependent (UI-thread)
            // animation.
            animation.EnableDependentAnimation = true;
            animation.From = fromValue;
            animation.To = toValue;
            // duration is in milliseconds, so 300 gives a 0.3 second animation.
            animation.Duration = new Duration(TimeSpan.FromMilliseconds(duration));

            Storyboard.SetTarget(animation, transform);
            // Only X is animated, so the panel slides horizontally; Y keeps its current value.
            Storyboard.SetTargetProperty(animation, nameof(transform.X));

            storyboard.Children.Add(animation);

            // The handler is attached to a storyboard that is new on every call, so handlers from
            // earlier calls do not pile up.
            storyboard.Completed += onCompletionTask;
            storyboard.Begin();
        }

        public void PerformOpacityAnimation(double fromValue, double toValue, double duration, EventHandler<object> onCompletionTask)
        {
            Storyboard storyboard = new Storyboard();
            DoubleAnimation animation = new DoubleAnimation();
            animation.EnableDependentAnimation = true;
            animation.From = fromValue;
            animation.To = toValue;
            animation.Duration = new Duration(TimeSpan.FromMilliseconds(duration));

            Storyboard.SetTarget(animation, this);
            // Targets this panel's own Opacity through a property path, so no transform is needed.
            Storyboard.SetTargetProperty(animation, "(UIElement.Opacity)");

            storyboard.Children.Add(animation);

            storyboard.Completed += onCompletionTask;
            storyboard.Begin();
        }
    }
}
