using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.Graphics.Canvas.Brushes;
using System.Numerics;
using Microsoft.UI.Xaml.Input;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml.Controls.Primitives;
using Adobe.SpectrumComponents.Interfaces;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Custom control representing the Spectrum ColorArea.
    /// </summary>
    public sealed partial class SpectrumColorArea : Control
    {
        /// <summary>
        /// The field for the <see cref="Thumb"/> property.
        /// </summary>
        internal static readonly DependencyProperty ThumbProperty =
            DependencyProperty.Register(
            "Thumb",
            typeof(Control),
            typeof(SpectrumColorArea),
            null);

        /// <summary>
        /// The field for the <see cref="ConstantChannel"/> property.
        /// </summary>
        internal static readonly DependencyProperty ConstantChannelProperty =
            DependencyProperty.Register(
            "ConstantChannel",
            typeof(SpectrumColorAreaConstantChannel),
            typeof(SpectrumColorArea),
            new PropertyMetadata(SpectrumColorAreaConstantChannel.Hue, OnConstantChannelPropertyChanged));

        /// <summary>
        /// The field for the <see cref="ConstantChannelValue"/> property.
        /// </summary>
        internal static readonly DependencyProperty ConstantChannelValueProperty =
            DependencyProperty.Register(
            "ConstantChannelValue",
            typeof(double),
            typeof(SpectrumColorArea),
            new PropertyMetadata(0.0, OnConstantChannelValuePropertyChanged));

        /// <summary>
        /// The field for the <see cref="HorizontalChannelValueProperty"/> property.
        /// </summary>
        internal static readonly DependencyProperty HorizontalChannelValueProperty =
            DependencyProperty.Register(
            "HorizontalChannelValue",
            typeof(double),
            typeof(SpectrumColorArea),
            new PropertyMetadata(0.0, OnHorizontalVerticalValueChanged));

        /// <summary>
        /// The field for the <see cref="VerticalChannelValueProperty"/> property.
        /// </summary>
        internal static readonly DependencyProperty VerticalChannelValueProperty =
            DependencyProperty.Register(
            "VerticalChannelValue",
            typeof(double),
            typeof(SpectrumColorArea),
            new PropertyMetadata(1.0, OnHorizontalVerticalValueChanged));

        /// <summary>
        /// The field for the <see cref="IsThumbVisibleProperty"/> property.
        /// </summary>
        internal static readonly DependencyProperty IsThumbVisibleProperty =
            DependencyProperty.Register(
            "IsThumbVisible",
            typeof(bool),
            typeof(SpectrumColorArea),
            new PropertyMetadata(true, OnThumbVisibilityValueChanged));

        /// <summary>
        /// The field for the <see cref="IsLoupeEnabled"/> property.
        /// </summary>
        internal static readonly DependencyProperty IsLoupeEnabledProperty =
            DependencyProperty.Register(
            "IsLoupeEnabled",
            typeof(bool),
            typeof(SpectrumColorArea),
            new PropertyMetadata(true, null));

        /// <summary>
        /// The field for the <see cref="IsLoupeShownOnClickProperty"/> property.
        /// </summary>
        internal static readonly DependencyProperty IsLoupeShownOnClickProperty =
            DependencyProperty.Register(
            "IsLoupeShownOnClick",
            typeof(bool),
            typeof(SpectrumColorArea),
            new PropertyMetadata(true, null));

        /// <summary>
        /// The field for the <see cref="IsLoupeShownOnTouchProperty"/> property.
        /// </summary>
        internal static readonly DependencyProperty IsLoupeShownOnTouchProperty =
            DependencyProperty.Register(
            "IsLoupeShownOnTouch",
            typeof(bool),
            typeof(SpectrumColorArea),
            new PropertyMetadata(true, null));

        /// <summary>
        /// The field for the <see cref="IsLoupeShownOnPenProperty"/> property.
        /// </summary>
        internal static readonly DependencyProperty IsLoupeShownOnPenProperty =
            DependencyProperty.Register(
            "IsLoupeShownOnPen",
            typeof(bool),
            typeof(SpectrumColorArea),
            new PropertyMetadata(true, null));

        /// <summary>
        /// The field for the <see cref="IColorLoupeProperty"/> property.
        /// </summary>
        internal static readonly DependencyProperty IColorLoupeProperty =
            DependencyProperty.Register(
            "IColorLoupe",
            typeof(SpectrumComponents.Interfaces.ISpectrumColorLoupe),
            typeof(SpectrumColorArea),
            new PropertyMetadata(null, null));

        /// <summary>
        /// Event raised when the color is changed.
        /// </summary>
        public event ColorValueChangedEventHandler ColorPickerValueChanged
        {
            // Handlers go into the _colorPickerValueChanged store. It is raised by OnMovement on
            // every non-release pointer move and by MoveThumb on every arrow-key step.
            add
            {
                _colorPickerValueChanged.AddHandler(value);
            }

            remove
            {
                _colorPickerValueChanged.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Gets or sets the Thumb element.
        /// </summary>
        internal Control Thumb
        {
            get { return (Control)GetValue(ThumbProperty); }
            set { SetValue(ThumbProperty, value); }
        }

        /// <summary>
        /// Gets or sets the constant channel of the SpectrumColorArea.
        /// </summary>
        public SpectrumColorAreaConstantChannel ConstantChannel
        {
            get
            {
                return (SpectrumColorAreaConstantChannel)GetValue(ConstantChannelProperty);
            }

            set
            {
                SetValue(ConstantChannelProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the constant channel value of the SpectrumColorArea.
        /// </summary>
        public double ConstantChannelValue
        {
            get
            {
                return (double)GetValue(ConstantChannelValueProperty);
            }

            set
            {
                // Passed through CheckBound with 0 and 1 before storing, because the gradient and
                // color math read it as a fraction. With the Hue channel held constant, 0.5 gives
                // a hue of 180.
                SetValue(ConstantChannelValueProperty, SpectrumNumberUtilities.CheckBound(value, 0, 1));
            }
        }

        /// <summary>
        /// Gets or sets the horizontal channel value of the SpectrumColorArea.
        /// </summary>
        public double HorizontalChannelValue
        {
            get
            {
                return (double)GetValue(HorizontalChannelValueProperty);
            }

            set
            {
                // The value is a 0..1 fraction of the canvas width. With Hue held constant, 0.25
                // gives saturation 25, and thumb X is 0.25 times the canvas width.
                SetValue(HorizontalChannelValueProperty, SpectrumNumberUtilities.CheckBound(value, 0, 1));
            }
        }

        /// <summary>
        /// Gets or sets the vertical channel value of the SpectrumColorArea.
        /// </summary>
        public double VerticalChannelValue
        {
            get
            {
                return (double)GetValue(VerticalChannelValueProperty);
            }

            set
            {
                // 1 means the top edge of the canvas, because Y is inverted in
                // UpdateHorizontalVerticalValue. The registered default of 1.0 therefore starts
                // the thumb at the top.
                SetValue(VerticalChannelValueProperty, SpectrumNumberUtilities.CheckBound(value, 0, 1));
            }
        }

        /// <summary>
        /// The last color assigned through the private <see cref="CurrentColor"/> setter.
        /// </summary>
        private SpectrumColor _lastAssignedColor;

        /// <summary>
        /// Gets the current color of the SpectrumColorArea.
        /// </summary>
        public SpectrumColor CurrentColor
        {
            get
            {
                // The color is rebuilt from the three channel values on every read. It is white
                // until the template has supplied the canvas.
                return GetColor();
            }

            private set
            {
                _lastAssignedColor = value;
            }
        }

        /// <summary>
        /// Gets or sets if the thumb is visible.
        /// </summary>
        public bool IsThumbVisible
        {
            get
            {
                return (bool)GetValue(IsThumbVisibleProperty);
            }

            set
            {
                // The change callback only reaches sampleSelector once the template is applied.
                // Before that, OnApplyTemplate applies the value to Thumb.
                SetValue(IsThumbVisibleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets if the loupe is enabled.
        /// </summary>
        public bool IsLoupeEnabled
        {
            get
            {
                return (bool)GetValue(IsLoupeEnabledProperty);
            }

            set
            {
                // OnMovement checks this together with the per-device flag. Both must be true
                // before the loupe opens.
                SetValue(IsLoupeEnabledProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets color loupe.
        /// </summary>
        public ISpectrumColorLoupe IColorLoupe
        {
            get
            {
                return (ISpectrumColorLoupe)GetValue(IColorLoupeProperty);
            }

            set
            {
                // When this is set, the loupe background comes from its SetLoupeColor instead of
                // the current color.
                SetValue(IColorLoupeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets if the loupe is shown on touch input.
        /// </summary>
        public bool IsLoupeShownOnTouch
        {
            get
            {
                return (bool)GetValue(IsLoupeShownOnTouchProperty);
            }

            set
            {
                // OnMovement reads this only for touch pointers.
                SetValue(IsLoupeShownOnTouchProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets if the loupe is shown on touch click.
        /// </summary>
        public bool IsLoupeShownOnClick
        {
            get
            {
                return (bool)GetValue(IsLoupeShownOnClickProperty);
            }

            set
            {
                // OnMovement reads this only for mouse pointers.
                SetValue(IsLoupeShownOnClickProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets if the loupe is shown on touch pen.
        /// </summary>
        public bool IsLoupeShownOnPen
        {
            get
            {
                return (bool)GetValue(IsLoupeShownOnPenProperty);
            }

            set
            {
                // OnMovement reads this only for pen pointers.
                SetValue(IsLoupeShownOnPenProperty, value);
            }
        }
    }
}
