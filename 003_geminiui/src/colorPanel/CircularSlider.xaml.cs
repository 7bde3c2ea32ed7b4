/*
 * Draws a ring-shaped slider for one color channel and turns pointer drags on the ring into a
 * value from 0 to 1. Update takes a SpectrumColor and a channel, sets the value and gradient
 * stops, places the thumb with MoveHandleToValue, and then either shows a fixed hue image or
 * paints the ring pixel by pixel into a WriteableBitmap. The pointer handlers capture one pointer,
 * turn its position into an angle and then into a value via ValueFromAngle, and raise
 * ValueChangedEvent. The field _angle is shared by dragging and Update: it holds the thumb angle
 * with 0 at the top, and for non-hue channels it decides which half of the ring the thumb goes on.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Helpers;

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;

using Windows.Foundation;
using Windows.Storage.Streams;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Controls;
using System.Numerics;

namespace gemini_ui.colorPanel
{
    public sealed partial class CircularSlider : UserControl
    {
        public CircularSlider()
        {
            this.InitializeComponent();
            AutomationProperties.SetName(_hueImage, LocalizationUtils.GetLocalizedString("GEMUI_HUE_IMAGE_AUTOMATION_NAME_LABEL"));

            // Width and height both come from the one "ImageHeightWidth" resource, so the ring is
            // treated as square and one center point serves both axes.
            _imageWidth = (double)Resources["ImageHeightWidth"];
            _imageHeight = (double)Resources["ImageHeightWidth"];

            _sliderWidth = (double)Resources["SliderWidth"];

            // Starts empty so the first SetGradientColors sees a different count and builds the
            // positions and color vectors.
            _gradientColors = new Dictionary<double, Vector4>();
            _colorVector = new List<Vector4>();
            _positionsVector = new List<double>();

            _popup = new AppPopup(_samplerPopup);
            // The popup closes only when the HideSampler storyboard completes, so the hide
            // animation plays while it is still open; SliderPointerEnded just starts the
            // storyboard.
            HideSampler.Completed += (sender, e) =>
            {
                _popup.IsOpen = false;
            };
        }

        /// <summary>
        /// Widens the painted ring band in UpdateGradientImage by this many pixels inside and
        /// outside the track.
        /// </summary>
        private const double kSliderMargin = 3;
        private const double kMinimumValue = 0.0f;
        private const double kMaximumValue = 1.0f;

        private double _sliderWidth;
        private double _imageWidth;
        private double _imageHeight;

        /// <summary>
        /// Thumb angle in degrees with 0 at the top, 90 left, 180 bottom and 270 right; after a
        /// drag it lies between -89 and 270, and after MoveHandleToValue it lies in [0, 360).
        /// </summary>
        private int _angle;

        /// <summary>
        /// When true, stops and sampled colors are (H, S, B, A) in 0..1 and go through HSBToRGB;
        /// otherwise they are (R, G, B, A).
        /// </summary>
        private bool _isHSBA;
        private bool _isHueSlider;

        /// <summary>
        /// Color from the last Update; the sampler swatch shows this color, not the value being
        /// dragged.
        /// </summary>
        private SpectrumColor _currentColor;

        //  _lastCapturedPointerID is 0 when not in tracking mode.
        private uint _lastCapturedPointerID;

        private IDictionary<double, Vector4> _gradientColors;

        private IList<Vector4> _colorVector;
        private IList<double> _positionsVector;

        /// <summary>
        /// Cached ring bitmap, reused while the stops are unchanged.
        /// </summary>
        private WriteableBitmap _circularImage;

        private AppPopup _popup;

        //    Private properties
        private double _sliderValue = -1;

        /// <summary>
        /// The setter clamps to [0, 1]; MoveHandleToPoint writes the field directly, relying on
        /// ValueFromAngle's own range.
        /// </summary>
        public double SliderValue
        {
            get { return _sliderValue; }
            set { _sliderValue = GetBoundedSliderValue(value); }
        }

        public void Update(SpectrumColor color, SpectrumColorAreaConstantChannel sliderChannel)
        {
            _currentColor = color;

            IDictionary<double, Vector4> gradientColors = new Dictionary<double, Vector4>();

            // Scales each channel into 0..1 by dividing by 360 for hue, 100 for saturation and
            // brightness, and 255 for RGB.
            double hNormalized = color.H / 360;
            double sNormalized = color.S / 100;
            double vNormalized = color.V / 100;

            double rNormalized = color.R / 255;
            double gNormalized = color.G / 255;
            double bNormalized = color.B / 255;

            switch (sliderChannel)
            {
                // The hue ring is drawn from a static image, but these stops still feed the thumb
                // color; the hue at each stop equals its position, at full saturation and
                // brightness.
                case SpectrumColorAreaConstantChannel.Hue:
                    _isHSBA = true;
                    _isHueSlider = true;
                    _hueImage.Source = AppIconResources.hueSliderImage;
                    SliderValue = hNormalized;
                    gradientColors[0] = new Vector4(0, 1, 1, 1);
                    gradientColors[0.25] = new Vector4(0.25f, 1, 1, 1);
                    gradientColors[0.5] = new Vector4(0.5f, 1, 1, 1);
                    gradientColors[0.75] = new Vector4(0.75f, 1, 1, 1);
                    gradientColors[1] = new Vector4(1, 1, 1, 1);
                    break;

                // For every other channel, two stops vary only that component from 0 to 1 while
                // the rest keep the current color's values.
                case SpectrumColorAreaConstantChannel.Saturation:
                    _isHSBA = true;
                    _isHueSlider = false;
                    SliderValue = sNormalized;
                    gradientColors[0] = new Vector4((float)hNormalized, 0, (float)vNormalized, 1);
                    gradientColors[1] = new Vector4((float)hNormalized, 1, (float)vNormalized, 1);
                    break;

                case SpectrumColorAreaConstantChannel.Brightness:
                    _isHSBA = true;
                    _isHueSlider = false;
                    SliderValue = vNormalized;
                    gradientColors[0] = new Vector4((float)hNormalized, (float)sNormalized, 0, 1);
                    gradientColors[1] = new Vector4((float)hNormalized, (float)sNormalized, 1, 1);
                    break;

                case SpectrumColorAreaConstantChannel.Red:
                    _isHSBA = false;
                    _isHueSlider = false;
                    SliderValue = rNormalized;
                    gradientColors[0] = new Vector4(0, (float)gNormalized, (float)bNormalized, 1);
                    gradientColors[1] = new Vector4(1, (float)gNormalized, (float)bNormalized, 1);
                    break;

                case SpectrumColorAreaConstantChannel.Green:
                    _isHSBA = false;
                    _isHueSlider = false;
                    SliderValue = gNormalized;
                    gradientColors[0] = new Vector4((float)rNormalized, 0, (float)bNormalized, 1);
                    gradientColors[1] = new Vector4((float)rNormalized, 1, (float)bNormalized, 1);
                    break;

                case SpectrumColorAreaConstantChannel.Blue:
                    _isHSBA = false;
                    _isHueSlider = false;
                    SliderValue = bNormalized;
                    gradientColors[0] = new Vector4((float)rNormalized, (float)gNormalized, 0, 1);
                    gradientColors[1] = new Vector4((float)rNormalized, (float)gNormalized, 1, 1);
                    break;

                // An unknown channel leaves the stops empty, so SetGradientColors returns early
                // and the previous stops, flags and value stay in effect.
                default:
                    break;
            }

            // Stops must be set before moving the handle, because MoveHandleToAngle ends in
            // UpdateThumbColor, which samples the stops.
            SetGradientColors(gradientColors);
            MoveHandleToValue();

            if (_isHueSlider)
            {
                _hueImage.Visibility = Visibility.Visible;
                _gradientImage.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Repaints only when SetGradientColors flagged a change; otherwise the cached
                // bitmap is reattached.
                UpdateGradientImage();
            }
        }

        public void UpdateThumbVisibility(bool visible)
        {
            _innerGrid.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// The notifications and the pressed event fire on every press, but only the first pointer
        /// is captured while _lastCapturedPointerID is 0; other pointers are ignored until it is
        /// released.
        /// </summary>
        void SliderPointerMoveBegan(object sender, PointerRoutedEventArgs e)
        {
            // notify others that slider was pressed
            ViewNotifications.Notify("HIDE_EYEDROPPER_EVENT");
            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);

            // Notify about slider getting pressed
            CircularSliderPointerPressedEvent?.Invoke();

            //  Start multi-touch handling.
            if (_lastCapturedPointerID == 0)
            {
                var sliderImage = sender as UIElement;

                // Capture keeps moves and the release routed here even when the pointer leaves the
                // control.
                if (sliderImage.CapturePointer(e.Pointer))
                {
                    _lastCapturedPointerID = e.Pointer.PointerId;
                    // The position is taken relative to _gradientImage, because MoveHandleToPoint
                    // assumes the center is half the image size.
                    Point gradPoint = e.GetCurrentPoint(_gradientImage).Position;

                    // The thumb jumps straight to the pressed spot before listeners are told the
                    // value changed.
                    MoveHandleToPoint(gradPoint);
                    ValueChangedEvent?.Invoke();

                    _popup.IsOpen = true;
                    ShowSampler.Begin();
                }
            }
        }

        void SliderPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            // Moves from any pointer other than the captured one are ignored.
            if (e.Pointer.PointerId == _lastCapturedPointerID)
            {
                Point gradPoint = e.GetCurrentPoint(_gradientImage).Position;

                MoveHandleToPoint(gradPoint);
                ValueChangedEvent?.Invoke();
            }
        }

        void SliderPointerEnded(object sender, PointerRoutedEventArgs e)
        {
            // Runs for every release, including pointers that were never captured.
            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);

            HideSampler.Begin();

            //  Multi-touch handling
            if (e.Pointer.PointerId == _lastCapturedPointerID)
            {
                var sliderImage = sender as UIElement;
                sliderImage.ReleasePointerCapture(e.Pointer);

                // Resetting to 0 allows the next press to capture again.
                _lastCapturedPointerID = 0;
            }

            CircularSliderPointerReleasedEvent?.Invoke();
        }

        private void SetGradientColors(IDictionary<double, Vector4> gradientColors)
        {
            // A stop set without both endpoints 0 and 1 is ignored, leaving the current stops and
            // vectors in place.
            if (!gradientColors.ContainsKey(0) || !gradientColors.ContainsKey(1))
            {
                return;
            }

            // If the number of gradient stops is different then we need to update the gradient image
            bool colorsHaveChanged = gradientColors.Count != _gradientColors.Count;

            // If color count is the same check color values
            if (!colorsHaveChanged)
            {
                foreach (double key in gradientColors.Keys)
                {
                    // Vector4 inequality compares all four components exactly.
                    if (gradientColors[key] != _gradientColors[key])
                    {
                        colorsHaveChanged = true;
                        break;
                    }
                }
            }

            if (colorsHaveChanged)
            {
                _needToUpdateGradientImage = true;

                // The new dictionary replaces the old one by reference rather than being copied.
                _gradientColors = gradientColors;

                // Positions are sorted first, and colors are listed in that same order;
                // ColorFromNormalizedValue receives both vectors.
                _positionsVector = ColorUtils.SortedPostionsFromGradientColors(_gradientColors);
                _colorVector = ColorUtils.ColorVectorFromOrderedPositions(_positionsVector, _gradientColors);
            }
        }

        private double GetBoundedSliderValue(double value)
        {
            // For example, 1.2 becomes 1 and -0.3 becomes 0.
            return Math.Max(kMinimumValue, Math.Min(kMaximumValue, value));
        }

        private void UpdateThumbColor()
        {
            // Build the color RGB from color we found on hue field
            Vector4 sliderColor = ColorUtils.ColorFromNormalizedValue(_sliderValue, _gradientColors, _positionsVector, _colorVector, _isHSBA);
            Windows.UI.Color color;

            if (_isHSBA)
            {
                byte[] rgb = ColorUtils.HSBToRGB(sliderColor.X, sliderColor.Y, sliderColor.Z);
                // The cast truncates, so an alpha of 1 gives 255 and 0.5 gives 127.
                color = Color.FromArgb((byte)(sliderColor.W * 255), rgb[0], rgb[1], rgb[2]);
            }
            else
            {
                color = Color.FromArgb((byte)(sliderColor.W * 255), (byte)(sliderColor.X * 255), (byte)(sliderColor.Y * 255), (byte)(sliderColor.Z * 255));
            }

            _innerRadial.Fill = new SolidColorBrush(color);

            Color srgbColor = _currentColor.ToColor();

            _samplerFill.Fill = new SolidColorBrush(srgbColor);
            // An alpha of 255 gives opacity 0 and an alpha of 0 gives 1, so the checker layer
            // strengthens as the color becomes more transparent.
            _checkerFill.Opacity = ((255 - srgbColor.A) / 255f);
        }

        private void MoveHandleToPoint(Point point)
        {
            Point centerPoint = new Point(_imageWidth / 2, _imageHeight / 2);
            // How far the pointer is from the center is ignored; only the direction counts, and
            // the thumb snaps onto the track. With a 200-pixel image, a pointer at (100, 40) gives
            // 270, so _angle is 0 (top); a pointer at (160, 100) gives 0, so _angle is 270
            // (right).
            double angle = AngleFromPoint1ToPoint2(centerPoint, point);

            // convert Movement angle to appropriate coordinate system
            _angle = 270 - (int)angle;
            _sliderValue = ValueFromAngle(_angle);
            MoveHandleToAngle(_angle);
        }

        /// <summary>
        /// 270 - angle converts back to screen degrees (0 to the right, turning clockwise because y
        /// points down); for example, _angle 0 becomes 270, a point straight above the center.
        /// </summary>
        private void MoveHandleToAngle(double angle)
        {
            // Convert angle to appropriate coordinate system
            Point point = PointFromAngle(270 - angle);

            // Move the thumb Grid control on the slider
            // Slider center is [_imageWidth / 2, _imageHeight / 2]
            Thickness margin = new Thickness(point.X - _sliderWidth / 2 + 5, point.Y - 8, 0, 0);
            // The fixed pixel offsets place the thumb grid and the sampler popup relative to the
            // track point.
            _innerGrid.Margin = margin;

            // Move the sampler popup with its contents
            _popup.HorizontalOffset = point.X - 19;
            _popup.VerticalOffset = point.Y - 78;

            UpdateThumbColor();
        }

        private void MoveHandleToValue()
        {
            // The angle is truncated to whole degrees before it is stored.
            _angle = (int)AngleFromValue(_sliderValue);

            MoveHandleToAngle(_angle);
        }

        /// <summary>
        /// Non-hue: the top maps to 0 and the bottom to 1, with the two halves mirrored; _angle 90
        /// (left) and 270 (right) both give 0.5, and -30 gives 30/180 ≈ 0.167. Hue: top 0.25, left
        /// 0.5, bottom 0.75, right 1; just above the right side the value drops to near 0, so the
        /// right side is the wrap point.
        /// </summary>
        private double ValueFromAngle(double angle)
        {
            double sliderValue = 0;

            if (_isHueSlider)
            {
                // After the shift the hue angle lies in (0, 360], so the negative branch below
                // only applies to non-hue channels.
                angle = angle + 90;
            }

            if (angle < 0)
                angle = -angle;
            else
                angle = 360 - angle;

            if (_isHueSlider)
            {
                sliderValue = 1 - (angle * 1) / 360.0;
            }
            else
            {
                if (angle < 180)
                {
                    sliderValue = (angle * 1) / 180.0;
                }
                else
                {
                    angle -= 180;
                    sliderValue = 1 - (angle * 1) / 180.0;
                }
            }

            return sliderValue;
        }

        /// <summary>
        /// Inverse of ValueFromAngle, returning an _angle-style angle. Hue: 0.25 becomes 0.5 and
        /// then 360, folded to 0 (top); 0.5 gives 450, which becomes 90 (left); both 0 and 1 give
        /// 270 (right).
        /// </summary>
        private double AngleFromValue(double value)
        {
            double angle = 0;

            if (_isHueSlider)
            {
                value = value + 0.25;
                if (value > 1)
                {
                    value = value - 1;
                }

                angle = 180 + (360 * value) / 1;
                if (angle > 360)
                {
                    angle -= 360;
                }
            }
            else
            {
                // Each non-hue value appears on both halves, so the current _angle keeps the thumb
                // on the half it is already on; on the left, the angle is 180 × value (0.5 gives
                // 90). _angle starts at 0, so the left half comes first.
                if (_angle >= 0 && _angle <= 180)
                {
                    value = 1 - value;
                    angle = 180 - (180 * value) / 1;
                }
                else
                {
                    if (_angle < 0)
                    {
                        angle = 270 - angle;
                    }

                    // On the right half, the angle is 360 - 180 × value: 0.5 gives 270 and 1 gives
                    // 180.
                    angle = 360 - (180 * value) / 1;
                }
            }

            // Folds 360 to 0 so that the top is 0 on both halves.
            if (angle == 360)
            {
                angle = 0;
            }

            return angle;
        }

        private Point PointFromAngle(double angle)
        {
            // Uses the middle of the track; a 200-pixel image with a 20-pixel slider gives a
            // radius of 90.
            double radius = _imageWidth / 2 - _sliderWidth / 2;
            Point centerPoint = new Point(_imageWidth / 2, _imageHeight / 2);

            Point reletivePoint = PointFromAngle(angle, radius);

            reletivePoint.X = centerPoint.X + reletivePoint.X;
            reletivePoint.Y = centerPoint.Y + reletivePoint.Y;

            return reletivePoint;
        }

        private Point PointFromAngle(double angle, double radius)
        {
            Point point = new Point(0, 0);
            point.X = Math.Cos(Math.PI * angle / 180) * radius;
            point.Y = Math.Sin(Math.PI * angle / 180) * radius;

            return point;
        }

        private double RadiusFromPoint(Point p)
        {
            return Math.Sqrt(Math.Pow(p.X, 2) + Math.Pow(p.Y, 2));
        }

        /// <summary>
        /// Returns degrees in [0, 360) with 0 to the right and 90 below, since y points down;
        /// points that coincide return 0 instead of dividing by a zero radius.
        /// </summary>
        private double AngleFromPoint1ToPoint2(Point p1, Point p2)
        {
            Point reletivePoint = new Point(p2.X - p1.X, p2.Y - p1.Y);
            double radius = RadiusFromPoint(reletivePoint);

            double angle = 0;

            if (radius == 0)
            {
                return 0;
            }

            reletivePoint.X = reletivePoint.X / radius;
            reletivePoint.Y = reletivePoint.Y / radius;

            double angleInRadians = Math.Atan2(reletivePoint.Y, reletivePoint.X);
            angle = 180 * (angleInRadians) / Math.PI;

            // Atan2 gives (-180, 180], so negative results are shifted into [0, 360).
            if (angle < 0)
                return angle + 360;

            return angle;
        }

        /// <summary>
        /// Raised only after pointer-driven moves, never from Update.
        /// </summary>
        public event CircularSliderValueChangedHandler ValueChangedEvent;
        public event CircularSliderPointerPressedHandler CircularSliderPointerPressedEvent;
        public event CircularSliderPointerReleasedHandler CircularSliderPointerReleasedEvent;

        /// <summary>
        /// Starts true so that the first non-hue Update paints the ring.
        /// </summary>
        bool _needToUpdateGradientImage = true;

        private void UpdateGradientImage()
        {
            if (!_needToUpdateGradientImage && _circularImage != null)
            {
                _gradientImage.Source = _circularImage;
                return;
            }

            // Swtich to Gradient Image visibility
            _hueImage.Visibility = Visibility.Collapsed;
            _gradientImage.Visibility = Visibility.Visible;

            // A fresh bitmap is allocated on every rebuild. If an IOException drops it,
            // _circularImage is null, so the next call rebuilds even though the flag is already
            // cleared.
            _circularImage = new WriteableBitmap((int)_imageWidth, (int)_imageHeight);
            _needToUpdateGradientImage = false;

            // Writes to this stream go into the bitmap's pixel memory and appear after Invalidate.
            Stream outStream = _circularImage.PixelBuffer.AsStream();
            if (_gradientColors == null) {
                _gradientImage.Source = null;
                return;
            }

            // The painted band runs from just inside the track to just past the image edge; a
            // 200-pixel image with a 20-pixel slider gives radii 77 to 103.
            double max = _imageWidth / 2 + kSliderMargin;
            double min = _imageWidth / 2 - _sliderWidth - kSliderMargin;
            double gradientPosition = 0;
            double relativeX = 0;
            double relativeY = 0;
            double relativeZ = 0;
            double angle = 0;
            int x;
            int y;
            int pos;

            try
            {
                byte[] pixel = new byte[4]; // RGB, each 0~255

                for (x = 0; x < _imageWidth; x++)
                {
                    relativeX = x - _imageWidth / 2;

                    for (y = 0; y < _imageHeight; y++)
                    {
                        relativeY = y - _imageHeight / 2;
                        relativeZ = RadiusFromPoint(new Point(relativeX, relativeY));

                        // Pixels outside the band are never written.
                        if ((relativeZ <= max) && (relativeZ >= min))
                        {
                            // Passing x before y measures the angle from the downward axis: bottom
                            // 0, right 90, left -90, top ±180. The position below then gives
                            // bottom 1, top 0 and sides 0.5, mirrored like ValueFromAngle.
                            angle = Math.Atan2(relativeX, relativeY) * 180 / Math.PI;

                            gradientPosition = 1 - (Math.Abs(angle) / 180);

                            if (gradientPosition > 1)
                            {
                                gradientPosition -= 1;
                            }

                            Vector4 sliderColor = ColorUtils.ColorFromNormalizedValue(gradientPosition, _gradientColors, _positionsVector, _colorVector, _isHSBA);
                            byte[] rgb = new byte[3];

                            if (_isHSBA)
                            {
                                rgb = ColorUtils.HSBToRGB(sliderColor.X, sliderColor.Y, sliderColor.Z);
                            }
                            else
                            {
                                rgb[0] = (byte)(sliderColor.X * 255);
                                rgb[1] = (byte)(sliderColor.Y * 255);
                                rgb[2] = (byte)(sliderColor.Z * 255);
                            }

                            // Row-major layout with 4 bytes per pixel, using the bitmap's
                            // PixelWidth as the stride.
                            pos = (_circularImage.PixelWidth * y + x) * 4;
                            outStream.Seek(pos, SeekOrigin.Begin);

                            // Bytes are written in blue, green, red, alpha order.
                            pixel[0] = rgb[2];
                            pixel[1] = rgb[1];
                            pixel[2] = rgb[0];
                            pixel[3] = (byte)(sliderColor.W * 255);

                            outStream.Write(pixel, 0, 4);
                        }
                    }
                }
            }
            catch (System.IO.IOException)
            {
                // Drops the partly drawn bitmap, so Source becomes null.
                _circularImage = null;
            }

            // Invalidate is needed for the written pixels to show.
            _circularImage?.Invalidate();

            _gradientImage.Source = _circularImage;

        }
    }
}
