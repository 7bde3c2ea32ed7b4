/*
 * A WinUI Slider that maps its Value onto a colour gradient built from offset-to-colour stops,
 * exposes the colour at the thumb as ColorValue, and shows a loupe popup with that colour while
 * the thumb is pressed. Value and ColorValue drive each other through their change callbacks, and
 * the shared isValueSet flag stops each sync after one round trip instead of looping.
 * GradientColors feeds both the background LinearGradientBrush and the colour lookup, and a new
 * gradient only takes effect when it has stops at 0 and 1. Template parts are fetched in
 * OnApplyTemplate under names that depend on orientation. Pointer press and release open and close
 * the loupe per device type and place it above the thumb using sizes read from theme resources.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Interfaces;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using Windows.UI.Popups;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// SpectrumColorSlider is a customized color slider which takes in an IEnumerable of key-value where key indicates the gradient stop offset
    /// and value is of data SpectrumColor indicating the color of that gradient stop
    /// </summary>
    public sealed partial class SpectrumColorSlider : Slider
    {
        /// <summary>
        /// The default value is a single dictionary created when the property is registered. The
        /// constructor writes black at offset 0 and white at offset 1 into it through a cast, so
        /// GradientColors must still hold a Dictionary at that point.
        /// </summary>
        private static readonly DependencyProperty GradientColorsProperty =
            DependencyProperty.Register("GradientColors", typeof(IEnumerable<KeyValuePair<double, SpectrumColor>>),
                typeof(SpectrumColorSlider), new PropertyMetadata(new Dictionary<double, SpectrumColor>(),
                    OnGradientColorsPropertyChanged));

        /// <summary>
        /// ColorValue defaults to white. Its callback moves the thumb to match the colour and
        /// raises ColorValueChanged.
        /// </summary>
        private static readonly DependencyProperty ColorValueProperty =
            DependencyProperty.Register("ColorValue", typeof(SpectrumColor), typeof(SpectrumColorSlider),
                new PropertyMetadata(SpectrumColor.FromColor(Colors.White), OnColorValuePropertyChanged));

        /// <summary>
        /// Chooses whether computed colours come out as HSVA (true) or RGBA (false). OnValueChanged
        /// applies the conversion in both directions.
        /// </summary>
        private static readonly DependencyProperty ColorIsHSBAProperty =
            DependencyProperty.Register("ColorIsHSBA", typeof(bool),
                typeof(SpectrumColorSlider), new PropertyMetadata(false, OnColorIsHSBAPropertyChanged));

        private static readonly DependencyProperty IsThumbVisibleProperty =
            DependencyProperty.Register("IsThumbVisible", typeof(bool), typeof(SpectrumColorSlider),
                new PropertyMetadata(true, OnThumbVisibilityChanged));
        
        private static readonly DependencyProperty IsSliderFillEnabledProperty =
            DependencyProperty.Register("IsSliderFillEnabled", typeof(bool), typeof(SpectrumColorSlider),
                new PropertyMetadata(true, OnSliderFillEnabledChanged));
        
        private static readonly DependencyProperty IsLoupeEnabledProperty =
            DependencyProperty.Register(nameof(IsLoupeEnabled), typeof(bool), typeof(SpectrumColorSlider),
                new PropertyMetadata(true, OnLoupeEnabledChanged));

        /// <summary>
        /// These three flags have no change callback. They are read only when a press or release
        /// arrives, each for its own pointer device type.
        /// </summary>
        internal static readonly DependencyProperty IsLoupeShownOnClickProperty =
            DependencyProperty.Register(nameof(IsLoupeShownOnClick), typeof(bool), typeof(SpectrumColorSlider),
                new PropertyMetadata(true, null));
        
        internal static readonly DependencyProperty IsLoupeShownOnTouchProperty =
            DependencyProperty.Register(nameof(IsLoupeShownOnTouch), typeof(bool), typeof(SpectrumColorSlider),
                new PropertyMetadata(true, null));

        internal static readonly DependencyProperty IsLoupeShownOnPenProperty =
            DependencyProperty.Register(nameof(IsLoupeShownOnPen), typeof(bool), typeof(SpectrumColorSlider),
                new PropertyMetadata(true, null));
        
        /// <summary>
        /// When set, this supplies the loupe fill colour in place of ColorValue.
        /// </summary>
        internal static readonly DependencyProperty IColorLoupeProperty =
            DependencyProperty.Register(nameof(IColorLoupe), typeof(ISpectrumColorLoupe), typeof(SpectrumColorSlider),
                new PropertyMetadata(null, null));
        
        /// <summary>
        /// Re-entrancy flag shared by OnValueChanged, OnColorValuePropertyChanged and
        /// OnGradientColorsPropertyChanged. The callback that starts an update sets it to true
        /// before writing the other property. The callback that fires next sees true, resets it to
        /// false and skips writing back, so a Value-to-ColorValue or ColorValue-to-Value sync stops
        /// after one hop.
        /// </summary>
        private bool isValueSet;
        /// <summary>
        /// Template parts stay null until OnApplyTemplate runs. The two fill rectangles are looked
        /// up only by its horizontal branch.
        /// </summary>
        private Rectangle? colorSliderFill;
        private Rectangle? colorSliderBackgroundImage;
        private LinearGradientBrush? backgroundBrush;
        private Thumb? thumb;
        private Popup? popup;
        private Grid? root;
        private Path? loupe;
        
        /// <summary>
        /// Backs the hiding PointerPressed, PointerReleased and PointerCanceled events declared
        /// below.
        /// </summary>
        private SpectrumInputEventContainer<PointerEventHandler> _eventContainer = new ();
        
        /// <summary>
        /// One brush instance is reused for every loupe update; UpdateLoupeColor changes its Color
        /// and assigns it to the loupe path.
        /// </summary>
        private SolidColorBrush _loupeColor;
        
        /// <summary>
        /// Loupe and handle dimensions are read from theme resources and re-read on theme or scale
        /// change. They feed the popup offset arithmetic.
        /// </summary>
        private double _colorHandleLoupeWidth;
        private double _colorHandleLoupeHeight;
        private double _colorHandleSize;
        private double _colorHandleLoupeMargin;

        /// <summary>
        /// The MinColorValue and MaxColorValue setters alternate these two dictionaries so that
        /// each assignment to GradientColors passes a reference different from the current one.
        /// </summary>
        private Dictionary<double, SpectrumColor> _colorValue;
        private Dictionary<double, SpectrumColor> _colorValueNext;
        
        /// <summary>
        /// True only between a keyboard-driven OnGotFocus and the next OnLostFocus.
        /// </summary>
        public bool IsKeyboardFocused { get; private set; }

        /// <summary>
        /// Handler storage for ColorValueChanged, raised from OnColorValuePropertyChanged.
        /// </summary>
        private SpectrumWeakEvent<ColorValueChangedEventHandler> _colorValueChanged = new ();
        
        /// <summary>
        /// SpectrumColorSlider Public API
        /// </summary>
        public SpectrumColorSlider()
        {
            // Order matters here. GradientColors is seeded with the 0 and 1 stops before the two
            // working dictionaries copy it. The resource-backed sizes are loaded last, so the
            // loupe offsets have values before any pointer input.
            DefaultStyleKey = typeof(SpectrumColorSlider);
            (GradientColors as Dictionary<double, SpectrumColor>)[0] = SpectrumColor.FromColor(Colors.Black);
            (GradientColors as Dictionary<double, SpectrumColor>)[1] = SpectrumColor.FromColor(Colors.White);
            Loaded += SpectrumColorSliderLoaded;
            Unloaded += SpectrumColorSliderUnloaded;
            _colorValue = new Dictionary<double, SpectrumColor>(GradientColors);
            _colorValueNext = new Dictionary<double, SpectrumColor>(GradientColors);
            _loupeColor = new SolidColorBrush();
            // Orientation is inherited from Slider, so its change is observed through a registered
            // callback rather than through metadata.
            RegisterPropertyChangedCallback(OrientationProperty, OnOrientationPropertyChanged);
            // Both theme and scale changes simply re-read the handle dimensions.
            SpectrumThemeManager.ThemeChanged += OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnThemeChanged;
            GetDataFromSpectrumResource();
        }
        
        /// <summary>
        /// These events hide the inherited UIElement events and route registrations through
        /// _eventContainer.
        /// </summary>
        public event PointerEventHandler PointerPressed
        {
            // Because these declarations hide UIElement's events, the += and -= used inside this
            // class, such as in SpectrumColorSliderLoaded, also go through _eventContainer rather
            // than the base events.
            add { _eventContainer.AddEvent(this, PointerPressedEvent, value, true); }
            remove { _eventContainer.RemoveEvent(this, PointerPressedEvent, value); }
        }

        public event PointerEventHandler PointerReleased
        {
            add { _eventContainer.AddEvent(this, PointerReleasedEvent, value, true); }
            remove { _eventContainer.RemoveEvent(this, PointerReleasedEvent, value); }
        }

        public event PointerEventHandler PointerCanceled
        {
            add { _eventContainer.AddEvent(this, PointerCanceledEvent, value, true); }
            remove { _eventContainer.RemoveEvent(this, PointerCanceledEvent, value); }
        }

        
        /// <summary>
        /// The internal pointer handlers are attached on every Loaded and dropped on Unloaded. A
        /// control that is unloaded and loaded again gets exactly one set.
        /// </summary>
        private void SpectrumColorSliderLoaded(object sender, RoutedEventArgs e)
        {
            // PointerCanceled shares the release handler, so a cancelled press also resets the
            // thumb state and closes the loupe.
            PointerPressed += OnPointerPressed;
            PointerReleased += OnPointerReleased;
            PointerCanceled += OnPointerReleased;
        }
        
        private void SpectrumColorSliderUnloaded(object sender, RoutedEventArgs e)
        {
            PointerPressed -= OnPointerPressed;
            PointerReleased -= OnPointerReleased;
            PointerCanceled -= OnPointerReleased;
        }
        
        private void OnOrientationPropertyChanged(DependencyObject sender, DependencyProperty dp)
        {
            // OnApplyTemplate looks up differently named parts for each orientation, so each
            // orientation is paired with its own style resource.
            if (Orientation == Orientation.Vertical)
            {
                Style = SpectrumResourceProvider.GetValue("SpectrumColorSliderVerticalStyle") as Style;
            }
            else
            {
                 Style = SpectrumResourceProvider.GetValue("SpectrumColorSliderStyle") as Style;
            }
        }

        private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // The loupe opens only when the thumb is shown, the loupe is enabled, the popup part
            // exists and the flag for this pointer's device type is set. Any press that passes the
            // first three checks also clears the keyboard-focus highlight on the thumb.
            if (thumb != null && IsThumbVisible && IsLoupeEnabled)
            {
                VisualStateManager.GoToState(thumb, "NotKeyboardFocused", true);
                if (popup != null)
                {
                    if ((e.Pointer.PointerDeviceType == PointerDeviceType.Touch && IsLoupeShownOnTouch) ||
                        (e.Pointer.PointerDeviceType == PointerDeviceType.Pen && IsLoupeShownOnPen) ||
                        (e.Pointer.PointerDeviceType == PointerDeviceType.Mouse && IsLoupeShownOnClick))
                    {
                        popup.IsOpen = true;
                        // Centres the loupe over the thumb and places it above it. Example: a
                        // thumb at X 100 with width 16 and a loupe width of 48 gives 100 - 24 + 8
                        // = 84. The loupe then spans 84 to 132, and its centre at 108 matches the
                        // thumb centre. Vertically it sits one loupe height, half a handle and one
                        // margin above the thumb's top.
                        popup.HorizontalOffset = GetThumbPosition().X - (_colorHandleLoupeWidth / 2) +
                                             (thumb.ActualWidth / 2);
                        popup.VerticalOffset = GetThumbPosition().Y - (_colorHandleLoupeHeight) - (_colorHandleSize / 2) -
                                             _colorHandleLoupeMargin;
                        // A vertical slider instead centres the loupe across the whole root width.
                        // It places the loupe one loupe height plus margin above the thumb,
                        // without the half-handle term.
                        if (Orientation == Orientation.Vertical)
                        {
                            popup.HorizontalOffset = root.ActualWidth / 2 - _colorHandleLoupeWidth / 2;
                            popup.VerticalOffset = GetThumbPosition().Y - (_colorHandleLoupeHeight) - _colorHandleLoupeMargin;
                        }
                        UpdateLoupeColor();
                    }
                }
                // Left unhandled so that handlers later on the event route still receive the
                // press.
                e.Handled = false;
            }
        }
        
        private void OnPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            if (thumb != null && IsThumbVisible)
            {
                // Returning to "Normal" drops any keyboard-focus highlight even though focus may
                // remain; IsKeyboardFocused is not changed here.
                VisualStateManager.GoToState(thumb, "Normal", true);
                e.Handled = false;
                if (popup != null)
                {
                    // Closes the popup only for a device type whose show flag is set, mirroring
                    // the opening condition, and only while the loupe is enabled. Disabling the
                    // loupe already closes the popup through OnLoupeEnabledChanged.
                    if (((e.Pointer.PointerDeviceType == PointerDeviceType.Touch && IsLoupeShownOnTouch))||
                        ((e.Pointer.PointerDeviceType == PointerDeviceType.Pen && IsLoupeShownOnPen))||
                        ((e.Pointer.PointerDeviceType == PointerDeviceType.Mouse && IsLoupeShownOnClick)))
                    {
                        if (IsLoupeEnabled)
                        {
                            popup.IsOpen = false;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This event occurs everytime the handle moves which gives us the current retreived SpectrumColor value
        /// </summary>
        public event ColorValueChangedEventHandler ColorValueChanged
        {
            add
            {
                _colorValueChanged.AddHandler(value);
            }
            remove
            {
                _colorValueChanged.RemoveHandler(value);
            }
        }

        private static void OnGradientColorsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var earg = (SpectrumColorSlider)d;
            var gradColors = earg.GradientColors;
            // A gradient without stops at both 0 and 1 is ignored entirely: the brush is not
            // rebuilt and ColorValue keeps its old value.
            if (!gradColors.Any(p => p.Key == 0) || !gradColors.Any(p => p.Key == 1))
            {
                return;
            }
            // isValueSet is set before ColorValue is assigned. OnColorValuePropertyChanged
            // therefore resets the flag and raises ColorValueChanged without rewriting Value. The
            // thumb stays put and only the colour under it is recomputed for the new gradient.
            earg.UpdateSliderGradient();
            earg.isValueSet = true;
            var colorVal = SpectrumColorUtilities.ColorFromNormalizedValue(earg.Value, earg.GradientColors);
            // Only an RGBA result is converted here, to HSVA when ColorIsHSBA is set. An HSVA
            // result is kept as it is, unlike in OnValueChanged.
            if (earg.ColorIsHSBA && colorVal.ColorType == SpectrumColorType.RGBA)
            {
                colorVal.CalculateHSV();
                colorVal.ColorType = SpectrumColorType.HSVA;
            }
            earg.SetValue(ColorValueProperty, colorVal);
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Horizontal and vertical templates use different part names. The vertical branch does
            // not look up the fill rectangles, so they keep whatever value they already had.
            if (Orientation == Orientation.Horizontal)
            {
                colorSliderFill = GetTemplateChild("ColorSliderGradientFill") as Rectangle;
                colorSliderBackgroundImage = GetTemplateChild("BackgroundImage") as Rectangle;
                backgroundBrush = GetTemplateChild("ColorSliderBackground") as LinearGradientBrush;
                thumb = GetTemplateChild("HorizontalThumb") as Thumb;
                popup = GetTemplateChild("StandardPopup") as Popup;
                loupe = GetTemplateChild("Colour") as Path;
            }
            else
            {
                backgroundBrush = GetTemplateChild("VerticalColorSliderBackground") as LinearGradientBrush;
                thumb = GetTemplateChild("VerticalThumb") as Thumb;
                popup = GetTemplateChild("VerticalPopup") as Popup;
                loupe = GetTemplateChild("VerticalColour") as Path;
            }
            // The root grid is looked up for both orientations and is the reference frame for
            // GetThumbPosition.
            root = GetTemplateChild("SliderContainer") as Grid;
            if (colorSliderFill != null)
            {
                colorSliderFill.Visibility = IsSliderFillEnabled ? Visibility.Visible : Visibility.Collapsed;
            }

            if (colorSliderBackgroundImage != null)
            {
                colorSliderBackgroundImage.Visibility = IsSliderFillEnabled ? Visibility.Visible : Visibility.Collapsed;
            }
            // The gradient is rebuilt here because backgroundBrush has just been fetched from the
            // newly applied template.
            UpdateSliderGradient();
            if (thumb != null)
            {
                thumb.Visibility = IsThumbVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        
        private void UpdateSliderGradient()
        {
            // Skipped while the fill is disabled, which leaves the brush's previous stops.
            // OnSliderFillEnabledChanged calls this again when the fill is switched back on. Each
            // run clears the stops and adds one GradientStop per GradientColors entry, in
            // enumeration order, with the key as the offset.
            if (backgroundBrush != null && IsSliderFillEnabled)
            {
                backgroundBrush.GradientStops.Clear();
                foreach (var colorValuePair in GradientColors)
                {
                    backgroundBrush.GradientStops.Add(new GradientStop()
                    {
                        Offset = colorValuePair.Key,
                        Color = colorValuePair.Value.ToColor()
                    });
                }
            }
        }
                
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);

            // if focused by keyboard, highlight the thumb.
            if (FocusState == FocusState.Keyboard && thumb != null)
            {
                VisualStateManager.GoToState(thumb, "KeyboardFocused", true);
                IsKeyboardFocused = true;
            }
        }

        /// <summary>
        /// Clears the keyboard highlight state on every focus loss, whichever device gave the
        /// control focus.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            IsKeyboardFocused = false;
            base.OnLostFocus(e);
            if (thumb != null)
            {
                VisualStateManager.GoToState(thumb, "NotKeyboardFocused", true);
            }

        }
        
        protected override void OnValueChanged(double oldValue, double newValue)
        {
            // Normalized value only changes either manually thru the API or when the slider moves
            // Need to differentiate which is the case in order to avoid infinite callbacks
            // If the normalized value is set manually, we set the ColorValue
            // Else if the normalized value is changed by the user, do nth
            base.OnValueChanged(oldValue, newValue);
            // Trace of a drag: Value changes while isValueSet is false, so the flag is set and the
            // colour at Value is looked up and converted to match ColorIsHSBA. Assigning
            // ColorValue then fires OnColorValuePropertyChanged, which sees true, resets the flag
            // and only raises ColorValueChanged. When ColorValue is set through the API, that
            // callback sets the flag and writes Value, and this branch just resets it.
            if (!isValueSet)
            {
                isValueSet = true;
                var colorVal = SpectrumColorUtilities.ColorFromNormalizedValue(Value, GradientColors);
                if (ColorIsHSBA && colorVal.ColorType == SpectrumColorType.RGBA)
                {
                    colorVal.CalculateHSV();
                    colorVal.ColorType = SpectrumColorType.HSVA;
                }
                else if (!ColorIsHSBA && colorVal.ColorType == SpectrumColorType.HSVA)
                {
                    colorVal.CalculateRGB();
                    colorVal.ColorType = SpectrumColorType.RGBA;
                }
                ColorValue = colorVal;
            }
            else
            {
                isValueSet = false;
            }

            // While the loupe is open, each value change repositions it with the same arithmetic
            // as OnPointerPressed and refreshes its colour, so it follows the thumb during a drag.
            if (popup != null)
            {
                if (IsLoupeEnabled)
                {
                    if (popup.IsOpen)
                    {
                        popup.HorizontalOffset = GetThumbPosition().X - (_colorHandleLoupeWidth / 2) +
                                             (thumb.ActualWidth / 2);
                        popup.VerticalOffset = GetThumbPosition().Y - (_colorHandleLoupeHeight) - (_colorHandleSize / 2) -
                                               _colorHandleLoupeMargin;
                        if (Orientation == Orientation.Vertical)
                        {
                            popup.HorizontalOffset = root.ActualWidth / 2 - _colorHandleLoupeWidth / 2;
                            popup.VerticalOffset = GetThumbPosition().Y - (_colorHandleLoupeHeight) - _colorHandleLoupeMargin;
                        }
                        UpdateLoupeColor();
                    }
                }
            }
        }
        
        private static void OnColorValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var earg = (SpectrumColorSlider)d;
            // Mirrors OnValueChanged. An externally set colour is converted to a normalized
            // position along GradientColors and written to Value. The Value callback then resets
            // the flag instead of recomputing the colour.
            if (!earg.isValueSet)
            {
                earg.isValueSet = true;
                earg.Value = SpectrumColorUtilities.ColorToNormalizedValue((SpectrumColor)e.NewValue, earg.GradientColors);
            }
            else
            {
                earg.isValueSet = false;
            }
            // Raised for every change of ColorValue, whether it came from the API, a drag or a new
            // gradient.
            earg._colorValueChanged?.Raise(earg, (SpectrumColor)e.NewValue);
        }

        private static void OnColorIsHSBAPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var earg = (SpectrumColorSlider)d;
            // Calls CalculateHSV or CalculateRGB and changes ColorType on the value read from
            // ColorValue without assigning the property. As a result OnColorValuePropertyChanged
            // does not run and no ColorValueChanged is raised.
            if (earg.ColorIsHSBA && earg.ColorValue.ColorType == SpectrumColorType.RGBA)
            {
                earg.ColorValue.CalculateHSV();
                earg.ColorValue.ColorType = SpectrumColorType.HSVA;
            }
            else if (!earg.ColorIsHSBA && earg.ColorValue.ColorType == SpectrumColorType.HSVA)
            {
                earg.ColorValue.CalculateRGB();
                earg.ColorValue.ColorType = SpectrumColorType.RGBA;
            }
        }
        
        private static void OnThumbVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var earg = (SpectrumColorSlider)d;
            // There is no thumb before the template is applied; OnApplyTemplate applies
            // IsThumbVisible once it finds one.
            if (earg.thumb == null)
            {
                return;
            }
            earg.thumb.Visibility = earg.IsThumbVisible ? Visibility.Visible : Visibility.Collapsed;
        }
        
        private static void OnSliderFillEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var earg = (SpectrumColorSlider)d;
            // Both fill rectangles must exist, and only the horizontal branch of OnApplyTemplate
            // fetches them. Otherwise the new setting is picked up by the next OnApplyTemplate.
            if (earg.colorSliderFill == null || earg.colorSliderBackgroundImage == null)
            {
                return;
            }
            earg.UpdateSliderGradient();
            earg.colorSliderFill.Visibility = earg.IsSliderFillEnabled ? Visibility.Visible : Visibility.Collapsed;
            earg.colorSliderBackgroundImage.Visibility = earg.IsSliderFillEnabled ? Visibility.Visible : Visibility.Collapsed;
        }
        
        private static void OnLoupeEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var earg = (SpectrumColorSlider)d;
            if (earg.popup == null)
            {
                return;
            }
            // Disabling closes an open popup. Enabling keeps the popup's current state, so the
            // loupe reappears only on the next qualifying press.
            earg.popup.IsOpen = earg.IsLoupeEnabled ? earg.popup.IsOpen : false;
        }
        
        private Point GetThumbPosition()
        {
            // Found this alternate way of retreiving thumb position
            // Since popup is a separate entity of the actual thumb, we cannot rely on popup's placement target but instead rely on the root
            // That is, calculate the position of the thumb (using transforms) relative to the whole color slider root
            // Root will be = slider_width X slider_height
            if (root == null || thumb == null)
            {
                // Without the template parts the origin is returned, and the loupe is then placed
                // using only the dimension terms.
                return new Point(0.0, 0.0);
            }

            // Forcing layout on the slider and the thumb makes the transform reflect the thumb's
            // position after the latest Value change, not the previous layout pass. The result is
            // the thumb's top-left corner in root coordinates.
            UpdateLayout();
            thumb.UpdateLayout();
            return thumb.TransformToVisual(root).TransformPoint(new Point());
        }
        
        private void UpdateLoupeColor()
        {
            if (loupe == null)
            {
                return;
            }

            // An IColorLoupe implementation takes priority over ColorValue as the loupe colour.
            if (IColorLoupe == null)
            {
                _loupeColor.Color = ColorValue.ToColor();
            }
            else
            {
                _loupeColor.Color = IColorLoupe.SetLoupeColor();
            }

            loupe.Fill = _loupeColor;
        }
        
        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            GetDataFromSpectrumResource();
        }
        
        private void GetDataFromSpectrumResource()
        {
            // Each resource is unboxed straight to double, so a missing or non-double entry
            // throws. Because this also runs in the constructor, such a failure there fails
            // construction.
            _colorHandleLoupeWidth = (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeWidth");
            _colorHandleLoupeHeight = (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeHeight");
            _colorHandleSize = (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsSize");
            _colorHandleLoupeMargin = (double)SpectrumResourceProvider.GetValue("SpectrumColorHandleDefaultDimensionsLoupeMargin");
        }
        
        /// <summary>
        /// Gradient colors for the slider are retreived from this property. If user doesnt provide any values, the slider by default will have 2 gradient stops - White and Black
        /// </summary>
        public IEnumerable<KeyValuePair<double, SpectrumColor>> GradientColors
        {
            get { return (IEnumerable<KeyValuePair<double, SpectrumColor>>)GetValue(GradientColorsProperty); }
            set { SetValue(GradientColorsProperty, value); }
        }

        /// <summary>
        /// User will provide any value in the range of (gradient stops max and min values), the output will be the respective normalized value. Which will be used to generate the colour output
        /// </summary>
        public SpectrumColor ColorValue
        {
            // Setting this moves the thumb to the colour's normalized position along
            // GradientColors through OnColorValuePropertyChanged.
            get { return (SpectrumColor)GetValue(ColorValueProperty); }
            set { SetValue(ColorValueProperty, value); }
        }
        /// <summary>
        /// Helper method which returns the current color output in the form of HSVA if set as true, else RGBA
        /// </summary>
        public bool ColorIsHSBA
        {
            get { return (bool)GetValue(ColorIsHSBAProperty); }
            set { SetValue(ColorIsHSBAProperty, value); }
        }
        
        /// <summary>
        /// Return the min/first Color value provided for gradient stops
        /// </summary>
        public SpectrumColor MinColorValue
        {
            // First throws InvalidOperationException when no stop has key 0. The setter reads this
            // getter first, so it needs that stop as well.
            get { return GradientColors.First(p => p.Key == 0).Value; }
            // A dependency property raises its changed callback only when the new value differs
            // from the old one, and for a dictionary that means a different reference. Two
            // dictionaries are therefore kept. The spare one is rebuilt from the current stops,
            // gets the new stop and is assigned, then the old one gets the same edit and the two
            // are swapped, so the next set again assigns a reference other than the current one.
            set
            {
                // Setting a colour equal to the current stop does nothing, so no GradientColors
                // assignment and no colour recompute happen.
                if (MinColorValue != value)
                {
                    _colorValueNext = new Dictionary<double, SpectrumColor>(GradientColors);
                    _colorValueNext[0] = value;
                    GradientColors = _colorValueNext;
                    _colorValue[0] = value;
                    var tempDict = _colorValue;
                    _colorValue = _colorValueNext;
                    _colorValueNext = tempDict;
                }
            }
        }

        /// <summary>
        /// Return the max/last Color value provided for gradient stops
        /// </summary>
        public SpectrumColor MaxColorValue
        {
            // Same lookup for the stop at key 1, throwing InvalidOperationException when it is
            // absent. The setter repeats MinColorValue's two-dictionary swap for offset 1.
            get { return GradientColors.First(p => p.Key == 1).Value; }
            set
            {
                if (MaxColorValue != value)
                {
                    _colorValueNext = new Dictionary<double, SpectrumColor>(GradientColors);
                    _colorValueNext[1] = value;
                    GradientColors = _colorValueNext;
                    _colorValue[1] = value;
                    var tempDict = _colorValue;
                    _colorValue = _colorValueNext;
                    _colorValueNext = tempDict;
                }
            }
        }

        /// <summary>
        /// Returns the current color slider handle visibility true/false. Default value true
        /// </summary>
        public bool IsThumbVisible
        {
            // When false, pointer presses no longer open the loupe and releases no longer reset
            // the thumb state or close it.
            get { return (bool)GetValue(IsThumbVisibleProperty); }
            set { SetValue(IsThumbVisibleProperty, value); }
        }
        
        /// <summary>
        /// Returns the true/false for the slider fill enablement. True will fill the whole slider with the input values, false will fill the thumb with the respective value
        /// </summary>
        public bool IsSliderFillEnabled
        {
            // When false, the fill and background-image rectangles are collapsed and the
            // background gradient is no longer rebuilt.
            get { return (bool)GetValue(IsSliderFillEnabledProperty); }
            set { SetValue(IsSliderFillEnabledProperty, value); }
        }
        
        /// <summary>
        /// While false, no pointer press opens the loupe, and turning it off closes one that is
        /// open.
        /// </summary>
        public bool IsLoupeEnabled
        {
            get { return (bool)GetValue(IsLoupeEnabledProperty); }
            set { SetValue(IsLoupeEnabledProperty, value); }
        }
        
        public ISpectrumColorLoupe IColorLoupe
        {
            get { return (ISpectrumColorLoupe)GetValue(IColorLoupeProperty); }
            set { SetValue(IColorLoupeProperty, value); }
        }
        
        /// <summary>
        /// Read on each press and release. A change during a press therefore affects only whether
        /// that press's release closes the popup.
        /// </summary>
        public bool IsLoupeShownOnTouch
        {
            get { return (bool)GetValue(IsLoupeShownOnTouchProperty); }
            set { SetValue(IsLoupeShownOnTouchProperty, value); }
        }
        
        public bool IsLoupeShownOnClick
        {
            get { return (bool)GetValue(IsLoupeShownOnClickProperty); }
            set { SetValue(IsLoupeShownOnClickProperty, value); }
        }
        
        public bool IsLoupeShownOnPen
        {
            get { return (bool)GetValue(IsLoupeShownOnPenProperty); }
            set { SetValue(IsLoupeShownOnPenProperty, value); }
        }
    }
}
