/*
 * Draws a ring-shaped slider whose track shows a gradient along one colour channel, and maps the
 * angle of a draggable handle on that ring to a normalized Value between 0 and 1. Changing
 * ConstantChannel rebuilds the gradient stops through Update and SetGradientColors. Those stops
 * feed both UpdateGradientImage, which renders the ring pixel by pixel into a cached
 * WriteableBitmap, and UpdateThumbColor, which colours the handle and the loupe. Pointer input
 * turns a screen point into an angle and then into Value. Arrow keys step the angle by one degree,
 * and a 50 ms timer repeats the step while a key stays down. Setting Value re-places the handle
 * through its property callback, so Value, the shared angle field and the handle position stay in
 * step, while handle placement and ring drawing return early until OnApplyTemplate has found their
 * template parts.
 */
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.System;
using Windows.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// The angle field uses the control's own convention: 0 is the top, 90 the left, 180 the bottom
    /// and 270 the right. This runs opposite to screen angles, and the code converts between the
    /// two with 270 minus the angle in both directions.
    /// </summary>
    public sealed class SpectrumColorWheel : Control
    {
        /// <summary>
        /// Extra pixels drawn past both edges of the track, so the painted ring is twice this much
        /// wider than sliderWidth.
        /// </summary>
        private const double SliderMargin = 3;
        /// <summary>
        /// Together with MaximumValue, this is the clamp range for Value and the pair of stop keys
        /// SetGradientColors requires.
        /// </summary>
        private const double MinimumValue = 0.0;
        private const double MaximumValue = 1.0;
        /// <summary>
        /// Id of the pointer captured by the current drag; release resets it to 0.
        /// </summary>
        private uint lastCapturedPointerID;
        /// <summary>
        /// Gradient stops keyed by position in [0,1], with components (H, S, B, A) when isHSBA is
        /// set and (R, G, B, A) otherwise, all 0..1. It starts empty, so the first accepted set of
        /// stops, which holds at least keys 0 and 1, always differs from it.
        /// </summary>
        private IDictionary<double, Vector4> gradientColors;
        /// <summary>
        /// Colours matching positionsVector entry by entry, rebuilt together with it whenever the
        /// stops change.
        /// </summary>
        private IList<Vector4> colorVector;
        private IList<double> positionsVector;

        /// <summary>
        /// Track thickness from resources; it sets both the inner edge of the drawn ring and the
        /// radius the handle travels on.
        /// </summary>
        private double sliderWidth;
        /// <summary>
        /// Bitmap size, taken from the explicit Width and Height when the template is applied
        /// rather than from the measured size.
        /// </summary>
        private double imageWidth;
        private double imageHeight;
        /// <summary>
        /// Last handle angle in whole degrees. Pointer input can leave it between -90 and 0 for the
        /// upper-right quarter, and the non-hue AngleFromValue reads it to keep the handle on the
        /// same half of the ring.
        /// </summary>
        private int angle;

        /// <summary>
        /// When set, gradient vectors are HSB and must pass through HSBToRGB before display.
        /// </summary>
        private bool isHSBA;
        /// <summary>
        /// Selects the full-circle hue mapping instead of the two mirrored halves used by every
        /// other channel.
        /// </summary>
        private bool isHueSlider;

        private DispatcherTimer timer;
        private WriteableBitmap circularImage;
        /// <summary>
        /// Guards against restarting the key-repeat timer on every KeyDown.
        /// </summary>
        private bool isTimerStarted;
        private SpectrumColorAreaThumb handle;
        private Popup loupe;
        /// <summary>
        /// Template shape filled with the same colour as the handle.
        /// </summary>
        private Microsoft.UI.Xaml.Shapes.Path colour;
        private Grid rootGrid;
        private Image hueImage;
        private Image gradientImage;
        /// <summary>
        /// Starts true so the first draw builds a bitmap; it is set when the stops or the enabled
        /// state change, and cleared as soon as a new bitmap is created.
        /// </summary>
        private bool needToUpdateGradientImage = true;


        /// <summary>
        /// Timer ticks are not attached here; StartTimer adds the handler. PointerCanceled and
        /// PointerReleased share one handler, so a cancelled drag releases capture and closes the
        /// loupe just like a normal release.
        /// </summary>
        public SpectrumColorWheel()
        {
            DefaultStyleKey = typeof(SpectrumColorWheel);

            sliderWidth = (double)SpectrumResourceProvider.GetValue("SpectrumColorWheelDefaultDimensionsTrackWidth");
            gradientColors = new Dictionary<double, Vector4>();
            colorVector = new List<Vector4>();
            positionsVector = new List<double>();
            Loaded += OnLoaded;
            timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(50);
            PointerCanceled += SliderPointerEnded;
            PointerMoved += SliderPointerMoved;
            PointerPressed += SliderPointerMoveBegan;
            PointerReleased += SliderPointerEnded;
            IsEnabledChanged += OnIsEnabledChanged;
            LostFocus += OnLostFocus;
        }

        /// <summary>
        /// Stops key repeat once focus leaves, so the timer cannot keep moving the handle after
        /// this control stops getting key events. Clearing the flag lets the next KeyDown start the
        /// timer again.
        /// </summary>
        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            StopTimer();
            isTimerStarted = false;
        }

        /// <summary>
        /// A disabled ring is painted in a flat resource colour, so the cached bitmap must be
        /// rebuilt whenever the state flips.
        /// </summary>
        private void OnIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != e.OldValue)
            {
                needToUpdateGradientImage = true;
                UpdateGradientImage();
            }
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // On load, the control starts from a default colour on the current ConstantChannel.
            Update(new SpectrumColor(), ConstantChannel);
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Each part is null if the template lacks it; later code checks handle, rootGrid and
            // the two images before use.
            handle = GetTemplateChild("Handle") as SpectrumColorAreaThumb;
            loupe = GetTemplateChild("Loupe") as Popup;
            colour = GetTemplateChild("Colour") as Microsoft.UI.Xaml.Shapes.Path;
            rootGrid = GetTemplateChild("RootGrid") as Grid;
            hueImage = GetTemplateChild("HueImage") as Image;
            gradientImage = GetTemplateChild("GradientImage") as Image;

            if (handle != null)
            {
                // The handle margin centres it using its ActualWidth and ActualHeight, so it is
                // re-placed once its real size is known.
                handle.SizeChanged += OnHandleSizeChanged;
            }
            imageWidth = Width;
            imageHeight = Height;
        }

        private void OnHandleSizeChanged(object sender, SizeChangedEventArgs e)
        {
            MoveHandleToValue();
        }

        /// <summary>
        /// Reads the live key state on each tick. Holding both arrows gives a delta of 0 and leaves
        /// the handle still, and one arrow moves it one degree every 50 ms.
        /// </summary>
        private void TimerTick(object sender, object e)
        {
            double delta = 0;

            if (SpectrumUIHelper.IsKeyPressed((int)VirtualKey.Right))
            {
                delta++;
            }

            if (SpectrumUIHelper.IsKeyPressed((int)VirtualKey.Left))
            {
                delta--;
            }

            MoveHandle(delta);
        }

        private void StartTimer()
        {
            // Detaching first keeps repeated starts from attaching TimerTick twice, which would
            // double the step per tick.
            timer.Tick -= TimerTick;
            timer.Tick += TimerTick;
            timer.Start();
        }

        private void StopTimer()
        {
            timer.Tick -= TimerTick;
            timer.Stop();
        }

        /// <summary>
        /// The first press moves the handle at once instead of waiting 50 ms for a tick, and every
        /// further KeyDown still moves it by one degree.
        /// </summary>
        protected override void OnKeyDown(KeyRoutedEventArgs e)
        {
            base.OnKeyDown(e);

            VirtualKey key = e.Key;
            switch (key)
            {
                case VirtualKey.Left:
                    if (!isTimerStarted)
                    {
                        StartTimer();
                        isTimerStarted = true;
                    }
                    MoveHandle(-1);
                    break;
                case VirtualKey.Right:
                    if (!isTimerStarted)
                    {
                        StartTimer();
                        isTimerStarted = true;
                    }
                    MoveHandle(1);
                    break;
                default:
                    break;
            }
        }

        protected override void OnKeyUp(KeyRoutedEventArgs e)
        {
            base.OnKeyUp(e);

            // Repeat stops only when neither arrow is held, so releasing one while the other is
            // down keeps the handle moving.
            if (!SpectrumUIHelper.IsKeyPressed((int)VirtualKey.Right) && !SpectrumUIHelper.IsKeyPressed((int)VirtualKey.Left))
            {
                StopTimer();
                isTimerStarted = false;
            }
        }

        /// <summary>
        /// Builds the stops for the chosen channel from a colour and sets Value to that channel's
        /// normalized component. For example, Saturation with H 180, S 40 and V 100 gives Value 0.4
        /// and stops (0.5, 0, 1, 1) at 0 and (0.5, 1, 1, 1) at 1. The Hue case uses five stops
        /// whose hue equals their position, so the ring spans the whole spectrum at full saturation
        /// and brightness. An unknown channel leaves the dictionary empty, and SetGradientColors
        /// then ignores it.
        /// </summary>
        private void Update(SpectrumColor color, SpectrumColorAreaConstantChannel constantChannel)
        {
            // The local shadows the field so SetGradientColors can compare the new stops with the
            // ones in use.
            IDictionary<double, Vector4> gradientColors = new Dictionary<double, Vector4>();
            double hue = color.H / 360;
            double saturation = color.S / 100;
            double brightness = color.V / 100;

            double red = color.R / 255.0;
            double green = color.G / 255.0;
            double blue = color.B / 255.0;

            switch (constantChannel)
            {
                case SpectrumColorAreaConstantChannel.Hue:
                    isHSBA = true;
                    isHueSlider = true;
                    Value = hue;
                    gradientColors[0] = new Vector4(0, 1, 1, 1);
                    gradientColors[0.25] = new Vector4(0.25f, 1, 1, 1);
                    gradientColors[0.5] = new Vector4(0.5f, 1, 1, 1);
                    gradientColors[0.75] = new Vector4(0.75f, 1, 1, 1);
                    gradientColors[1] = new Vector4(1, 1, 1, 1);
                    break;
                case SpectrumColorAreaConstantChannel.Saturation:
                    isHSBA = true;
                    isHueSlider = false;
                    Value = saturation;
                    gradientColors[0] = new Vector4((float)hue, 0, (float)brightness, 1);
                    gradientColors[1] = new Vector4((float)hue, 1, (float)brightness, 1);
                    break;
                case SpectrumColorAreaConstantChannel.Brightness:
                    isHSBA = true;
                    isHueSlider = false;
                    Value = brightness;
                    gradientColors[0] = new Vector4((float)hue, (float)saturation, 0, 1);
                    gradientColors[1] = new Vector4((float)hue, (float)saturation, 1, 1);
                    break;
                case SpectrumColorAreaConstantChannel.Red:
                    isHSBA = false;
                    isHueSlider = false;
                    Value = red;
                    gradientColors[0] = new Vector4(0, (float)green, (float)blue, 1);
                    gradientColors[1] = new Vector4(1, (float)green, (float)blue, 1);
                    break;
                case SpectrumColorAreaConstantChannel.Green:
                    isHSBA = false;
                    isHueSlider = false;
                    Value = green;
                    gradientColors[0] = new Vector4((float)red, 0, (float)blue, 1);
                    gradientColors[1] = new Vector4((float)red, 1, (float)blue, 1);
                    break;
                case SpectrumColorAreaConstantChannel.Blue:
                    isHSBA = false;
                    isHueSlider = false;
                    Value = blue;
                    gradientColors[0] = new Vector4((float)red, (float)green, 0, 1);
                    gradientColors[1] = new Vector4((float)red, (float)green, 1, 1);
                    break;
                default:
                    break;
            }

            SetGradientColors(gradientColors);

            // Called explicitly because the Value callback fires only when Value changes and ran
            // before the new stops were set; this recolours and places the handle with the new
            // stops either way.
            MoveHandleToValue();
            if (isHueSlider)
            {
                UpdateGradientImage();
            }
            else
            {
                UpdateGradientImage();
            }
        }

        /// <summary>
        /// Capturing keeps move events coming when the pointer leaves the control. The position is
        /// taken relative to rootGrid, whose centre MoveHandleToPoint uses.
        /// </summary>
        private void SliderPointerMoveBegan(object sender, PointerRoutedEventArgs e)
        {
            UIElement element = sender as UIElement;
            if (element.CapturePointer(e.Pointer))
            {
                Point point = e.GetCurrentPoint(rootGrid).Position;
                MoveHandleToPoint(point);
                lastCapturedPointerID = e.Pointer.PointerId;
                if (e.Pointer.PointerDeviceType == PointerDeviceType.Touch)
                {
                    loupe.IsOpen = true;
                }
            }
        }

        private void SliderPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            // Moves from other pointers, or after release has reset the id, are ignored.
            if (e.Pointer.PointerId == lastCapturedPointerID)
            {
                Point point = e.GetCurrentPoint(rootGrid).Position;
                MoveHandleToPoint(point);
            }
        }

        private void SliderPointerEnded(object sender, PointerRoutedEventArgs e)
        {
            if (e.Pointer.PointerId == lastCapturedPointerID)
            {
                var element = sender as UIElement;
                // Releases capture, forgets the pointer and closes the loupe opened for touch.
                element.ReleasePointerCapture(e.Pointer);
                lastCapturedPointerID = uint.MinValue;
                loupe.IsOpen = false;
            }
        }

        /// <summary>
        /// A point straight above the centre has screen angle 270, giving field angle 0 and Value
        /// 0, or 0.25 on the hue ring. A point to the right has screen angle 0, giving field angle
        /// 270 and Value 0.5, or the 0/1 seam on the hue ring.
        /// </summary>
        private void MoveHandleToPoint(Point point)
        {
            Point centerPoint = new Point(rootGrid.ActualWidth / 2, rootGrid.ActualHeight / 2);
            double angle = AngleFromPoint1ToPoint2(centerPoint, point);
            this.angle = 270 - (int)angle;
            Value = ValueFromAngle(this.angle);
            MoveHandleToAngle(this.angle);
        }

        private void MoveHandleToValue()
        {
            // Rounds to whole degrees, so Value can move slightly when the handle is re-placed
            // from it.
            angle = (int)Math.Round(AngleFromValue(Value));
            MoveHandleToAngle(angle);
        }

        /// <summary>
        /// The step starts from the angle derived from the current Value, not from the stored
        /// field, so delta 1 means one degree past where Value puts the handle.
        /// </summary>
        private void MoveHandle(double delta)
        {
            angle = (int)Math.Round(AngleFromValue(Value));
            MoveHandleToAngle(angle + delta);
        }

        /// <summary>
        /// Carries the current Value into the old channel's units on a fresh SpectrumColor, then
        /// builds the new channel's ring from it. Only that one component is set, and the rest keep
        /// what a new SpectrumColor holds. For example, old Red with Value 0.5 gives R =
        /// (byte)127.5 = 127. Hue is kept as a double, while S and V are truncated to bytes.
        /// </summary>
        private void UpdateConstantChannel(DependencyPropertyChangedEventArgs e)
        {
            var oldValue = (SpectrumColorAreaConstantChannel)e.OldValue;
            var newValue = (SpectrumColorAreaConstantChannel)e.NewValue;
            SpectrumColor color = new SpectrumColor();
            switch (oldValue)
            {
                case SpectrumColorAreaConstantChannel.Blue:
                    color.B = (byte)(Value * 255);
                    Update(color, newValue);
                    break;
                case SpectrumColorAreaConstantChannel.Green:
                    color.G = (byte)(Value * 255);
                    Update(color, newValue);
                    break;
                case SpectrumColorAreaConstantChannel.Red:
                    color.R = (byte)(Value * 255);
                    Update(color, newValue);
                    break;
                case SpectrumColorAreaConstantChannel.Hue:
                    color.H = Value * 360;
                    Update(color, newValue);
                    break;
                case SpectrumColorAreaConstantChannel.Saturation:
                    color.S = (byte)(Value * 100);
                    Update(color, newValue);
                    break;
                case SpectrumColorAreaConstantChannel.Brightness:
                    color.V = (byte)(Value * 100);
                    Update(color, newValue);
                    break;
                default:
                    Update(color, newValue);
                    break;
            }
        }

        /// <summary>
        /// Stops without both a 0 and a 1 entry are ignored and the previous ones stay in use.
        /// Matching stops keep the cached bitmap, and only a real difference marks it dirty and
        /// recomputes the sorted positions and colour list.
        /// </summary>
        private void SetGradientColors(IDictionary<double, Vector4> gradientColors)
        {
            if (!gradientColors.ContainsKey(MinimumValue) || !gradientColors.ContainsKey(MaximumValue))
            {
                return;
            }

            bool areColorsTheSame = gradientColors.Count == this.gradientColors.Count;
            foreach (double key in gradientColors.Keys)
            {
                // The count check comes first so that equal-sized sets are compared entry by
                // entry; any mismatch settles the result.
                if (areColorsTheSame && gradientColors[key] != this.gradientColors[key])
                {
                    areColorsTheSame = false;
                    break;
                }
            }

            if (!areColorsTheSame)
            {
                needToUpdateGradientImage = true;
                this.gradientColors = gradientColors;
                positionsVector = SpectrumColorUtilities.SortedPostionsFromGradientColors(this.gradientColors);
                colorVector = SpectrumColorUtilities.ColorVectorFromOrderedPositions(positionsVector, this.gradientColors);
            }
        }

        /// <summary>
        /// Hue: adding 0.25 puts Value 0.25 at the top. For example, 0.5 → 0.75 → 180 + 270 = 450 →
        /// 90 (left), and 0 → 0.25 → 270 (right). Other channels: both halves run from 0 at the top
        /// to 1 at the bottom, and the current field angle picks the half. The left half gives 180
        /// × v (0.5 → 90), and the right half gives 360 − 180 × v (0.5 → 270, 0 → 360 → 0).
        /// </summary>
        private double AngleFromValue(double value)
        {
            double angle = 0;
            if (isHueSlider)
            {
                value += 0.25; //This moves having 0 value to start from top left
                if (value > 1)
                {
                    value--;
                }

                angle = 180 + 360 * value / 1;
                if (angle > 360)
                {
                    angle -= 360;
                }
            }
            else
            {
                if (this.angle >= 0 && this.angle <= 180)
                {
                    value = 1 - value;
                    angle = 180 - 180 * value / 1;
                }
                else
                {
                    if (this.angle < 0)
                    {
                        angle = 270 - angle;
                    }
                    angle = 360 - 180 * value / 1;
                }
            }

            // 360 and 0 are the same point on the ring; the result is normalized to 0.
            if (angle == 360)
            {
                angle = 0;
            }

            return angle;
        }

        /// <summary>
        /// Converts the field angle back to a screen angle with 270 minus it. The handle margin
        /// offsets its top-left corner by half its size so its centre sits on the track. The loupe
        /// is centred horizontally and raised by its height, half the handle size and its margin
        /// above the handle point. Value is then recomputed from the angle, so key steps and
        /// pointer moves both update it.
        /// </summary>
        private void MoveHandleToAngle(double angle)
        {
            if (handle == null)
            {
                return;
            }

            Point point = PointFromAngle(270 - angle);
            Thickness thickness = SpectrumThicknessHelper.FromLengths(point.X - (handle.ActualWidth / 2), point.Y - (handle.ActualHeight / 2), 0, 0);
            loupe.HorizontalOffset = point.X - ((double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeWidth") / 2);
            loupe.VerticalOffset = point.Y - (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeHeight") - ((double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsSize") / 2) - (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeMargin");

            Value = ValueFromAngle(angle);

            handle.Margin = thickness;
            UpdateThumbColor();
        }

        private void UpdateThumbColor()
        {
            // Samples the gradient at Value with the same routine the ring uses, so the handle
            // matches the track beneath it.
            Vector4 color = SpectrumColorUtilities.ColorFromNormalizedValue(Value, gradientColors, positionsVector, colorVector, isHSBA);
            Color newColor;
            if (isHSBA)
            {
                byte[] rgb = SpectrumColorUtilities.HSBToRGB(color.X, color.Y, color.Z);
                newColor = Color.FromArgb((byte)(color.W * 255), rgb[0], rgb[1], rgb[2]);
            }
            else
            {
                // RGB components are scaled to bytes by truncation, so 0.5 becomes 127; alpha
                // comes from W in both branches.
                newColor = Color.FromArgb((byte)(color.W * 255), (byte)(color.X * 255), (byte)(color.Y * 255), (byte)(color.Z * 255));
            }

            handle.Background = new SolidColorBrush(newColor);
            colour.Fill = new SolidColorBrush(newColor);
        }

        /// <summary>
        /// For example, 1.2 becomes 1 and -0.1 becomes 0.
        /// </summary>
        private double GetBoundedSliderValue(double value)
        {
            return Math.Max(MinimumValue, Math.Min(MaximumValue, value));
        }

        /// <summary>
        /// Takes a screen angle, where 0 points right and 90 points down because Y grows downward.
        /// The radius is the middle of the track, and the result is (0, 0) before the template grid
        /// exists.
        /// </summary>
        private Point PointFromAngle(double angle)
        {
            if (rootGrid == null)
            {
                return new Point(0, 0);
            }

            double radius = rootGrid.ActualWidth / 2 - sliderWidth / 2;
            Point centerPoint = new Point(rootGrid.ActualWidth / 2, rootGrid.ActualHeight / 2);

            var point = PointFromAngle(angle, radius);
            point.X = centerPoint.X + point.X;
            point.Y = centerPoint.Y + point.Y;

            return point;
        }

        /// <summary>
        /// Non-hue: returns the angular distance from the top divided by 180, so the top is 0, left
        /// and right are 0.5 and the bottom is 1. For example, 90 → 270 → 90 → 0.5, and -45 → 45 →
        /// 0.25. Hue: adding 90 puts the 0/1 seam on the right. For example, 0 → 90 → 270 → 0.25,
        /// and 300 → 390 → -30 → 1.083 → 0.083.
        /// </summary>
        private double ValueFromAngle(double angle)
        {
            double value = 0;
            if (isHueSlider)
            {
                angle += 90;
            }
            if (angle < 0)
            {
                angle = -angle;
            }
            else
            {
                angle = 360 - angle;
            }
            if (isHueSlider)
            {
                value = 1 - angle * 1 / 360;
                if (value > 1)
                {
                    value--;
                }
            }
            else
            {
                if (angle < 180)
                {
                    value = angle * 1 / 180;
                }
                else
                {
                    angle -= 180;
                    value = 1 - angle * 1 / 180;
                }
            }
            return value;
        }

        /// <summary>
        /// Polar to Cartesian in screen coordinates, relative to the origin; the caller adds the
        /// centre.
        /// </summary>
        private Point PointFromAngle(double angle, double radius)
        {
            return new Point()
            {
                X = Math.Cos(Math.PI * angle / 180) * (radius),
                Y = Math.Sin(Math.PI * angle / 180) * (radius)
            };
        }

        /// <summary>
        /// Returns the direction of p2 seen from p1 in [0, 360), measured clockwise on screen from
        /// the positive X axis, so a point straight below gives 90. Coincident points return 0
        /// before the division by the zero radius.
        /// </summary>
        private double AngleFromPoint1ToPoint2(Point p1, Point p2)
        {
            Point p = new Point(p2.X - p1.X, p2.Y - p1.Y);
            double radius = RadiusFromPoint(p);
            double angle = 0;

            if (radius == 0)
            {
                return 0;
            }

            p.X /= radius;
            p.Y /= radius;

            double atan = Math.Atan2(p.Y, p.X);
            angle = 180 * atan / Math.PI;
            return angle >= 0 ? angle : angle + 360;
        }

        private double RadiusFromPoint(Point p)
        {
            return Math.Sqrt(Math.Pow(p.X, 2) + Math.Pow(p.Y, 2));
        }
        
        private void UpdateGradientImage()
        {
            if (hueImage == null || gradientImage == null)
                return;

            // Unchanged stops and enabled state reuse the last bitmap instead of repainting every
            // pixel.
            if (!needToUpdateGradientImage && circularImage != null)
            {
                gradientImage.Source = circularImage;
                return;
            }

            hueImage.Visibility = Visibility.Collapsed;
            gradientImage.Visibility = Visibility.Visible;
            // A new bitmap starts zeroed, so pixels outside the ring are never written and stay
            // transparent.
            circularImage = new WriteableBitmap((int)imageWidth, (int)imageHeight);
            needToUpdateGradientImage = false;

            Stream pixelStream = circularImage.PixelBuffer.AsStream();

            // Temp if gradient hasn't been set yet.
            if (gradientColors == null)
            {
                gradientImage.Source = null;
                return;
            }

            // For example, a width of 200 and a track of 20 paint radii from 77 to 103 around the
            // centre.
            double maxRadius = imageWidth / 2 + SliderMargin;
            double minRadius = imageWidth / 2 - sliderWidth - SliderMargin;
            double normalizedValue = 0;
            double x = 0, y = 0;
            double radius = 0;
            double angle = 0;
            int index = 0, i = 0, j = 0;
            byte[] bgraSelection;

            try
            {
                byte[] data = new byte[4];
                index = 0;
                for (i = 0; i < imageWidth; i++)
                {
                    x = i - imageWidth / 2;
                    for (j = 0; j < imageHeight; j++)
                    {
                        y = j - imageHeight / 2;
                        radius = RadiusFromPoint(new Point(x, y));
                        bgraSelection = new byte[3];

                        if (radius <= maxRadius && radius >= minRadius)
                        {
                            Vector4 convertedColor;

                            if (IsEnabled)
                            {
                                if (isHueSlider)
                                {
                                    // Negating x puts the right side at ±180, which is the 0/1
                                    // seam. The top (y < 0) gives -90 and so 0.25, matching what
                                    // ValueFromAngle returns for the handle there.
                                    angle = Math.Atan2(y, -x) * (180 / Math.PI);
                                    normalizedValue = (angle / 360) + 0.5;
                                }
                                else
                                {
                                    // Measured from straight down, so the bottom gives 0 and value
                                    // 1 and the top gives 180 and value 0, with both halves
                                    // mirrored by the absolute value.
                                    angle = Math.Atan2(x, y) * (180 / Math.PI);
                                    normalizedValue = 1 - Math.Abs(angle) / 180;
                                    if (normalizedValue > 1)
                                    {
                                        normalizedValue--;
                                    }
                                }
                                convertedColor = SpectrumColorUtilities.ColorFromNormalizedValue(normalizedValue, gradientColors, positionsVector, colorVector, isHSBA);

                                if (isHSBA)
                                {
                                    bgraSelection = SpectrumColorUtilities.HSBToRGB(convertedColor.X, convertedColor.Y, convertedColor.Z);
                                }
                                else
                                {
                                    bgraSelection[0] = (byte)(convertedColor.X * 255);
                                    bgraSelection[1] = (byte)(convertedColor.Y * 255);
                                    bgraSelection[2] = (byte)(convertedColor.Z * 255);
                                }
                            }
                            else
                            {
                                // Note: SolidColorBrush is being cast to obtain color RGB
                                Color hexColor = ((SolidColorBrush)SpectrumResourceProvider.GetValue("SpectrumColorWheelDefaultStatesDisabledFillColor")).Color;
                                bgraSelection[0] = hexColor.R;
                                bgraSelection[1] = hexColor.G;
                                bgraSelection[2] = hexColor.B;
                                convertedColor.W = hexColor.A / 255f;
                            }

                            // The pixel buffer is row-major at 4 bytes per pixel; for example,
                            // pixel (3, 2) in a 200-wide bitmap starts at (400 + 3) × 4 = 1612.
                            index = ((circularImage.PixelWidth * j) + i) * 4;
                            pixelStream.Seek(index, SeekOrigin.Begin);
                            // The channels arrive in R, G, B order and are written as B, G, R, A.
                            data[0] = bgraSelection[2];
                            data[1] = bgraSelection[1];
                            data[2] = bgraSelection[0];
                            data[3] = (byte)(convertedColor.W * 255);
                            pixelStream.Write(data, 0, 4);
                        }
                    }
                }
            } catch (IOException)
            {
                // We cannot call invalidateRender on the ColorWheel here since it is a visual update but we are updating the 
                // WriteableBitmap even before we made the visual transition. And the IOException leads to some glitch with the visual.
                // To handle this, the WriteableBitmap is set to null.
                circularImage = null;
            }
            // Invalidate pushes the written pixels to the display. After an IOException the bitmap
            // is null and the image is left without a source.
            circularImage?.Invalidate();
            gradientImage.Source = circularImage;
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            // Assignments through this property are clamped to [0, 1] before storing, and the
            // property callback then re-places the handle.
            set { SetValue(ValueProperty, GetBoundedSliderValue(value)); }
        }

        public SpectrumColorAreaConstantChannel ConstantChannel
        {
            get { return (SpectrumColorAreaConstantChannel)GetValue(ConstantChannelProperty); }
            set { SetValue(ConstantChannelProperty, value); }
        }

        public SolidColorBrush ColorWheelBackground
        {
            get { return (SolidColorBrush)GetValue(ColorWheelBackgroundProperty); }
            set { SetValue(ColorWheelBackgroundProperty, value); }
        }

        /// <summary>
        /// Declared before ColorWheelBackgroundProperty because static initializers run in textual
        /// order, so the brush exists when the default metadata is built.
        /// </summary>
        private static SolidColorBrush defaultBackground = SpectrumResourceProvider.GetValue("SpectrumBrushGray100") as SolidColorBrush;

        /// <summary>
        /// The default Value is 0, and every change re-places the handle.
        /// </summary>
        internal static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value",
            typeof(double),
            typeof(SpectrumColorWheel),
            new PropertyMetadata(0.0, (d, e) => ((SpectrumColorWheel)d).MoveHandleToValue()));

        /// <summary>
        /// Defaults to Hue; every change rebuilds the ring through UpdateConstantChannel.
        /// </summary>
        internal static readonly DependencyProperty ConstantChannelProperty = DependencyProperty.Register(
            "ConstantChannel",
            typeof(SpectrumColorAreaConstantChannel),
            typeof(SpectrumColorWheel),
            new PropertyMetadata(SpectrumColorAreaConstantChannel.Hue, (d, e) => ((SpectrumColorWheel)d).UpdateConstantChannel(e)));

        internal static readonly DependencyProperty ColorWheelBackgroundProperty = DependencyProperty.Register(
            "ColorWheelBackground",
            typeof(SolidColorBrush),
            typeof(SpectrumColorWheel),
            new PropertyMetadata(defaultBackground));
    }
}
