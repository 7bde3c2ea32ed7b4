/*
 * Extension methods that read a scale and a rotation back out of a Matrix3x2, plus an immutable
 * bundle of animation settings. AnimationAttributes holds a duration, width and height from/to
 * values and a RepeatBehavior. Its shorter constructors fill in defaults by reusing one from/to
 * pair for both width and height, and the shortest also sets the animation to run once.
 */
using Microsoft.Graphics.Canvas;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Numerics;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public static class AffineTransformUtils
    {
        /// <summary>
        /// Returns the square root of the absolute determinant of the 2x2 linear part, so
        /// translation is ignored. For a uniform scale of 2 the determinant is 4 and the result is
        /// 2. For scales of 4 and 1 the result is also 2, the geometric mean, so a non-uniform
        /// scale is not reported per axis.
        /// </summary>
        public static double AffineTransformGetScale(this Matrix3x2 t)
        {
            return Math.Sqrt(Math.Abs(t.M11 * t.M22 - t.M12 * t.M21));
        }
        /// <summary>
        /// Returns radians measured from the transformed x axis. For a pure 90 degree rotation, M11
        /// is 0 and M12 is 1, giving pi/2. A positive uniform scale does not change the angle.
        /// </summary>
        public static double AffineTransformGetRotation(this Matrix3x2 t)
        {
            return Math.Atan2(t.M12, t.M11);
        }
    }


    public sealed class AnimationAttributes
    {
        public AnimationAttributes(double duration, double fromValue, double toValue)
        {
            this.Duration = duration;
            this.WidthFromValue = fromValue;
            this.WidthToValue = toValue;
            this.HeightFromValue = fromValue;
            this.HeightToValue = toValue;
            // RepeatBehavior(1) is a count of one, so the animation plays once without repeating.
            this.Repeat = new RepeatBehavior(1);
        }

        public AnimationAttributes(double duration, double fromValue, double toValue, RepeatBehavior repeat)
        {
            this.Duration = duration;
            this.WidthFromValue = fromValue;
            this.WidthToValue = toValue;
            this.HeightFromValue = fromValue;
            this.HeightToValue = toValue;
            this.Repeat = repeat;
        }

        public AnimationAttributes(double duration, double widthFromValue, double widthToValue, double heightFromValue, double heightToValue, RepeatBehavior repeat)
        {
            this.Duration = duration;
            this.WidthFromValue = widthFromValue;
            this.WidthToValue = widthToValue;
            this.HeightFromValue = heightFromValue;
            this.HeightToValue = heightToValue;
            this.Repeat = repeat;
        }

        public double Duration { get; }

        public double WidthFromValue { get; }
        public double WidthToValue { get; }

        public double HeightFromValue { get; }
        public double HeightToValue { get; }

        public RepeatBehavior Repeat { get; }
    }
}
