/*
 * Extends the WinUI Slider with four additions: an inline-tick thumb that snaps values to
 * multiples of TickFrequency, a fill rectangle that grows from the track's center, a value label
 * or editable text field drawn through a pluggable formatter, and pointer and keyboard visual
 * states. OnApplyTemplate must run before most of this takes effect. It caches the named template
 * parts, picks the thumb that matches Orientation and wires the text field, and the helper methods
 * return early while those parts are null. A value change goes through OnValueChanged, which may
 * first reassign a snapped Value, and then moves the custom thumb, recomputes the center fill and
 * refreshes the text. Variant, FillOffset, Orientation and theme changes all end in
 * UpdateSliderVariant, which replaces the whole Style by resource key, while the focus and pointer
 * handlers share IsKeyboardFocused, IsPointerOver and isPointerClicked to choose the thumb state.
 */
using Adobe.SpectrumComponents.Interfaces;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Enums;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using Windows.System;

namespace Adobe.SpectrumComponents.Controls
{
    /// <inheritdoc cref="ISpectrumTextFieldFormatter" />
    ///<summary>
    /// Represents a SpectrumSlider that lets the user select from a range of values by moving
    /// a Thumb control along a Track
    ///</summary>
    ///<remarks>
    /// The SpectrumSlider is an extension of the Microsoft.UI.Xaml.Controls.Slider class 
    /// with additional features, mainly tick placement, tooltips, and slider fill colors.
    ///</remarks>
    public sealed class SpectrumSlider : Slider, ISpectrumTextFieldFormatter
    {
        /// <summary>
        /// Read once when the type is initialized and shared by every instance as the default
        /// values of the brush properties below; nothing here reassigns them, so a theme change
        /// does not refresh these defaults.
        /// </summary>
        private static SolidColorBrush defaultBackground = SpectrumResourceProvider.GetValue("SpectrumBrushGray100") as SolidColorBrush;
        /// <summary>
        /// LeftFillColor and RightFillColor both default to this one brush.
        /// </summary>
        private static SolidColorBrush defaultFillColor = SpectrumResourceProvider.GetValue("SpectrumSliderFillStatesDefaultTrackColor") as SolidColorBrush;
        /// <summary>
        /// Default for both the left and right disabled fill colors.
        /// </summary>
        private static SolidColorBrush defaultFillColorDisabled = SpectrumResourceProvider.GetValue("SpectrumSliderFillStatesDisabledTrackColor") as SolidColorBrush;

        #region Dependency properties
        /// <summary>
        /// Identifies the <see cref="TextValue"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty TextValueProperty = DependencyProperty.Register(nameof(TextValue), typeof(string), typeof(SpectrumSlider),
            new PropertyMetadata(null, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                (d as SpectrumSlider).OnTextValueChanged();
            }));

        /// <summary>
        /// Identifies the <see cref="Variant"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty VariantProperty = DependencyProperty.Register(nameof(Variant), typeof(SpectrumSliderVariant),
            typeof(SpectrumSlider), new PropertyMetadata(SpectrumSliderVariant.Standard, OnVariantPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="FillOffset"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty FillOffsetProperty = DependencyProperty.Register(nameof(FillOffset), typeof(SpectrumSliderFillOffset),
            typeof(SpectrumSlider), new PropertyMetadata(SpectrumSliderFillOffset.Left, OnFillOffsetPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="LabelPosition"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty LabelPositionProperty = DependencyProperty.Register(nameof(LabelPosition), typeof(SpectrumLabelPosition), typeof(SpectrumSlider),
            new PropertyMetadata(SpectrumLabelPosition.Top, OnLabelPositionPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="IsEditable"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(nameof(IsEditable), typeof(bool), typeof(SpectrumSlider),
            new PropertyMetadata(false, OnIsEditablePropertyChanged));

        /// <summary>
        /// Identifies the <see cref="IsQuiet"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty IsQuietProperty = DependencyProperty.Register(nameof(IsQuiet), typeof(bool),
            typeof(SpectrumSlider), new PropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="SliderBackground"/> property.
        /// </summary>
        internal static readonly DependencyProperty SliderBackgroundProperty = DependencyProperty.Register(nameof(SliderBackground), typeof(SolidColorBrush),
            typeof(SpectrumSlider), new PropertyMetadata(defaultBackground));

        /// <summary>
        /// Identifies the <see cref="LeftFillColor"/> property.
        /// </summary>
        internal static readonly DependencyProperty LeftFillColorProperty = DependencyProperty.Register(nameof(LeftFillColor), typeof(SolidColorBrush),
            typeof(SpectrumSlider), new PropertyMetadata(defaultFillColor));

        /// <summary>
        /// Identifies the <see cref="RightFillColor"/> property.
        /// </summary>
        internal static readonly DependencyProperty RightFillColorProperty = DependencyProperty.Register(nameof(RightFillColor), typeof(SolidColorBrush),
            typeof(SpectrumSlider), new PropertyMetadata(defaultFillColor));

        /// <summary>
        /// Identifies the <see cref="LeftFillColorDisabled"/> property.
        /// </summary>
        internal static readonly DependencyProperty LeftFillColorDisabledProperty = DependencyProperty.Register(nameof(LeftFillColorDisabled), typeof(SolidColorBrush),
            typeof(SpectrumSlider), new PropertyMetadata(defaultFillColorDisabled));

        /// <summary>
        /// Identifies the <see cref="RightFillColorDisabled"/> property.
        ///</summary>
        internal static readonly DependencyProperty RightFillColorDisabledProperty = DependencyProperty.Register(nameof(RightFillColorDisabled), typeof(SolidColorBrush),
            typeof(SpectrumSlider), new PropertyMetadata(defaultFillColorDisabled));

        /// <summary>
        /// Identifies the <see cref="IFormatter"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty IFormatterProperty = DependencyProperty.Register(nameof(IFormatter), typeof(ISpectrumSliderValueFormatter),
            typeof(SpectrumSlider), new PropertyMetadata(null, OnIFormatterPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="ValueTextBlockWidth"/> dependency property
        /// </summary>
        internal static readonly DependencyProperty ValueTextBlockWidthProperty = DependencyProperty.Register(nameof(ValueTextBlockWidth), typeof(double),
            typeof(SpectrumSlider), new PropertyMetadata((double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsLabelMinWidth")));

        /// <summary>
        /// Identifies the <see cref="TextfieldWidth" /> dependency property
        /// </summary>
        internal static readonly DependencyProperty TextfieldWidthProperty = DependencyProperty.Register(nameof(TextfieldWidth), typeof(double),
            typeof(SpectrumSlider), new PropertyMetadata((double)SpectrumResourceProvider.GetValue("SpectrumSliderEditableDimensionsTextfieldMinWidth")));
        #endregion

        #region Fields
        /// <summary>
        /// Template part FillRect; shown only for the Filled variant with a Center offset, where
        /// its margins cut the fill out of the track.
        /// </summary>
        private Rectangle fillRect;
        /// <summary>
        /// Template part SliderContainer; its actual size is the coordinate space for custom thumb
        /// placement and fill margins, and its SizeChanged event moves the custom thumb again.
        /// </summary>
        private Grid root;
        /// <summary>
        /// The two label presenters and the editable text field; UpdateText writes to whichever one
        /// LabelPosition and IsEditable select.
        /// </summary>
        private ContentPresenter topValue;
        private SpectrumTextField textField;
        private ContentPresenter sideValue;
        /// <summary>
        /// thumb is the orientation-specific template thumb, and customThumb is the part named
        /// Thumb, placed through Canvas coordinates and made visible only for inline ticks with a
        /// non-zero TickFrequency.
        /// </summary>
        private Thumb thumb, customThumb;
        /// <summary>
        /// Set when a press lands on a thumb shape and cleared on release; while it is set, leaving
        /// the control does not reset the thumb to Normal.
        /// </summary>
        private bool isPointerClicked;
        private VirtualKey lastKeyPressed;
        private bool wasLastKeyPressHandled;
        /// <summary>
        /// Back the KeyDown, PointerPressed and PointerReleased events declared below, which
        /// register handlers through these containers instead of through the inherited events.
        /// </summary>
        private SpectrumInputEventContainer<KeyEventHandler> _keyEventContainer = new SpectrumInputEventContainer<KeyEventHandler>();
        private SpectrumInputEventContainer<PointerEventHandler> _pointerEventContainer = new SpectrumInputEventContainer<PointerEventHandler>();
        #endregion

        #region Properties
        /// <summary>
        /// An enum value that indicates the slider variant
        /// </summary>
        public SpectrumSliderVariant Variant { get => (SpectrumSliderVariant)GetValue(VariantProperty); set => SetValue(VariantProperty, value); }

        /// <summary>
        /// A string value for the slider value text block
        /// </summary>
        public string TextValue { get => (string)GetValue(TextValueProperty); set => SetValue(TextValueProperty, value); }

        /// <summary>
        /// An enum value that indicates where the slider fills
        /// </summary>
        public SpectrumSliderFillOffset FillOffset { get => (SpectrumSliderFillOffset)GetValue(FillOffsetProperty); set => SetValue(FillOffsetProperty, value); }

        /// <summary>
        /// A SolidColorBrush value for the slider background
        /// </summary>
        public SolidColorBrush SliderBackground { get => (SolidColorBrush)GetValue(SliderBackgroundProperty); set => SetValue(SliderBackgroundProperty, value); }

        /// <summary>
        /// A SolidColorBrush value for the slider's left fill color
        /// </summary>
        public SolidColorBrush LeftFillColor { get => (SolidColorBrush)GetValue(LeftFillColorProperty); set => SetValue(LeftFillColorProperty, value); }
        
        /// <summary>
        /// A SolidColorBrush value for the slider's right fill color
        /// </summary>
        public SolidColorBrush RightFillColor { get => (SolidColorBrush)GetValue(RightFillColorProperty); set => SetValue(RightFillColorProperty, value); }

        /// <summary>
        /// A SolidColorBrush value for the slider's left fill color when the slider is disabled
        /// </summary>
        public SolidColorBrush LeftFillColorDisabled { get => (SolidColorBrush)GetValue(LeftFillColorDisabledProperty); set => SetValue(LeftFillColorDisabledProperty, value); }

        /// <summary>
        /// A SolidColorBrush value for the slider's right fill color when the slider is disabled
        /// </summary>
        public SolidColorBrush RightFillColorDisabled { get => (SolidColorBrush)GetValue(RightFillColorDisabledProperty); set => SetValue(RightFillColorDisabledProperty, value); }

        /// <summary>
        /// A SpectrumLabelPosition enum value that represents where the slider value label will be placed (Top or Side) 
        /// </summary>
        public SpectrumLabelPosition LabelPosition { get => (SpectrumLabelPosition)GetValue(LabelPositionProperty); set => SetValue(LabelPositionProperty, value); }

        /// <summary>
        /// A bool value that indicates if the slider value is editable or not
        /// </summary>
        public bool IsEditable { get => (bool)GetValue(IsEditableProperty); set => SetValue(IsEditableProperty, value); }
        
        /// <summary>
        /// A bool value that indicates if the slider is subdued or not
        /// </summary>
        public bool IsQuiet { get => (bool)GetValue(IsQuietProperty); set => SetValue(IsQuietProperty, value); }

        /// <summary>
        /// A ISpectrumSliderValueFormatter implementation that formats the text shown by the slider 
        /// </summary>
        public ISpectrumSliderValueFormatter IFormatter { get => (ISpectrumSliderValueFormatter)GetValue(IFormatterProperty); set => SetValue(IFormatterProperty, value); }

        /// <summary>
        /// A double value that indicates the text block width (applies only when LabelPosition is set to Side)
        /// </summary>
        public double ValueTextBlockWidth
        {
            get
            {
                // Clamps on read as well as on write, because a value stored through SetValue or a
                // binding skips the setter; if the resource minimum were 40, a stored 25 would
                // read back as 40.
                return Math.Max((double)GetValue(ValueTextBlockWidthProperty),
                    (double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsLabelMinWidth"));
            }

            set
            {
                // Stores at least the resource minimum, so assigning 10 against a minimum of 40
                // stores 40.
                SetValue(ValueTextBlockWidthProperty, Math.Max(value, (double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsLabelMinWidth")));
            }
        }
       
        /// <summary>
        /// A double value that indicates the textfield width (applies when IsEditable is set to true)
        /// </summary>
        public double TextfieldWidth
        {
            get
            {
                // The floor here is the label minimum width resource, while the default value
                // comes from the editable text field minimum resource; the larger of the stored
                // value and the label minimum is returned.
                return Math.Max((double)GetValue(TextfieldWidthProperty),
                    (double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsLabelMinWidth"));
            }

            set
            {
                // Writes are floored by the same label minimum as reads.
                SetValue(TextfieldWidthProperty, Math.Max(value, (double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsLabelMinWidth")));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the SpectrumSlider class
        /// </summary>
        public SpectrumSlider()
        {
            // Selects the SpectrumSlider default style and template.
            DefaultStyleKey = typeof(SpectrumSlider);
            // Pointer enter and exit only track IsPointerOver and restore thumb states; the press
            // and release handlers are attached in Loaded instead.
            PointerEntered += OnPointerEntered;
            PointerExited += OnPointerExited;
            Loaded += SpectrumSliderLoaded;
            Unloaded += SpectrumSliderUnloaded;

            // Orientation changes replace the whole Style; TickFrequency and TickPlacement share
            // one callback because the choice between the two thumbs depends on both.
            RegisterPropertyChangedCallback(OrientationProperty, OnOrientationChanged);
            RegisterPropertyChangedCallback(TickFrequencyProperty, OnTickFrequencyChanged);
            RegisterPropertyChangedCallback(TickPlacementProperty, OnTickFrequencyChanged);

            // Theme and scale changes both reapply the variant Style, which UpdateSliderVariant
            // looks up again by resource key.
            SpectrumThemeManager.ThemeChanged += OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnThemeChanged;

            // Stores a local Top value for the label position.
            LabelPosition = SpectrumLabelPosition.Top;
        }
        #endregion

        #region Events
        /// <summary>
        /// True only after focus arrives through the keyboard; cleared on lost focus and when a
        /// thumb shape is pressed.
        /// </summary>
        public bool IsKeyboardFocused { get; private set; }
        /// <summary>
        /// Hides the inherited KeyDown; handlers are registered for UIElement.KeyDownEvent through
        /// the key container.
        /// </summary>
        public new event KeyEventHandler KeyDown { add { _keyEventContainer.AddEvent(this, UIElement.KeyDownEvent, value, true); } remove { _keyEventContainer.RemoveEvent(this, UIElement.KeyDownEvent, value); } }
        /// <summary>
        /// PointerPressed and PointerReleased likewise hide the inherited events and go through the
        /// pointer container, so the internal handlers added in Loaded take the same path as caller
        /// handlers.
        /// </summary>
        public event PointerEventHandler PointerPressed { add { _pointerEventContainer.AddEvent(this, UIElement.PointerPressedEvent, value, true); } remove { _pointerEventContainer.RemoveEvent(this, UIElement.PointerPressedEvent, value); } }
        public event PointerEventHandler PointerReleased { add { _pointerEventContainer.AddEvent(this, UIElement.PointerReleasedEvent, value, true); } remove { _pointerEventContainer.RemoveEvent(this, UIElement.PointerReleasedEvent, value); } }
        /// <summary>
        /// Kept by PointerEntered and PointerExited; decides whether release and StopAnimation
        /// return the thumbs to PointerOver or Normal.
        /// </summary>
        public bool IsPointerOver { get; private set; }

        /// <summary>
        /// Rebuilds the Style and fill rectangle visibility for the new variant.
        /// </summary>
        private static void OnVariantPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != e.NewValue)
            {
                (d as SpectrumSlider).UpdateSliderVariant();
            }
        }

        private void SpectrumSliderLoaded(object sender, RoutedEventArgs e)
        {
            // The pointer handlers are attached on every Loaded. Unloaded removes them again,
            // so a reloaded control does not fire them twice.
            PointerPressed += OnPointerPressed;
            PointerReleased += OnPointerReleased;
        }

        private void SpectrumSliderUnloaded(object sender, RoutedEventArgs e)
        {
            // Removes the pointer handlers added in SpectrumSliderLoaded. Caller handlers and the
            // KeyDown handler from OnApplyTemplate stay.
            PointerPressed -= OnPointerPressed;
            PointerReleased -= OnPointerReleased;
        }

        /// <summary>
        /// Theme and scale events both land here; only the variant Style is refreshed.
        /// </summary>
        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            UpdateSliderVariant();
        }

        /// <summary>
        /// With inline ticks, a Value off the tick grid is replaced by the nearest multiple of
        /// TickFrequency and the method returns. The assignment calls this override again with the
        /// snapped value, and that nested call is the one that runs base and the visual updates.
        /// </summary>
        protected override void OnValueChanged(double oldValue, double newValue)
        {
            if (TickPlacement == TickPlacement.Inline && TickFrequency != 0)
            {
                // The fraction is newValue / TickFrequency minus its truncation. With
                // TickFrequency 10 and newValue 27 the fraction is 0.7, so the next line gives 27
                // - (0.7 - 1) * 10 = 30.
                if (((newValue / TickFrequency) - (int)(newValue / TickFrequency)) >= 0.5)
                {
                    Value = newValue - ((((newValue / TickFrequency) - (int)(newValue / TickFrequency)) - 1) * TickFrequency);
                    // The snapped value is clamped because rounding up can pass Maximum; each
                    // assignment re-enters this method.
                    Value = Value > Maximum ? Maximum : Value;
                    Value = Value < Minimum ? Minimum : Value;
                    return;
                }
                else if (((newValue / TickFrequency) - (int)(newValue / TickFrequency)) != 0)
                {
                    // Fractions between 0 and 0.5 round down: 23 has fraction 0.3 and becomes 23 -
                    // 3 = 20. The int cast truncates toward zero, so negative values get a
                    // negative fraction and land here, which turns -27 into -20. Multiples are
                    // counted from zero, not from Minimum.
                    Value = newValue - (((newValue / TickFrequency) - (int)(newValue / TickFrequency)) * TickFrequency);
                    Value = Value > Maximum ? Maximum : Value;
                    Value = Value < Minimum ? Minimum : Value;
                    return;
                }
            }

            // Reached only when no snapping was needed; base raises the ValueChanged event.
            base.OnValueChanged(oldValue, newValue);
            // The custom thumb, center fill and label or text field are then brought in line with
            // the accepted value.
            SetThumbPosition();
            UpdateFillRect();
            UpdateText();
        }

        /// <summary>
        /// Editing mode and label placement both change MinWidth and which element shows the value,
        /// so both rerun UpdateStyle.
        /// </summary>
        private static void OnIsEditablePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as SpectrumSlider).UpdateStyle();
        }

        private static void OnLabelPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as SpectrumSlider).UpdateStyle();
        }

        /// <summary>
        /// Resets the center fill margins and reapplies the Style for the new offset.
        /// </summary>
        private static void OnFillOffsetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as SpectrumSlider).InitFillOffset();
        }

        /// <summary>
        /// Draws the current Value through the new formatter right away.
        /// </summary>
        private static void OnIFormatterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as SpectrumSlider).UpdateText();
        }

        /// <summary>
        /// Places customThumb through Canvas attached coordinates. Returns early before the
        /// template is applied and when TickFrequency is 0, because the custom thumb is hidden
        /// then.
        /// </summary>
        private void SetThumbPosition()
        {
            if(root == null || customThumb == null || TickFrequency == 0)
            {
                return;
            }
            if (TickPlacement == TickPlacement.Inline && TickFrequency != 0)
            {
                // The two ends are aligned to the track edges instead of being centered on them.
                if (Value == Minimum)
                {
                    Canvas.SetLeft(customThumb, 0);
                }
                else if (Value == Maximum)
                {
                    Canvas.SetLeft(customThumb, root.ActualWidth - customThumb.ActualWidth + 1);
                }
                else
                {
                    // Centers the thumb on the value's proportional x. With Minimum 0, Maximum
                    // 100, Value 25, a 200-wide container and a 16-wide thumb, left = 0.25 * 200 -
                    // 8 = 42.
                    Canvas.SetLeft(customThumb, ((Value - Minimum) / (Maximum - Minimum)) * root.ActualWidth - (customThumb.ActualWidth / 2));
                }
            }
            // Vertical centering runs even when ticks are not inline: a 32-high container and a
            // 16-high thumb give top = 8.
            Canvas.SetTop(customThumb, (root.ActualHeight / 2) - (customThumb.ActualHeight / 2));
        }

        /// <summary>
        /// Shows customThumb only when ticks are inline with a non-zero frequency, and the template
        /// thumb otherwise.
        /// </summary>
        private void OnTickFrequencyChanged(DependencyObject sender, DependencyProperty dp)
        {
            if (thumb == null || customThumb == null)
            {
                return;
            }
            if (TickFrequency != 0 && TickPlacement == TickPlacement.Inline)
            {
                thumb.Visibility = Visibility.Collapsed;
                customThumb.Visibility = Visibility.Visible;
            }
            else
            {
                thumb.Visibility = Visibility.Visible;
                customThumb.Visibility = Visibility.Collapsed;
            }

            SetThumbPosition();
        }

        /// <summary>
        /// Applies the base Style for the new orientation and reads the thumb part of that
        /// orientation again; InitFillOffset then calls UpdateSliderVariant, which may replace the
        /// Style once more with a fill style.
        /// </summary>
        private void OnOrientationChanged(DependencyObject sender, DependencyProperty dp)
        {
            if (Orientation == Orientation.Vertical)
            {
                Style = SpectrumResourceProvider.GetValue("SpectrumSliderVerticalStyle") as Style;
                thumb = GetTemplateChild("VerticalThumb") as Thumb;
            }
            else
            {
                Style = SpectrumResourceProvider.GetValue("SpectrumSliderBaseStyle") as Style;
                thumb = GetTemplateChild("HorizontalThumb") as Thumb;
            }
            // Vertical sliders use a different MinWidth resource, so UpdateStyle must run after
            // the switch.
            UpdateStyle();
            InitFillOffset();
        }

        /// <summary>
        /// Writes Value through IFormatter into one target: the text field when editable, otherwise
        /// the top or side presenter picked by LabelPosition. With no formatter nothing is written
        /// here.
        /// </summary>
        private void UpdateText()
        {
            if (IFormatter != null)
            {
                if (!IsEditable)
                {
                    if (LabelPosition == SpectrumLabelPosition.Top && topValue != null)
                    {
                        IFormatter.SetFormattedText(Value, SpectrumEventType.ValueChanged, topValue);
                    }
                    else if (LabelPosition == SpectrumLabelPosition.Side && sideValue != null)
                    {
                        IFormatter.SetFormattedText(Value, SpectrumEventType.ValueChanged, sideValue);
                    }
                }
                else
                {
                    IFormatter.SetFormattedText(Value, SpectrumEventType.ValueChanged, textField);
                }
            }
        }

        /// <summary>
        /// Each ISpectrumTextFieldFormatter member below forwards one text field event to
        /// IFormatter, tagged with a matching SpectrumEventType and the current Value;
        /// OnApplyTemplate assigns this slider as the text field's Formatter. This member also
        /// requires IsEditable.
        /// </summary>
        void ISpectrumTextFieldFormatter.OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (IFormatter != null && IsEditable)
            {
                IFormatter.SetFormattedText(Value, SpectrumEventType.TextfieldTextChanged, textField);
            }
        }

        /// <summary>
        /// Skipped when there is no formatter or the template has no editable text field.
        /// </summary>
        void ISpectrumTextFieldFormatter.OnTextFieldGotFocus(object sender, RoutedEventArgs e)
        {
            if (IFormatter != null && textField != null)
            {
                IFormatter.SetFormattedText(Value, SpectrumEventType.TextfieldGotFocus, textField);
            }
        }

        void ISpectrumTextFieldFormatter.OnTextFieldLostFocus(object sender, RoutedEventArgs e)
        {
            if (IFormatter != null && textField != null)
            {
                IFormatter.SetFormattedText(Value, SpectrumEventType.TextfieldLostFocus, textField);
            }
        }

        void ISpectrumTextFieldFormatter.OnTextFieldLoaded(object sender, RoutedEventArgs e)
        {
            if (IFormatter != null && textField != null)
            {
                IFormatter.SetFormattedText(Value, SpectrumEventType.TextfieldLoaded, textField);
            }
        }

        void ISpectrumTextFieldFormatter.OnTextChanging(object sender, TextBoxTextChangingEventArgs e)
        {
            if (IFormatter != null && textField != null)
            {
                IFormatter.SetFormattedText(Value, SpectrumEventType.TextfieldTextChanging, textField);
            }
        }

        /// <summary>
        /// Key events are forwarded to the formatter separately from the slider-level
        /// OnTextFieldKeyDown handler, which commits or reverts.
        /// </summary>
        void ISpectrumTextFieldFormatter.OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (IFormatter != null && textField != null)
            {
                IFormatter.SetFormattedText(Value, SpectrumEventType.TextfieldKeyDown, textField);
            }
        }

        void ISpectrumTextFieldFormatter.OnKeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (IFormatter != null && textField != null)
            {
                IFormatter.SetFormattedText(Value, SpectrumEventType.TextfieldKeyUp, textField);
            }
        }

        /// <summary>
        /// Sets MinWidth from resources. Horizontal with a top label uses the default minimum, or
        /// the total minimum when editable; a side label always uses the total minimum; vertical
        /// sliders use the height resource. It then draws the text again, since the target element
        /// may have changed.
        /// </summary>
        private void UpdateStyle()
        {
            if (Orientation == Orientation.Horizontal)
            {
                switch (LabelPosition)
                {
                    case SpectrumLabelPosition.Top:
                        if (IsEditable)
                        {
                            MinWidth = (double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsTotalMinWidth");
                        }
                        else
                        {
                            MinWidth = (double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsMinWidth");
                        }
                        break;
                    case SpectrumLabelPosition.Side:
                        MinWidth = (double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsTotalMinWidth");
                        break;
                }
            }
            else
            {
                MinWidth = (double)SpectrumResourceProvider.GetValue("SpectrumSliderDefaultDimensionsHeight");
            }

            UpdateText();
        }

        /// <summary>
        /// Maps Variant and FillOffset to a Style and fillRect visibility. Standard and other
        /// variants get the base style for the orientation, Filled with Center keeps the base style
        /// and shows fillRect, and Filled with any other offset uses a dedicated fill style with
        /// fillRect hidden. Returns early until OnApplyTemplate has found FillRect, so no Style is
        /// set from here before that.
        /// </summary>
        private void UpdateSliderVariant()
        {
            if(fillRect == null)
            {
                return;
            }
            switch (this.Variant)
            {
                case SpectrumSliderVariant.Standard:
                    fillRect.Visibility = Visibility.Collapsed;
                    Style = Orientation == Orientation.Horizontal ? SpectrumResourceProvider.GetValue("SpectrumSliderBaseStyle") as Style : SpectrumResourceProvider.GetValue("SpectrumSliderVerticalStyle") as Style;
                    break;
                case SpectrumSliderVariant.Filled:
                    if (FillOffset == SpectrumSliderFillOffset.Center)
                    {
                        fillRect.Visibility = Visibility.Visible;
                        Style = Orientation == Orientation.Horizontal ? SpectrumResourceProvider.GetValue("SpectrumSliderBaseStyle") as Style : SpectrumResourceProvider.GetValue("SpectrumSliderVerticalStyle") as Style;
                        // A center fill depends on the thumb position, so its margins are
                        // recomputed right after it is shown.
                        UpdateFillRect();
                    }
                    else
                    {
                        fillRect.Visibility = Visibility.Collapsed;
                        switch (FillOffset)
                        {
                            case SpectrumSliderFillOffset.Left:
                                Style = Orientation == Orientation.Horizontal ? SpectrumResourceProvider.GetValue("SpectrumSliderHorizontalFillLeftStyle") as Style : SpectrumResourceProvider.GetValue("SpectrumSliderVerticalFillLeftStyle") as Style;
                                break;
                            // Every offset other than Left and Center uses the fill-right style.
                            default:
                                Style = Orientation == Orientation.Horizontal ? SpectrumResourceProvider.GetValue("SpectrumSliderHorizontalFillRightStyle") as Style : SpectrumResourceProvider.GetValue("SpectrumSliderVerticalFillRightStyle") as Style;
                                break;
                        }
                    }
                    break;
                default:
                    fillRect.Visibility = Visibility.Collapsed;
                    Style = Orientation == Orientation.Horizontal ? SpectrumResourceProvider.GetValue("SpectrumSliderBaseStyle") as Style : SpectrumResourceProvider.GetValue("SpectrumSliderVerticalStyle") as Style;
                    break;
            }
        }

        /// <summary>
        /// Resets the thumb to Normal only when it is neither pressed nor keyboard focused. A
        /// pressed thumb keeps its state until release, and a keyboard-focused control sets its
        /// focus states again on itself and the template thumb.
        /// </summary>
        private void OnPointerExited(object sender, PointerRoutedEventArgs e)
        {
            if (!isPointerClicked && !IsKeyboardFocused && thumb != null)
            {
                VisualStateManager.GoToState(thumb, "Normal", true);
            }
            else if (IsKeyboardFocused)
            {
                VisualStateManager.GoToState(this, "KeyboardFocused", true);
                if (thumb != null)
                {
                    VisualStateManager.GoToState(thumb, "KeyboardFocused", true);
                }
            }

            IsPointerOver = false;
        }

        private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
        {
            IsPointerOver = true;
        }

        /// <summary>
        /// Reacts only when the pointer hits an element whose exact type is Ellipse or Rectangle,
        /// so subclasses of those shapes are ignored; FillRect is a Rectangle and counts too.
        /// Keyboard focus visuals are dropped first without transitions, then Pressed is entered
        /// with transitions and the event is marked handled.
        /// </summary>
        private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            Type type = e.OriginalSource.GetType();

            if (type.Equals(typeof(Ellipse)) || type.Equals(typeof(Rectangle)))
            {
                if (IsKeyboardFocused)
                {
                    if (thumb != null)
                    {
                        VisualStateManager.GoToState(thumb, "NotKeyboardFocused", false);
                        VisualStateManager.GoToState(thumb, "Pressed", false);
                    }

                    if (customThumb != null)
                    {
                        VisualStateManager.GoToState(customThumb, "NotKeyboardFocused", false);
                        VisualStateManager.GoToState(customThumb, "Pressed", false);
                    }

                    IsKeyboardFocused = false;
                }

                if (thumb != null)
                {
                    VisualStateManager.GoToState(thumb, "Pressed", true);
                }
                
                if (customThumb != null)
                {
                    VisualStateManager.GoToState(customThumb, "Pressed", true);
                }

                e.Handled = true;
                isPointerClicked = true;
            }       
        }

        /// <summary>
        /// Returns the thumbs to PointerOver or Normal, depending on whether the pointer is still
        /// over the control; both thumbs are needed.
        /// </summary>
        private void OnPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            if(thumb == null || customThumb == null)
            {
                return;
            }

            if (IsPointerOver)
            {
                VisualStateManager.GoToState(thumb, "PointerOver", true);
                VisualStateManager.GoToState(customThumb, "PointerOver", true);
            }
            else
            {
                VisualStateManager.GoToState(thumb, "Normal", true);
                VisualStateManager.GoToState(customThumb, "Normal", true);
            }

            // Marked handled on every release, whether or not the press began on a thumb.
            e.Handled = true;
            isPointerClicked = false;
        }

        /// <summary>
        /// Sizes fillRect through its margins so it spans from the container's center to the nearer
        /// edge of the thumb. Acts only for a Center offset once FillRect exists.
        /// </summary>
        private void UpdateFillRect()
        {
            if(fillRect == null || FillOffset != SpectrumSliderFillOffset.Center)
            {
                return;
            }

            if (Orientation == Orientation.Horizontal)
            {
                double thumbPosition = GetThumbPosition();
                // Above the range midpoint the fill runs from the center to the thumb's left edge.
                // With a 200-wide container and the thumb at x 142, the margins are left 100 and
                // right 200 - 142 = 58.
                if (Value - Minimum > (Maximum - Minimum) / 2)
                {
                    thumbPosition = Math.Max(0, root.ActualWidth - thumbPosition);
                    fillRect.Margin = SpectrumThicknessHelper.FromLengths(root.ActualWidth / 2d, 0, thumbPosition, 0);
                }
                else
                {
                    // At or below the midpoint the fill runs from the thumb's right edge to the
                    // center: a thumb at x 42 with Width 16 gives left 58 and right 100. This uses
                    // the declared Width, and nothing changes without the template thumb.
                    if(thumb != null)
                    {
                        thumbPosition = Math.Min(root.ActualWidth, thumbPosition + thumb.Width);
                        fillRect.Margin = SpectrumThicknessHelper.FromLengths(thumbPosition, 0, root.ActualWidth / 2d, 0);
                    }
                }
            }
            else
            {
                double thumbPosition = GetThumbPosition();
                // Vertically, the fill runs from the thumb's bottom edge to the center when Value
                // is above the midpoint, and from the center to the thumb's top edge otherwise;
                // the margins are measured from the container's top and bottom.
                if (Value - Minimum > (Maximum - Minimum) / 2)
                {
                    if (thumb != null)
                    {
                        thumbPosition = Math.Min(root.ActualHeight, thumbPosition + thumb.Height);
                    }
                    fillRect.Margin = SpectrumThicknessHelper.FromLengths(0, thumbPosition, 0, root.ActualHeight / 2d);
                }
                else
                {
                    thumbPosition = Math.Max(0, root.ActualHeight - thumbPosition);
                    fillRect.Margin = SpectrumThicknessHelper.FromLengths(0, root.ActualHeight / 2d, 0, thumbPosition);
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Only keyboard focus shows the focus states on the control and both thumbs; pointer or
        /// programmatic focus leaves them unchanged. When the pointer is also over the control, the
        /// CustomFocused state is entered as well.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            if (FocusState == FocusState.Keyboard)
            {
                VisualStateManager.GoToState(this, "KeyboardFocused", true);
                if (thumb != null)
                {
                    VisualStateManager.GoToState(thumb, "KeyboardFocused", true);
                }

                if (customThumb != null)
                {
                    VisualStateManager.GoToState(customThumb, "KeyboardFocused", true);
                }

                IsKeyboardFocused = true;

                if (IsPointerOver)
                {
                    VisualStateManager.GoToState(this, "CustomFocused", true);
                }
            }
        }

        /// <summary>
        /// Clears the keyboard flag and puts the control and both thumbs into NotKeyboardFocused,
        /// whatever kind of focus was lost.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            IsKeyboardFocused = false;
            base.OnLostFocus(e);

            if (customThumb != null)
            {
                VisualStateManager.GoToState(customThumb, "NotKeyboardFocused", true);
            }

            if (thumb != null)
            {
                VisualStateManager.GoToState(thumb, "NotKeyboardFocused", true);
            }

            VisualStateManager.GoToState(this, "NotKeyboardFocused", true);
        }

        /// <summary>
        /// Caches the named template parts and wires them. The template must supply SliderContainer
        /// and both thumb parts, and FillRect when Variant is Filled, because these are
        /// dereferenced here without null checks.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            fillRect = GetTemplateChild("FillRect") as Rectangle;
            root = GetTemplateChild("SliderContainer") as Grid;
            topValue = GetTemplateChild("Value") as ContentPresenter;
            sideValue = GetTemplateChild("ValueSide") as ContentPresenter;
            textField = GetTemplateChild("ValueSideEditable") as SpectrumTextField;

            // Each application of the template adds a Loaded handler that runs InitFillOffset
            // again.
            Loaded += (sender, e) =>
            {
                InitFillOffset();
            };
            // The thumb is picked by the orientation in effect now; OnOrientationChanged repeats
            // this choice later.
            if (Orientation == Orientation.Vertical)
            {
                thumb = GetTemplateChild("VerticalThumb") as Thumb;
            }
            else
            {
                thumb = GetTemplateChild("HorizontalThumb") as Thumb;
            }
            customThumb = GetTemplateChild("Thumb") as Thumb;

            // A container resize moves the custom thumb, because its left offset is computed from
            // the container's ActualWidth.
            root.SizeChanged += OnRootSizeChanged;
            UpdateSliderVariant();

            if (Variant == SpectrumSliderVariant.Filled)
            {
                fillRect.Visibility = Visibility.Visible;
                InitFillOffset();
            }

            // An editable template wires the text field: the field reports its events to this
            // slider as formatter, and key presses reaching the slider go to OnTextFieldKeyDown
            // through the hiding KeyDown event.
            if (textField != null)
            {
                textField.Formatter = this;
                KeyDown += OnTextFieldKeyDown;
                textField.WillSelectAllWhenFocused = true;
            }

            // The same visibility rule as OnTickFrequencyChanged; that callback returns early
            // until both thumbs exist, so the rule has to be applied here once.
            if (TickFrequency != 0 && TickPlacement == TickPlacement.Inline)
            {
                thumb.Visibility = Visibility.Collapsed;
                customThumb.Visibility = Visibility.Visible;
            }
            else
            {
                thumb.Visibility = Visibility.Visible;
                customThumb.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Only the custom thumb is placed again; the center fill is not recomputed on resize.
        /// </summary>
        private void OnRootSizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetThumbPosition();
        }

        /// <summary>
        /// Restores the last committed text, or the current Value as text when nothing has been
        /// committed.
        /// </summary>
        private void RevertToPreviousValue()
        {
            textField.Text = TextValue ?? Value.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Enter commits and Escape reverts, and both are marked handled; Tab commits but stays
        /// unhandled so focus can still move on.
        /// </summary>
        private void OnTextFieldKeyDown(object sender, KeyRoutedEventArgs e)
        {
            bool handled = false;
            lastKeyPressed = e.Key;
            wasLastKeyPressHandled = (textField.SelectionLength > 0 ||
                    (textField.SelectionStart > 0 && e.Key == VirtualKey.Back) ||
                    (textField.SelectionStart < textField.Text.Length && e.Key == VirtualKey.Delete)
                ) ? false : true;

            var selectionStart = textField.SelectionStart;
            var selectionLength = textField.SelectionLength;

            // Collapses the selection and then selects the same range again, so the key acts on an
            // unchanged selection.
            textField.Select(0, 0);
            textField.Select(selectionStart, selectionLength);

            switch (e.Key)
            {
                case VirtualKey.Enter:
                    CommitEditBoxValue();
                    handled = true;
                    break;
                case VirtualKey.Escape:
                    RevertToPreviousValue();
                    handled = true;
                    break;
                case VirtualKey.Tab:
                    CommitEditBoxValue();
                    break;
                default:
                    break;
            }

            e.Handled = handled;
        }

        /// <summary>
        /// Copies TextValue into the text field, writing an empty string for null; does nothing
        /// before the template supplies the field.
        /// </summary>
        private void OnTextValueChanged()
        {
            if (textField == null)
            {
                return;
            }
            if (TextValue != null)
            {
                textField.Text = TextValue;
            }
            else
                textField.Text = string.Empty;
        }

        /// <summary>
        /// Stores the typed text as TextValue, which copies it back into the field, then sets Value
        /// only if double.TryParse accepts the text under the current culture. Otherwise Value is
        /// kept while TextValue holds the rejected text. A parsed value still passes through
        /// OnValueChanged, so with inline ticks of 10 an entry of 42.5 becomes 40.
        /// </summary>
        private void CommitEditBoxValue()
        {
            TextValue = textField.Text;

            if (double.TryParse(TextValue, out double parsedValue))
            {
                Value = parsedValue;
            }

            // Clears the selection after the commit.
            textField.Select(0, 0);
        }

        /// <summary>
        /// For a Center offset, first splits the track into two equal margins so fillRect has no
        /// extent, then reapplies the variant Style and lets UpdateFillRect replace the margins
        /// from the thumb position. The horizontal case halves the declared Width, the vertical
        /// case the container's ActualHeight.
        /// </summary>
        private void InitFillOffset()
        {
            if (FillOffset == SpectrumSliderFillOffset.Center && fillRect != null)
            {
                if (Orientation == Orientation.Horizontal)
                {
                    fillRect.Margin = SpectrumThicknessHelper.FromLengths(Width / 2, 0, Width / 2, 0);
                }
                else
                {
                    fillRect.Margin = SpectrumThicknessHelper.FromLengths(0, root.ActualHeight / 2, 0, root.ActualHeight / 2);
                }
            }

            UpdateSliderVariant();
            UpdateFillRect();
        }

        /// <summary>
        /// A method that returns the current X or Y position of the Thumb control based on Orientation
        /// </summary>
        /// <returns>The position expressed as a double value</returns>
        private double GetThumbPosition()
        {
            // Returns 0 until both root and the template thumb exist; UpdateFillRect then treats
            // the thumb as sitting at the left or top edge.
            if (root == null || thumb == null)
            {
                return 0;
            }

            // Forces a synchronous layout pass so the thumb reflects the newly set Value before
            // its position is read; this runs on every value change with a Center fill.
            UpdateLayout();
            thumb.UpdateLayout();

            // Maps the thumb's top-left corner into container coordinates; the X or Y of that
            // point is returned according to orientation.
            var transform = thumb.TransformToVisual(root);
            var location = transform.TransformPoint(new Windows.Foundation.Point(0, 0));

            if (Orientation == Orientation.Horizontal)
            {
                return location.X;
            }
            else
            {
                return location.Y;
            }
        }

        /// <summary>
        /// A method that makes slider run the 'pressed' animation
        /// </summary>
        public void StartAnimation()
        {
            // Puts whichever thumbs exist into Pressed, as a pointer press would, without touching
            // isPointerClicked or keyboard focus.
            if(thumb != null)
            {
                VisualStateManager.GoToState(thumb, "Pressed", true);
            }

            if(customThumb != null)
            {
                VisualStateManager.GoToState(customThumb, "Pressed", true);
            }
        }

        /// <summary>
        /// A method that makes slider run the 'normal' animation
        /// </summary>
        public void StopAnimation()
        {
            // Follows the release logic: both thumbs are needed and PointerOver or Normal is
            // picked from IsPointerOver, but isPointerClicked is not cleared and no event is
            // handled.
            if(thumb == null || customThumb == null)
            {
                return;
            }

            if (IsPointerOver)
            {
                VisualStateManager.GoToState(thumb, "PointerOver", true);
                VisualStateManager.GoToState(customThumb, "PointerOver", true);
            }
            else
            {
                VisualStateManager.GoToState(thumb, "Normal", true);
                VisualStateManager.GoToState(customThumb, "Normal", true);
            }
        }
        #endregion
    }
}
