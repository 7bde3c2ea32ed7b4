/*
 * Implements an interactive two-dimensional color picker surface: one channel is held constant
 * while the thumb's horizontal and vertical position supply the other two. HSV channels are
 * painted by a Win2D canvas as three stacked gradient fills, and RGB channels by a four-corner
 * mesh gradient plus the constant byte. Pointer input arrives through a touch monitor and arrow
 * keys through key events and a repeating timer; both move a pixel thumb position, convert it into
 * normalized channel values, recolor the thumb and raise the value-changed event. The
 * isEditingProperties flag is set around those writes so the property-changed callbacks do not
 * push the values back into the thumb position. OnApplyTemplate must run before drawing,
 * positioning or color lookup do anything beyond returning early or returning white.
 */
using System;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.Graphics.Canvas.Brushes;
using System.Numerics;
using Microsoft.UI.Xaml.Input;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Adobe.SpectrumComponents.Utils.Helpers;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml.Controls.Primitives;
using Adobe.SpectrumComponents.Interfaces;
using Microsoft.UI.Input;
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using Color = Windows.UI.Color;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// The Color area for the color picker control.
    /// </summary>
    public sealed partial class SpectrumColorArea : Control
    {
        /// <summary>
        /// The SpectrumTouchMonitor to handle click / touch operations.
        /// </summary>
        private SpectrumTouchMonitor touchMonitor;

        /// <summary>
        /// Position of the Thumb.
        /// </summary>
        private Point thumbPosition;

        /// <summary>
        /// The CanvasControl to render the HSV gradients.
        /// </summary>
        private CanvasControl hsvCanvas;

        /// <summary>
        /// The Mesh Gradient to render the RGB values.
        /// </summary>
        private SpectrumMeshGradient meshGradient;

        /// <summary>
        /// The sample selector to pick color.
        /// </summary>
        private FrameworkElement sampleSelector;

        /// <summary>
        /// A flag to indicate if the channel values are being edited.
        /// </summary>
        private bool isEditingProperties = false;

        /// <summary>
        /// The main color area element.
        /// </summary>
        private Grid body;

        /// <summary>
        /// The CanvasColor to render the hue control for HSV control.
        /// </summary>
        private Color color;

        /// <summary>
        /// The Popup to show the color loupe.
        /// </summary>
        private Popup popup;

        /// <summary>
        /// The timer for updating arrow keys.
        /// </summary>
        private DispatcherTimer timer;

        /// <summary>
        /// True from the first arrow key press until all four arrow keys are released or focus is
        /// lost; it keeps OnKeyDown from restarting the timer on every auto-repeated key event.
        /// </summary>
        private bool isTimerStarted;

        /// <summary>
        /// The color loupe width.
        /// </summary>
        private double _colorHandleLoupeWidth;

        /// <summary>
        /// The color loupe height.
        /// </summary>
        private double _colorHandleLoupeHeight;

        /// <summary>
        /// The size of the color handle thumb.
        /// </summary>
        private double _colorHandleSize;

        /// <summary>
        /// The loupe margin.
        /// </summary>
        private double _colorHandleLoupeMargin;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumColorArea"/> class.
        /// </summary>
        public SpectrumColorArea()
        {
            // The thumb is created here rather than taken from the template, so it exists before
            // OnApplyTemplate and GetColor-dependent code can set its background at any time.
            this.DefaultStyleKey = typeof(SpectrumColorArea);
            this.Thumb = new SpectrumColorAreaThumb();
            // The IsEnabledChanged lambda captures only this weak reference, so the handler calls
            // OnIsEnabledChanged only while the instance can still be reached.
            var weakContainer = new System.WeakReference<SpectrumColorArea>(this);
            this.IsEnabledChanged += (object sender, DependencyPropertyChangedEventArgs e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.OnIsEnabledChanged();
                }
            };
            this.Loaded += this.OnColorPickerLoaded;
            this.Unloaded += this.OnColorPickerUnloaded;
            // The timer drives continuous movement while an arrow key is held: at 50 ms per tick
            // the thumb moves up to 20 pixels a second per axis, in addition to the moves made by
            // the key events themselves.
            this.timer = new DispatcherTimer();
            this.timer.Interval = TimeSpan.FromMilliseconds(50);
            // Theme and scale changes reload the loupe and handle dimensions that SetThumbLocation
            // uses to place the loupe popup.
            SpectrumThemeManager.ThemeChanged += this.OnThemeOrScaleChanged;
            SpectrumThemeManager.ScaleChanged += this.OnThemeOrScaleChanged;
            this.GetDataFromSpectrumResource();
        }

        /// <summary>
        /// Repaints for the new enabled state: ResetGradients paints the mesh gray or invalidates
        /// the canvas so DrawOnCanvas draws gray, and only when enabled are the live gradients and
        /// constant channel pushed back.
        /// </summary>
        private void OnIsEnabledChanged()
        {
            this.ResetGradients();
            this.Thumb.IsEnabled = this.IsEnabled;
            if (this.IsEnabled)
            {
                this.UpdateGradients(this.ConstantChannelValue);
            }
        }

        /// <summary>
        /// Polls the real keyboard state on each tick rather than relying on key events, so several
        /// held arrows combine: Up plus Right gives (1, -1), a diagonal step, while Up plus Down
        /// cancels to zero on that axis.
        /// </summary>
        private void TimerTick(object sender, object e)
        {
            double deltax = 0, deltay = 0;
            if (SpectrumUIHelper.IsKeyPressed((int)Windows.System.VirtualKey.Up))
            {
                deltay--;
            }

            if (SpectrumUIHelper.IsKeyPressed((int)Windows.System.VirtualKey.Down))
            {
                deltay++;
            }

            if (SpectrumUIHelper.IsKeyPressed((int)Windows.System.VirtualKey.Right))
            {
                deltax++;
            }

            if (SpectrumUIHelper.IsKeyPressed((int)Windows.System.VirtualKey.Left))
            {
                deltax--;
            }

            this.MoveThumb(deltax, deltay);
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription; without it, a
        /// second start would attach TimerTick twice and move the thumb two pixels per tick.
        /// </summary>
        private void StartTimer()
        {
            this.timer.Tick -= this.TimerTick;
            this.timer.Tick += this.TimerTick;
            this.timer.Start();
        }

        private void StopTimer()
        {
            this.timer.Tick -= this.TimerTick;
            this.timer.Stop();
        }

        /// <summary>
        /// Once loaded, the thumb is placed from the current thumbPosition and recolored from the
        /// current channel values.
        /// </summary>
        private void OnColorPickerLoaded(object sender, RoutedEventArgs e)
        {
            this.SetThumbLocation();
            this.UpdateThumbBackground();
        }

        private void OnColorPickerUnloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Called when the value for <see cref="ConstantChannel"/> changes.
        /// Reset gradients when the value changes.
        /// </summary>
        /// <param name="d">The Dependent Object.</param>
        /// <param name="e">Event properties.</param>
        private static void OnConstantChannelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The guard skips redraws while OnMovement or MoveThumb is writing channel values, so
            // only external changes trigger UpdateConstantChannel.
            var x = d as SpectrumColorArea;
            if (!x.isEditingProperties)
            {
                x.UpdateConstantChannel();
            }
        }

        /// <summary>
        /// Called when the value for <see cref="ConstantChannelValue"/> changes.
        /// Reset gradients when the value changes.
        /// </summary>
        /// <param name="d">The Dependent Object.</param>
        /// <param name="e">Event properties.</param>
        private static void OnConstantChannelValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // As above, external changes to the constant value redraw the gradients, while writes
            // made during a thumb move are ignored.
            var x = d as SpectrumColorArea;
            if (!x.isEditingProperties)
            {
                x.UpdateConstantChannelValue();
            }
        }

        /// <summary>
        /// Called when the value for <see cref="HorizontalChannelValue"/> changes.
        /// Update background for the thumb and set the location for the thumb.
        /// </summary>
        /// <param name="d">The Dependent Object.</param>
        /// <param name="e">Event properties.</param>
        private static void OnHorizontalVerticalValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var x = d as SpectrumColorArea;
            // Besides the editing guard, the canvas must exist because
            // UpdateHorizontalVerticalValue reads its ActualWidth and ActualHeight; before the
            // template is applied the values are kept and applied later by the canvas SizeChanged
            // handler.
            if (!x.isEditingProperties && x.hsvCanvas != null)
            {
                x.UpdateHorizontalVerticalValue();
            }
        }

        /// <summary>
        /// Called when the value for <see cref="IsThumbVisible"/> changes.
        /// Update Thumb visibility.
        /// </summary>
        /// <param name="d">The Dependent Object.</param>
        /// <param name="e">Event properties.</param>
        private static void OnThumbVisibilityValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var x = d as SpectrumColorArea;
            // Before the template supplies the selector, the change is only stored;
            // OnApplyTemplate applies IsThumbVisible to the thumb itself.
            if (x.sampleSelector != null)
            {
                x.sampleSelector.Visibility = x.IsThumbVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Resets the gradients and updates the canvas.
        /// </summary>
        private void UpdateConstantChannel()
        {
            // A channel switch needs the full reset because each RGB channel uses different mesh
            // corner colors and the HSV canvas must be redrawn with a different constant layer;
            // UpdateGradients then pushes the constant value on top.
            this.ResetGradients();
            this.UpdateGradients(this.ConstantChannelValue);
            this.UpdateThumbBackground();
        }

        /// <summary>
        /// Resets the gradients and updates the canvas.
        /// </summary>
        private void UpdateConstantChannelValue()
        {
            // Only the constant value changed, so the mesh corners or canvas layout stay as they
            // are and just the constant color or byte is updated.
            this.UpdateGradients(this.ConstantChannelValue);
            this.UpdateThumbBackground();
        }

        /// <summary>
        /// Update the Thumb Location and background.
        /// </summary>
        private void UpdateHorizontalVerticalValue()
        {
            // Converts normalized values into canvas pixels, with the vertical axis inverted so
            // value 1 is at the top. Example: on a 200×200 canvas, HorizontalChannelValue 0.25
            // gives X 50 and VerticalChannelValue 0.75 gives Y (1 − 0.75) × 200 = 50.
            this.thumbPosition.X = this.HorizontalChannelValue * this.hsvCanvas.ActualWidth;
            this.thumbPosition.Y = (1 - this.VerticalChannelValue) * this.hsvCanvas.ActualHeight;
            this.UpdateThumbBackground();
            this.SetThumbLocation();
        }

        /// <summary>
        /// Updates the thumb background.
        /// </summary>
        private void UpdateThumbBackground()
        {
            // A disabled control leaves the thumb's previous brush in place; its background is
            // refreshed once enabled values change again.
            if (this.IsEnabled)
            {
                this.Thumb.Background = new SolidColorBrush(this.GetColor().ToColor());
            }
        }

        /// <summary>
        /// Called when the Thumb moves.
        /// </summary>
        /// <param name="x">Current x position of the thumb.</param>
        /// <param name="y">Current y position of the thumb.</param>
        /// <param name="type">Movement type.</param>
        private void OnMovement(double x, double y, MovementType type, PointerDeviceType pointerDeviceType)
        {
            // Pointer path: the raw pixel position is stored, passed through SetThumbLocation's
            // bounding, and only then converted into channel values, so the values come from the
            // bounded position.
            this.thumbPosition.X = x;
            this.thumbPosition.Y = y;
            this.SetThumbLocation();
            // The flag makes the property-changed callbacks skip UpdateHorizontalVerticalValue,
            // which would otherwise recompute thumbPosition from the values just derived from it.
            this.isEditingProperties = true;
            this.CalculateHorizontalVerticalValues();
            this.isEditingProperties = false;
            var color = this.GetColor();

            this.UpdateThumbBackground();

            // Every non-release movement raises the value-changed event and may open the loupe; a
            // release raises nothing and only closes the loupe.
            if (type != MovementType.Released)
            {
                this._colorPickerValueChanged?.Raise(this, color);
                // The loupe opens only when the template has a Loupe popup, the pointer's device
                // type has its own show flag set, and IsLoupeEnabled is true; all conditions must
                // hold.
                if (this.popup != null
                    && ((pointerDeviceType == PointerDeviceType.Touch && this.IsLoupeShownOnTouch) ||
                    (pointerDeviceType == PointerDeviceType.Pen && this.IsLoupeShownOnPen) ||
                    (pointerDeviceType == PointerDeviceType.Mouse && this.IsLoupeShownOnClick))
                    && this.IsLoupeEnabled)
                {
                    this.popup.IsOpen = true;
                    // An assigned IColorLoupe supplies the color through SetLoupeColor; otherwise
                    // the color just computed from the thumb position is used.
                    var brush = this.IColorLoupe == null ? new SolidColorBrush(color.ToColor()) : new SolidColorBrush(this.IColorLoupe.SetLoupeColor());
                    this.Background = brush;
                }
            }
            else
            {
                if (this.popup != null)
                {
                    // The close condition mirrors the open condition, so a release from a device
                    // type whose show flag is off leaves the popup state unchanged.
                    if ((pointerDeviceType == PointerDeviceType.Touch && this.IsLoupeShownOnTouch) ||
                    (pointerDeviceType == PointerDeviceType.Pen && this.IsLoupeShownOnPen) ||
                    (pointerDeviceType == PointerDeviceType.Mouse && this.IsLoupeShownOnClick))
                    {
                        if (this.IsLoupeEnabled)
                        {
                            this.popup.IsOpen = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the thumb given some amount of delta.
        /// </summary>
        /// <param name="deltax">Amount of change on the x-axis.</param>
        /// <param name="deltay">Amount of change on the y-axis.</param>
        private void MoveThumb(double deltax, double deltay)
        {
            // Keyboard path: the deltas are pixels, so each step moves the thumb one pixel and its
            // value changes by 1 / ActualWidth or 1 / ActualHeight, e.g. 0.005 on a 200-pixel-wide
            // area.
            this.thumbPosition.X += deltax;
            this.thumbPosition.Y += deltay;
            this.SetThumbLocation();
            this.isEditingProperties = true;
            this.CalculateHorizontalVerticalValues();
            this.isEditingProperties = false;
            var color = this.GetColor();
            // Unlike OnMovement, this path raises the event on every step, including steps with
            // zero delta from timer ticks when no arrow is held.
            if (this.IsEnabled)
            {
                this.Thumb.Background = new SolidColorBrush(color.ToColor());
            }

            this._colorPickerValueChanged?.Raise(this, color);
        }

        /// <summary>
        /// Only keyboard focus marks the thumb as keyboard-focused; focus from pointer or
        /// programmatic sources leaves it unchanged.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            if (this.FocusState == FocusState.Keyboard)
            {
                (this.Thumb as SpectrumColorAreaThumb).IsKeyboardFocused = true;
            }
        }

        /// <summary>
        /// Losing focus ends any held-key movement: the timer stops and the flag resets so the next
        /// arrow key press restarts it.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            (this.Thumb as SpectrumColorAreaThumb).IsKeyboardFocused = false;
            this.StopTimer();
            this.isTimerStarted = false;
            this.SetThumbLocation();
        }

        /// <summary>
        /// Each arrow key moves the thumb one pixel immediately and starts the repeat timer on the
        /// first press; Handled keeps arrow keys from also moving focus or scrolling. Other keys
        /// fall through untouched.
        /// </summary>
        protected override void OnKeyDown(KeyRoutedEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.Key)
            {
                case Windows.System.VirtualKey.Up:
                    if (!this.isTimerStarted)
                    {
                        this.StartTimer();
                        this.isTimerStarted = true;
                    }

                    this.MoveThumb(0, -1);
                    e.Handled = true;
                    break;
                case Windows.System.VirtualKey.Down:
                    if (!this.isTimerStarted)
                    {
                        this.StartTimer();
                        this.isTimerStarted = true;
                    }

                    this.MoveThumb(0, 1);
                    e.Handled = true;
                    break;
                case Windows.System.VirtualKey.Right:
                    if (!this.isTimerStarted)
                    {
                        this.StartTimer();
                        this.isTimerStarted = true;
                    }

                    this.MoveThumb(1, 0);
                    e.Handled = true;
                    break;
                case Windows.System.VirtualKey.Left:
                    if (!this.isTimerStarted)
                    {
                        this.StartTimer();
                        this.isTimerStarted = true;
                    }

                    this.MoveThumb(-1, 0);
                    e.Handled = true;
                    break;
            }
        }

        protected override void OnKeyUp(KeyRoutedEventArgs e)
        {
            base.OnKeyUp(e);
            // The released key alone does not stop movement: the timer keeps running while any
            // other arrow key is still held, so releasing Up while Right is held continues moving
            // right.
            bool isUp = SpectrumUIHelper.IsKeyPressed((int)Windows.System.VirtualKey.Up),
                isDown = SpectrumUIHelper.IsKeyPressed((int)Windows.System.VirtualKey.Down),
                isRight = SpectrumUIHelper.IsKeyPressed((int)Windows.System.VirtualKey.Right),
                isLeft = SpectrumUIHelper.IsKeyPressed((int)Windows.System.VirtualKey.Left);
            if (!isUp && !isDown && !isRight && !isLeft)
            {
                this.StopTimer();
                this.isTimerStarted = false;
            }
        }

        private void SetThumbLocation()
        {
            if (this.hsvCanvas == null)
            {
                return;
            }

            // The thumb's ActualHeight is used for both axes, so the thumb is assumed square; its
            // center is placed on thumbPosition by subtracting half its size.
            double thumbSize = this.Thumb.ActualHeight;
            double thumbOffset = thumbSize / 2;
            double actualHeight = this.hsvCanvas.ActualHeight;
            double actualWidth = this.hsvCanvas.ActualWidth;
            // thumbPosition is bounded against the canvas extent before use, which is why
            // OnMovement and MoveThumb read it back after this call.
            this.thumbPosition.X = SpectrumNumberUtilities.CheckBound(this.thumbPosition.X, actualWidth);
            this.thumbPosition.Y = SpectrumNumberUtilities.CheckBound(this.thumbPosition.Y, actualHeight);
            // The variable named top holds the horizontal offset and is passed to Canvas.SetLeft,
            // and left holds the vertical offset passed to Canvas.SetTop. Example: thumb size 16
            // and X 100 give top 100 − 8 = 92.
            var top = this.thumbPosition.X - (thumbSize / 2);
            var left = this.thumbPosition.Y - (thumbSize / 2);
            // The offsets are bounded so the thumb's center stays within the canvas minus its
            // margins, letting half the thumb extend past the edge.
            top = SpectrumNumberUtilities.CheckBound(top, -thumbOffset + this.hsvCanvas.Margin.Left, actualWidth - thumbOffset - this.hsvCanvas.Margin.Right);
            left = SpectrumNumberUtilities.CheckBound(left, -thumbOffset + this.hsvCanvas.Margin.Top, actualHeight - thumbOffset - this.hsvCanvas.Margin.Bottom);
            Canvas.SetTop(this.sampleSelector, left);
            Canvas.SetLeft(this.sampleSelector, top);
            if (popup != null)
            {
                // Centers the loupe horizontally over the thumb's center and places it above the
                // thumb: thumb center Y minus loupe height, minus half the handle size, minus the
                // loupe margin.
                popup.HorizontalOffset = top + thumbSize / 2 - this._colorHandleLoupeWidth / 2;
                popup.VerticalOffset = left + thumbSize / 2 - this._colorHandleLoupeHeight - _colorHandleSize / 2 - this._colorHandleLoupeMargin;
            }
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var weakContainer = new System.WeakReference<SpectrumColorArea>(this);
            // The template must provide a CanvasControl named SelectedHueColor, as its events are
            // hooked without a null check; the other parts are looked up with as and may be null.
            this.body = this.GetTemplateChild("Body") as Grid;
            this.hsvCanvas = this.GetTemplateChild("SelectedHueColor") as CanvasControl;
            this.hsvCanvas.Draw += (CanvasControl sender, CanvasDrawEventArgs args) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.DrawOnCanvas(sender, args);
                }
            };
            // On canvas resize the pixel position is rebuilt from the stored normalized values, so
            // the thumb keeps the same relative spot, such as the center staying at the center.
            this.hsvCanvas.SizeChanged += (object sender, SizeChangedEventArgs e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.UpdateHorizontalVerticalValue();
                }
            };
            this.sampleSelector = this.GetTemplateChild("SampleSelector") as FrameworkElement;
            this.meshGradient = this.GetTemplateChild("MeshGradient") as SpectrumMeshGradient;
            this.popup = this.GetTemplateChild("Loupe") as Popup;
            // Pointer input is monitored only when the template provides a Body grid; without it
            // only keyboard input moves the thumb.
            if (this.body != null)
            {
                this.touchMonitor = new SpectrumTouchMonitor();
                this.touchMonitor.Movement += this.OnMovement;
                this.touchMonitor.MonitorControl(this.body);
            }

            this.UpdateThumbBackground();
            this.Thumb.Visibility = this.IsThumbVisible ? Visibility.Visible : Visibility.Collapsed;
            // A new thumb size changes the centering offset and bounds, so the thumb is
            // repositioned and the gradients redrawn.
            this.Thumb.SizeChanged += (object sender, SizeChangedEventArgs e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.SetThumbLocation();
                    container.ResetGradients();
                    container.UpdateGradients(container.ConstantChannelValue);
                }
            };
            // Initial draw: reset sets up the channel's mesh corners or canvas, then
            // UpdateGradients applies the constant value.
            this.ResetGradients();
            this.UpdateGradients(this.ConstantChannelValue);
        }

        /// <summary>
        /// Based on the constant channel passed to the color picker, update the gradients on the canvas.
        /// </summary>
        /// <param name="constantValue">Current constant value of the channel.</param>
        private void UpdateGradients(double constantValue)
        {
            // Skips when template parts are missing or the control is disabled; the disabled gray
            // look is produced by ResetGradients and DrawOnCanvas instead.
            if (!this.IsInitialized() || !IsEnabled)
            {
                return;
            }

            switch (this.ConstantChannel)
            {
                case SpectrumColorAreaConstantChannel.Hue:
                    // For HSV channels the stored color is the constant layer that DrawOnCanvas
                    // fills with, and Invalidate requests that redraw. Example: hue value 0.5
                    // gives FromHsv(180, 1, 1, 1).
                    var color = SpectrumColorUtilities.FromHsv(constantValue * 360, 1, 1, 1);
                    this.color = color;
                    this.hsvCanvas.Invalidate();
                    break;
                case SpectrumColorAreaConstantChannel.Saturation:
                    // Saturation value 0.25 gives white with alpha (byte)(0.75 × 255) = 191,
                    // truncated from 191.25; a value of 1 gives alpha 0.
                    var colorSat = Color.FromArgb((byte)((1.0 - constantValue) * 255), 255, 255, 255);
                    this.color = colorSat;
                    this.hsvCanvas.Invalidate();
                    break;
                case SpectrumColorAreaConstantChannel.Brightness:
                    // Brightness uses black with the inverted value as alpha, so value 1 gives a
                    // fully transparent layer and value 0 gives opaque black.
                    var colorBrightness = Color.FromArgb((byte)((1.0 - constantValue) * 255), 0, 0, 0);
                    this.color = colorBrightness;
                    this.hsvCanvas.Invalidate();
                    break;
                case SpectrumColorAreaConstantChannel.Red:
                    // RGB channels pass the constant as a byte to the mesh gradient; the cast
                    // truncates, so 0.5 × 255 = 127.5 becomes 127.
                    this.meshGradient.SetRed((byte)(constantValue * 255));
                    break;
                case SpectrumColorAreaConstantChannel.Green:
                    this.meshGradient.SetGreen((byte)(constantValue * 255));
                    break;
                case SpectrumColorAreaConstantChannel.Blue:
                    this.meshGradient.SetBlue((byte)(constantValue * 255));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Checks if all the items required for the UI are set.
        /// </summary>
        /// <returns>True if all items are set. False otherwise.</returns>
        private bool IsInitialized()
        {
            return this.meshGradient != null && this.hsvCanvas != null;
        }

        /// <summary>
        /// Call back for the canvas Draw event.
        /// </summary>
        /// <param name="sender">The Canvas control.</param>
        /// <param name="args">Canvas draw event args.</param>
        private void DrawOnCanvas(CanvasControl sender, CanvasDrawEventArgs args)
        {
            try
            {
                // When enabled, the layer of the constant channel uses solid stops built from
                // this.color and the other two use the library's hue, saturation or brightness
                // stops; when disabled, all three layers use the SpectrumGray300 resource color.
                var hueStops = this.IsEnabled ? (this.ConstantChannel == SpectrumColorAreaConstantChannel.Hue ? SpectrumLinearGradient.GetSolidColorGradientStops(this.color) : SpectrumLinearGradient.GetHueCanvasGradientStops()) : SpectrumLinearGradient.GetSolidColorGradientStops((Color)SpectrumResourceProvider.GetValue("SpectrumGray300"));
                var satStops = this.IsEnabled ? (this.ConstantChannel == SpectrumColorAreaConstantChannel.Saturation ? SpectrumLinearGradient.GetSolidColorGradientStops(this.color) : SpectrumLinearGradient.GetSaturationCanvasGradientStops()) : SpectrumLinearGradient.GetSolidColorGradientStops((Color)SpectrumResourceProvider.GetValue("SpectrumGray300"));
                var brightStops = this.IsEnabled ? (this.ConstantChannel == SpectrumColorAreaConstantChannel.Brightness ? SpectrumLinearGradient.GetSolidColorGradientStops(this.color) : SpectrumLinearGradient.GetBrightnessCanvasGradientStops()) : SpectrumLinearGradient.GetSolidColorGradientStops((Color)SpectrumResourceProvider.GetValue("SpectrumGray300"));
                CanvasLinearGradientBrush hueLinearGradientBrush = new CanvasLinearGradientBrush(sender, hueStops)
                {
                    StartPoint = new Vector2(0.0F, 0.0F),
                    EndPoint = new Vector2((float)this.ActualWidth, 0.0F),
                };
                CanvasLinearGradientBrush satLinearGradientBrush = new CanvasLinearGradientBrush(sender, satStops);
                // With Brightness constant, the saturation layer runs bottom to top instead of
                // left to right, since saturation then occupies the vertical axis, matching
                // GetColor.
                if (this.ConstantChannel == SpectrumColorAreaConstantChannel.Brightness)
                {
                    satLinearGradientBrush.StartPoint = new Vector2(0.0F, (float)this.ActualHeight);
                    satLinearGradientBrush.EndPoint = new Vector2(0.0F, 0.0F);
                }
                else
                {
                    satLinearGradientBrush.StartPoint = new Vector2(0.0F, 0.0F);
                    satLinearGradientBrush.EndPoint = new Vector2((float)this.ActualWidth, 0.0F);
                }

                CanvasLinearGradientBrush brightLinearGradientBrush = new CanvasLinearGradientBrush(sender, brightStops)
                {
                    StartPoint = new Vector2(0.0F, 0.0F),
                    EndPoint = new Vector2(0.0F, (float)this.ActualHeight),
                };
                // Each FillRectangle paints over the previous one, so the hue, saturation,
                // brightness order decides the composite. Sizes come from the control's
                // ActualWidth and ActualHeight rather than the canvas's.
                args.DrawingSession.FillRectangle(0.0F, 0.0F, (float)this.ActualWidth, (float)this.ActualHeight, hueLinearGradientBrush);
                args.DrawingSession.FillRectangle(0.0F, 0.0F, (float)this.ActualWidth, (float)this.ActualHeight, satLinearGradientBrush);
                args.DrawingSession.FillRectangle(0.0F, 0.0F, (float)this.ActualWidth, (float)this.ActualHeight, brightLinearGradientBrush);
            }
            catch (Exception e)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Based on the constant channel passed to the color picker, reset the gradients on the canvas.
        /// </summary>
        private void ResetGradients()
        {
            // Without both template parts nothing can be reset; the same check gates
            // UpdateGradients.
            if (!this.IsInitialized())
            {
                return;
            }

            // The mesh is cleared first so an HSV channel shows no leftover RGB corners, and an
            // RGB case then sets its own corners.
            this.HideMeshGradient();
            switch (this.ConstantChannel)
            {
                case SpectrumColorAreaConstantChannel.Hue:
                    this.hsvCanvas.Invalidate();
                    break;
                case SpectrumColorAreaConstantChannel.Saturation:
                    this.hsvCanvas.Invalidate();
                    break;
                case SpectrumColorAreaConstantChannel.Brightness:
                    this.hsvCanvas.Invalidate();
                    break;
                case SpectrumColorAreaConstantChannel.Red:
                    if (this.IsEnabled)
                    {
                        // With Red constant, horizontal is blue and vertical is green, as in
                        // GetColor: bottom-left Black has G 0 and B 0, top-left Lime has G 255,
                        // bottom-right Blue has B 255, and top-right Cyan has both.
                        this.meshGradient.TopLeft = Colors.Lime;
                        this.meshGradient.TopRight = Colors.Cyan;
                        this.meshGradient.BottomLeft = Colors.Black;
                        this.meshGradient.BottomRight = Colors.Blue;
                    }
                    else
                    {
                        this.meshGradient.TopLeft = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.TopRight = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.BottomLeft = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.BottomRight = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                    }

                    break;
                case SpectrumColorAreaConstantChannel.Green:
                    if (this.IsEnabled)
                    {
                        // With Green constant, horizontal is blue and vertical is red: Red at
                        // top-left, Blue at bottom-right, Magenta where both are full.
                        this.meshGradient.TopLeft = Colors.Red;
                        this.meshGradient.TopRight = Colors.Magenta;
                        this.meshGradient.BottomLeft = Colors.Black;
                        this.meshGradient.BottomRight = Colors.Blue;
                    }
                    else
                    {
                        this.meshGradient.TopLeft = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.TopRight = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.BottomLeft = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.BottomRight = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                    }

                    break;
                case SpectrumColorAreaConstantChannel.Blue:
                    if (this.IsEnabled)
                    {
                        // With Blue constant, horizontal is red and vertical is green: Lime at
                        // top-left, Red at bottom-right, Yellow where both are full.
                        this.meshGradient.TopLeft = Colors.Lime;
                        this.meshGradient.TopRight = Colors.Yellow;
                        this.meshGradient.BottomLeft = Colors.Black;
                        this.meshGradient.BottomRight = Colors.Red;
                    }
                    else
                    {
                        this.meshGradient.TopLeft = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.TopRight = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.BottomLeft = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                        this.meshGradient.BottomRight = (Color)SpectrumResourceProvider.GetValue("SpectrumGray300");
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Calculate horizontal and vertical channels.
        /// </summary>
        private void CalculateHorizontalVerticalValues()
        {
            // The inverse of UpdateHorizontalVerticalValue, with the vertical axis flipped.
            // Example: 200×200 control, X 50 gives 0.25 and Y 50 gives 1 − 0.25 = 0.75; the
            // setters bound the results to 0 through 1.
            this.HorizontalChannelValue = this.thumbPosition.X / this.ActualWidth;
            this.VerticalChannelValue = 1 - (this.thumbPosition.Y / this.ActualHeight);
        }

        /// <summary>
        /// Gets the color.
        /// </summary>
        /// <returns>A <see cref="SpectrumColor"/> value.</returns>
        private SpectrumColor GetColor()
        {
            // Before OnApplyTemplate, and so for CurrentColor read that early, the result is
            // white.
            if (this.hsvCanvas == null)
            {
                return SpectrumColor.FromColor(Colors.White);
            }

            var color = SpectrumColor.FromColor(Colors.White);
            switch (this.ConstantChannel)
            {
                case SpectrumColorAreaConstantChannel.Hue:
                    // HSV results scale H to 0–360 and S and V to 0–100. Example: hue value 0.5,
                    // horizontal 0.25, vertical 0.75 give H 180, S 25, V 75.
                    color = new SpectrumColor()
                    {
                        H = this.ConstantChannelValue * 360,
                        S = this.HorizontalChannelValue * 100,
                        V = this.VerticalChannelValue * 100,
                        A = 255,
                        ColorType = SpectrumColorType.HSVA,
                    };
                    break;
                case SpectrumColorAreaConstantChannel.Saturation:
                    color = new SpectrumColor()
                    {
                        H = this.HorizontalChannelValue * 360,
                        S = this.ConstantChannelValue * 100,
                        V = this.VerticalChannelValue * 100,
                        A = 255,
                        ColorType = SpectrumColorType.HSVA,
                    };
                    break;
                case SpectrumColorAreaConstantChannel.Brightness:
                    color = new SpectrumColor()
                    {
                        H = this.HorizontalChannelValue * 360,
                        S = this.VerticalChannelValue * 100,
                        V = this.ConstantChannelValue * 100,
                        A = 255,
                        ColorType = SpectrumColorType.HSVA,
                    };
                    break;
                case SpectrumColorAreaConstantChannel.Red:
                    // RGB results truncate each value times 255 to a byte; alpha is always 255.
                    // Example: constant 0.5, vertical 1, horizontal 0 give R 127, G 255, B 0.
                    color = new SpectrumColor()
                    {
                        R = (byte)(this.ConstantChannelValue * 255),
                        G = (byte)(this.VerticalChannelValue * 255),
                        B = (byte)(this.HorizontalChannelValue * 255),
                        A = 255,
                        ColorType = SpectrumColorType.RGBA,
                    };
                    break;
                case SpectrumColorAreaConstantChannel.Green:
                    color = new SpectrumColor()
                    {
                        R = (byte)(this.VerticalChannelValue * 255),
                        G = (byte)(this.ConstantChannelValue * 255),
                        B = (byte)(this.HorizontalChannelValue * 255),
                        A = 255,
                        ColorType = SpectrumColorType.RGBA,
                    };
                    break;
                case SpectrumColorAreaConstantChannel.Blue:
                    color = new SpectrumColor()
                    {
                        R = (byte)(this.HorizontalChannelValue * 255),
                        G = (byte)(this.VerticalChannelValue * 255),
                        B = (byte)(this.ConstantChannelValue * 255),
                        A = 255,
                        ColorType = SpectrumColorType.RGBA,
                    };
                    break;
            }

            return color;
        }

        /// <summary>
        /// Hides the mesh gradient canvas.
        /// </summary>
        private void HideMeshGradient()
        {
            // Setting all four corners transparent hides the mesh without removing it, so later
            // ResetGradients cases can recolor it.
            if (this.meshGradient != null)
            {
                this.meshGradient.TopLeft = Colors.Transparent;
                this.meshGradient.TopRight = Colors.Transparent;
                this.meshGradient.BottomLeft = Colors.Transparent;
                this.meshGradient.BottomRight = Colors.Transparent;
            }
        }

        private void OnThemeOrScaleChanged(object sender, RoutedEventArgs e)
        {
            // Only the stored dimensions change here; the loupe moves to match on the next
            // SetThumbLocation call.
            this.GetDataFromSpectrumResource();
        }

        private void GetDataFromSpectrumResource()
        {
            // Each resource is cast directly to double, so each key must be present in the
            // resource provider and hold a double for this and the constructor to succeed.
            this._colorHandleLoupeWidth = (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeWidth");
            this._colorHandleLoupeHeight = (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeHeight");
            this._colorHandleSize = (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsSize");
            this._colorHandleLoupeMargin = (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeMargin");
        }
    }
}
