/*
 * Static helpers for matrix and UI work. They read property names from lambdas, take the scale and
 * rotation out of 2D affine matrices, turn colour coordinates into bridge colour objects, and
 * briefly host an element in a hidden popup. The two matrix helpers read only the linear 2×2 part,
 * so translation has no effect on either result.
 */
namespace GeminiAppUICommon
{
    using System;
    using System.Linq.Expressions;
    using Microsoft.UI.Xaml;
    using System.Numerics;
    using Windows.UI.ViewManagement;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Input;
    using gemini_ui;
    using gemini_uwp_bridge;
    using System.Threading.Tasks;
    using Windows.System.Threading;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Dispatching;

    public static class GeminiUtils
    {
        /// <summary>
        /// Expects a lambda whose body is a member access, such as () =&gt; Name. Any other body
        /// makes the cast null and throws.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            return (propertyExpression.Body as MemberExpression).Member.Name;
        }

        /// <summary>
        /// Get the scale of transform.
        /// >1 = Zoom; <1 = Shrink
        /// (0,1]:shrink  x>1 zoom.
        /// </summary>
        /// <param name="transform"></param>
        /// <returns></returns>
        public static double GetTransformScale(Matrix3x2 transform)
        {
            // Square root of the absolute determinant of the 2×2 part. A rotation combined with a
            // uniform scale of 2 gives a determinant of 4, so the result is 2. A mirrored matrix
            // still gives a positive scale.
            return Math.Sqrt(Math.Abs(transform.M11 * transform.M22 - transform.M12 * transform.M21));
        }

        public static double GetRotationOfTransform(Matrix3x2 transform)
        {
            // Returns radians in (-π, π]. For a matrix scaled by s and rotated by θ, M11 = s·cosθ
            // and M12 = s·sinθ, so the scale cancels out.
            return Math.Atan2(transform.M12, transform.M11);
        }

        public static IColorData ColorDataFromColorCoords(ColorCoords colorCoords)
        {
            // Only the rgb colour space uses FromRGB. Every other colour space is read as HSV
            // components.
            if (colorCoords.ColorSpace == ColorSpaceType.rgb)
            {
                return ColorValueBridge.FromRGB(colorCoords.ColorComponent(0), colorCoords.ColorComponent(1), colorCoords.ColorComponent(2), colorCoords.Alpha);
            }

            return ColorValueBridge.FromHSV(colorCoords.ColorComponent(0), colorCoords.ColorComponent(1), colorCoords.ColorComponent(2), colorCoords.Alpha);
        }

        /// <summary>
        /// Opens the element from func inside a popup placed a million pixels off-screen that
        /// ignores hit testing. It closes the popup two seconds after it opens. The returned task
        /// completes when OpenAsync does, not when the popup closes.
        /// </summary>
        public static async Task OpenDummyUIElement(XamlRoot xamlRoot, Func<FrameworkElement> func)
        {
            var dummyColorPanel = new Popup
            {
                XamlRoot = xamlRoot,
                HorizontalOffset = -1000000,
                VerticalOffset = -1000000,
                IsHitTestVisible = false,
                IsOpen = false
            };
            var child = func();
            dummyColorPanel.Child = child;
            // Declared as null first so that the lambda can refer to itself and unsubscribe after
            // the first Opened event.
            EventHandler<object> closePopupAction = null; 
            closePopupAction = (sender, e) =>
            {
                (sender as Popup).Opened -= closePopupAction;

                DispatcherQueueObject queueObject = new DispatcherQueueObject();
                // The ThreadPoolTimer callback runs off the UI thread, so closing the popup and
                // detaching the child is enqueued on the dispatcher queue.
                ThreadPoolTimer.CreateTimer(async (source) =>
                {
                    await queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal,
                        () =>
                        {
                            dummyColorPanel.IsOpen = false;
                            dummyColorPanel.Child = null;
                            return true;
                        });
                }, TimeSpan.FromMilliseconds(2000));

            };
            dummyColorPanel.Opened += closePopupAction;
            await dummyColorPanel.OpenAsync();
        }
    }
}
