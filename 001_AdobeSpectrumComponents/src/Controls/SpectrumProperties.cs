/*
 * Declares attached dependency properties that carry per-state brushes (disabled, hover, pressed,
 * focus, selected), border and corner sizes, icon sizes, text trimming and wrapping, and alternate
 * styles, and lets any DependencyObject hold them. Each one is a static XProperty field registered
 * in a field initializer, plus a static GetX/SetX pair that casts the stored object to the
 * declared type. The registrations run in declaration order the first time the class is touched,
 * which XamlUserType.RunInitializer can force. XamlMember treats each one as attachable because
 * GetX is public, static and takes one parameter, and as a dependency property because it finds
 * the XProperty field.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Attached properties through which the Spectrum styles take a control's per-state brushes,
    /// sizes and styles; the templates bind to them.
    /// </summary>
    public sealed class SpectrumProperties : DependencyObject
    {
        /// <summary>
        /// The registered name must equal both the GetX/SetX suffix and the field name without
        /// "Property", because XamlMember builds its lookups as "Get" + name and name + "Property".
        /// A default of null means an unset element reads as having no brush.
        /// </summary>
        public static readonly DependencyProperty BackgroundDisabledProperty =
            DependencyProperty.RegisterAttached("BackgroundDisabled", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        /// <summary>
        /// When the value is unset, GetValue returns the null default, and casting null to
        /// SolidColorBrush yields null rather than throwing.
        /// </summary>
        public static SolidColorBrush GetBackgroundDisabled(DependencyObject obj) => (SolidColorBrush)obj.GetValue(BackgroundDisabledProperty);
        /// <summary>
        /// The parameter is DependencyObject, so XamlMember's TargetType for this property is
        /// DependencyObject, and any element can hold the value, not only controls.
        /// </summary>
        public static void SetBackgroundDisabled(DependencyObject obj, SolidColorBrush value) => obj.SetValue(BackgroundDisabledProperty, value);

        /// <summary>
        /// Hover and pressed brushes follow the same pattern as the disabled one: typed
        /// SolidColorBrush with a null default, so a gradient or other brush type does not fit the
        /// getter's cast.
        /// </summary>
        public static readonly DependencyProperty BackgroundHoverProperty =
            DependencyProperty.RegisterAttached("BackgroundHover", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetBackgroundHover(DependencyObject obj) => (SolidColorBrush)obj.GetValue(BackgroundHoverProperty);
        public static void SetBackgroundHover(DependencyObject obj, SolidColorBrush value) => obj.SetValue(BackgroundHoverProperty, value);

        public static readonly DependencyProperty BackgroundPressedProperty =
            DependencyProperty.RegisterAttached("BackgroundPressed", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetBackgroundPressed(DependencyObject obj) => (SolidColorBrush)obj.GetValue(BackgroundPressedProperty);
        public static void SetBackgroundPressed(DependencyObject obj, SolidColorBrush value) => obj.SetValue(BackgroundPressedProperty, value);

        /// <summary>
        /// The border brushes per state mirror the background set: disabled, focus, hover and
        /// pressed.
        /// </summary>
        public static readonly DependencyProperty BorderDisabledProperty =
            DependencyProperty.RegisterAttached("BorderDisabled", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetBorderDisabled(DependencyObject obj) => (SolidColorBrush)obj.GetValue(BorderDisabledProperty);
        public static void SetBorderDisabled(DependencyObject obj, SolidColorBrush value) => obj.SetValue(BorderDisabledProperty, value);

        public static readonly DependencyProperty BorderFocusProperty =
            DependencyProperty.RegisterAttached("BorderFocus", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetBorderFocus(DependencyObject obj) => (SolidColorBrush)obj.GetValue(BorderFocusProperty);
        public static void SetBorderFocus(DependencyObject obj, SolidColorBrush value) => obj.SetValue(BorderFocusProperty, value);

        public static readonly DependencyProperty BorderHoverProperty =
            DependencyProperty.RegisterAttached("BorderHover", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetBorderHover(DependencyObject obj) => (SolidColorBrush)obj.GetValue(BorderHoverProperty);
        public static void SetBorderHover(DependencyObject obj, SolidColorBrush value) => obj.SetValue(BorderHoverProperty, value);

        /// <summary>
        /// Thickness is a value type, and default(Thickness) is 0 on all four sides; the boxed
        /// default is a Thickness, so the unboxing cast in the getter matches.
        /// </summary>
        public static readonly DependencyProperty BorderPaddingProperty =
            DependencyProperty.RegisterAttached("BorderPadding", typeof(Thickness), typeof(SpectrumProperties), new PropertyMetadata(default(Thickness)));
        /// <summary>
        /// Because the cast unboxes a value type, an unset element reads as 0,0,0,0 and never as
        /// null.
        /// </summary>
        public static Thickness GetBorderPadding(DependencyObject obj) => (Thickness)obj.GetValue(BorderPaddingProperty);
        public static void SetBorderPadding(DependencyObject obj, Thickness value) => obj.SetValue(BorderPaddingProperty, value);

        public static readonly DependencyProperty BorderPressedProperty =
            DependencyProperty.RegisterAttached("BorderPressed", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetBorderPressed(DependencyObject obj) => (SolidColorBrush)obj.GetValue(BorderPressedProperty);
        public static void SetBorderPressed(DependencyObject obj, SolidColorBrush value) => obj.SetValue(BorderPressedProperty, value);

        /// <summary>
        /// This is a separate property from Control.BorderThickness. It is registered on
        /// SpectrumProperties, so the XAML writes it as SpectrumProperties.BorderThickness, and
        /// setting it leaves the control's own BorderThickness unchanged.
        /// </summary>
        public static readonly DependencyProperty BorderThicknessProperty =
            DependencyProperty.RegisterAttached("BorderThickness", typeof(Thickness), typeof(SpectrumProperties), new PropertyMetadata(default(Thickness)));
        public static Thickness GetBorderThickness(DependencyObject obj) => (Thickness)obj.GetValue(BorderThicknessProperty);
        public static void SetBorderThickness(DependencyObject obj, Thickness value) => obj.SetValue(BorderThicknessProperty, value);

        /// <summary>
        /// default(CornerRadius) has all four radii at 0, so an element without a value reads as
        /// square corners.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.RegisterAttached("CornerRadius", typeof(CornerRadius), typeof(SpectrumProperties), new PropertyMetadata(default(CornerRadius)));
        public static CornerRadius GetCornerRadius(DependencyObject obj) => (CornerRadius)obj.GetValue(CornerRadiusProperty);
        public static void SetCornerRadius(DependencyObject obj, CornerRadius value) => obj.SetValue(CornerRadiusProperty, value);

        /// <summary>
        /// Holds a whole Style rather than a brush; the null default means no error style is set.
        /// </summary>
        public static readonly DependencyProperty ErrorStyleProperty =
            DependencyProperty.RegisterAttached("ErrorStyle", typeof(Style), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static Style GetErrorStyle(DependencyObject obj) => (Style)obj.GetValue(ErrorStyleProperty);
        public static void SetErrorStyle(DependencyObject obj, Style value) => obj.SetValue(ErrorStyleProperty, value);

        /// <summary>
        /// The foreground brushes per state, with the same SolidColorBrush type and null default as
        /// the background and border sets.
        /// </summary>
        public static readonly DependencyProperty ForegroundDisabledProperty =
            DependencyProperty.RegisterAttached("ForegroundDisabled", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetForegroundDisabled(DependencyObject obj) => (SolidColorBrush)obj.GetValue(ForegroundDisabledProperty);
        public static void SetForegroundDisabled(DependencyObject obj, SolidColorBrush value) => obj.SetValue(ForegroundDisabledProperty, value);

        public static readonly DependencyProperty ForegroundFocusProperty =
            DependencyProperty.RegisterAttached("ForegroundFocus", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetForegroundFocus(DependencyObject obj) => (SolidColorBrush)obj.GetValue(ForegroundFocusProperty);
        public static void SetForegroundFocus(DependencyObject obj, SolidColorBrush value) => obj.SetValue(ForegroundFocusProperty, value);

        public static readonly DependencyProperty ForegroundHoverProperty =
            DependencyProperty.RegisterAttached("ForegroundHover", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetForegroundHover(DependencyObject obj) => (SolidColorBrush)obj.GetValue(ForegroundHoverProperty);
        public static void SetForegroundHover(DependencyObject obj, SolidColorBrush value) => obj.SetValue(ForegroundHoverProperty, value);

        public static readonly DependencyProperty ForegroundPressedProperty =
            DependencyProperty.RegisterAttached("ForegroundPressed", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetForegroundPressed(DependencyObject obj) => (SolidColorBrush)obj.GetValue(ForegroundPressedProperty);
        public static void SetForegroundPressed(DependencyObject obj, SolidColorBrush value) => obj.SetValue(ForegroundPressedProperty, value);

        /// <summary>
        /// Icon brushes cover disabled, focus, hover and pressed, plus IconForeground, which has no
        /// state suffix.
        /// </summary>
        public static readonly DependencyProperty IconDisabledProperty =
            DependencyProperty.RegisterAttached("IconDisabled", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetIconDisabled(DependencyObject obj) => (SolidColorBrush)obj.GetValue(IconDisabledProperty);
        public static void SetIconDisabled(DependencyObject obj, SolidColorBrush value) => obj.SetValue(IconDisabledProperty, value);

        public static readonly DependencyProperty IconFocusProperty =
            DependencyProperty.RegisterAttached("IconFocus", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetIconFocus(DependencyObject obj) => (SolidColorBrush)obj.GetValue(IconFocusProperty);
        public static void SetIconFocus(DependencyObject obj, SolidColorBrush value) => obj.SetValue(IconFocusProperty, value);

        /// <summary>
        /// The getter returns null for an element where IconForeground is unset, as it does for
        /// every other brush here.
        /// </summary>
        public static readonly DependencyProperty IconForegroundProperty =
            DependencyProperty.RegisterAttached("IconForeground", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetIconForeground(DependencyObject obj) => (SolidColorBrush)obj.GetValue(IconForegroundProperty);
        public static void SetIconForeground(DependencyObject obj, SolidColorBrush value) => obj.SetValue(IconForegroundProperty, value);

        /// <summary>
        /// The default 0d is a double literal. A plain 0 would box an int, and the (double)
        /// unboxing cast in GetIconHeight would then throw InvalidCastException, because unboxing
        /// needs the exact type.
        /// </summary>
        public static readonly DependencyProperty IconHeightProperty =
            DependencyProperty.RegisterAttached("IconHeight", typeof(double), typeof(SpectrumProperties), new PropertyMetadata(0d));
        /// <summary>
        /// Reads 0.0 on an element where the value was never set.
        /// </summary>
        public static double GetIconHeight(DependencyObject obj) => (double)obj.GetValue(IconHeightProperty);
        public static void SetIconHeight(DependencyObject obj, double value) => obj.SetValue(IconHeightProperty, value);

        public static readonly DependencyProperty IconHoverProperty =
            DependencyProperty.RegisterAttached("IconHover", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetIconHover(DependencyObject obj) => (SolidColorBrush)obj.GetValue(IconHoverProperty);
        public static void SetIconHover(DependencyObject obj, SolidColorBrush value) => obj.SetValue(IconHoverProperty, value);

        public static readonly DependencyProperty IconPressedProperty =
            DependencyProperty.RegisterAttached("IconPressed", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetIconPressed(DependencyObject obj) => (SolidColorBrush)obj.GetValue(IconPressedProperty);
        public static void SetIconPressed(DependencyObject obj, SolidColorBrush value) => obj.SetValue(IconPressedProperty, value);

        /// <summary>
        /// Uses the same double-typed 0d default as IconHeight, so the getter's unboxing cast
        /// matches.
        /// </summary>
        public static readonly DependencyProperty IconWidthProperty =
            DependencyProperty.RegisterAttached("IconWidth", typeof(double), typeof(SpectrumProperties), new PropertyMetadata(0d));
        public static double GetIconWidth(DependencyObject obj) => (double)obj.GetValue(IconWidthProperty);
        public static void SetIconWidth(DependencyObject obj, double value) => obj.SetValue(IconWidthProperty, value);

        /// <summary>
        /// The registered name is spelled "KeyBoardFocused…", and the XAML must match it exactly,
        /// because GetMethod("Get" + name) and the type tables compare case-sensitively.
        /// </summary>
        public static readonly DependencyProperty KeyBoardFocusedBorderThicknessProperty =
            DependencyProperty.RegisterAttached("KeyBoardFocusedBorderThickness", typeof(Thickness), typeof(SpectrumProperties), new PropertyMetadata(default(Thickness)));
        /// <summary>
        /// The Thickness default makes an unset element read as zero on every side, like
        /// BorderThickness.
        /// </summary>
        public static Thickness GetKeyBoardFocusedBorderThickness(DependencyObject obj) => (Thickness)obj.GetValue(KeyBoardFocusedBorderThicknessProperty);
        public static void SetKeyBoardFocusedBorderThickness(DependencyObject obj, Thickness value) => obj.SetValue(KeyBoardFocusedBorderThicknessProperty, value);

        /// <summary>
        /// Like ErrorStyle, this holds a Style with a null default.
        /// </summary>
        public static readonly DependencyProperty QuietStyleProperty =
            DependencyProperty.RegisterAttached("QuietStyle", typeof(Style), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static Style GetQuietStyle(DependencyObject obj) => (Style)obj.GetValue(QuietStyleProperty);
        public static void SetQuietStyle(DependencyObject obj, Style value) => obj.SetValue(QuietStyleProperty, value);

        /// <summary>
        /// The selected-state brushes are split into border (rest, hover, pressed), foreground and
        /// icon (focus, rest, hover, pressed); all are typed SolidColorBrush with a null default.
        /// </summary>
        public static readonly DependencyProperty SelectedBorderProperty =
            DependencyProperty.RegisterAttached("SelectedBorder", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetSelectedBorder(DependencyObject obj) => (SolidColorBrush)obj.GetValue(SelectedBorderProperty);
        public static void SetSelectedBorder(DependencyObject obj, SolidColorBrush value) => obj.SetValue(SelectedBorderProperty, value);

        public static readonly DependencyProperty SelectedBorderHoverProperty =
            DependencyProperty.RegisterAttached("SelectedBorderHover", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetSelectedBorderHover(DependencyObject obj) => (SolidColorBrush)obj.GetValue(SelectedBorderHoverProperty);
        public static void SetSelectedBorderHover(DependencyObject obj, SolidColorBrush value) => obj.SetValue(SelectedBorderHoverProperty, value);

        public static readonly DependencyProperty SelectedBorderPressedProperty =
            DependencyProperty.RegisterAttached("SelectedBorderPressed", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetSelectedBorderPressed(DependencyObject obj) => (SolidColorBrush)obj.GetValue(SelectedBorderPressedProperty);
        public static void SetSelectedBorderPressed(DependencyObject obj, SolidColorBrush value) => obj.SetValue(SelectedBorderPressedProperty, value);

        /// <summary>
        /// SelectedForeground has no hover or pressed variants, unlike the selected border and icon
        /// brushes.
        /// </summary>
        public static readonly DependencyProperty SelectedForegroundProperty =
            DependencyProperty.RegisterAttached("SelectedForeground", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetSelectedForeground(DependencyObject obj) => (SolidColorBrush)obj.GetValue(SelectedForegroundProperty);
        public static void SetSelectedForeground(DependencyObject obj, SolidColorBrush value) => obj.SetValue(SelectedForegroundProperty, value);

        /// <summary>
        /// The selected icon brushes parallel the unselected Icon* set, but have no disabled entry.
        /// </summary>
        public static readonly DependencyProperty SelectedIconFocusProperty =
            DependencyProperty.RegisterAttached("SelectedIconFocus", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetSelectedIconFocus(DependencyObject obj) => (SolidColorBrush)obj.GetValue(SelectedIconFocusProperty);
        public static void SetSelectedIconFocus(DependencyObject obj, SolidColorBrush value) => obj.SetValue(SelectedIconFocusProperty, value);

        public static readonly DependencyProperty SelectedIconForegroundProperty =
            DependencyProperty.RegisterAttached("SelectedIconForeground", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetSelectedIconForeground(DependencyObject obj) => (SolidColorBrush)obj.GetValue(SelectedIconForegroundProperty);
        public static void SetSelectedIconForeground(DependencyObject obj, SolidColorBrush value) => obj.SetValue(SelectedIconForegroundProperty, value);

        public static readonly DependencyProperty SelectedIconHoverProperty =
            DependencyProperty.RegisterAttached("SelectedIconHover", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetSelectedIconHover(DependencyObject obj) => (SolidColorBrush)obj.GetValue(SelectedIconHoverProperty);
        public static void SetSelectedIconHover(DependencyObject obj, SolidColorBrush value) => obj.SetValue(SelectedIconHoverProperty, value);

        public static readonly DependencyProperty SelectedIconPressedProperty =
            DependencyProperty.RegisterAttached("SelectedIconPressed", typeof(SolidColorBrush), typeof(SpectrumProperties), new PropertyMetadata(null));
        public static SolidColorBrush GetSelectedIconPressed(DependencyObject obj) => (SolidColorBrush)obj.GetValue(SelectedIconPressedProperty);
        public static void SetSelectedIconPressed(DependencyObject obj, SolidColorBrush value) => obj.SetValue(SelectedIconPressedProperty, value);

        /// <summary>
        /// The default is boxed as the TextTrimming enum itself, so the (TextTrimming) unboxing
        /// cast in the getter matches; a boxed int would not.
        /// </summary>
        public static readonly DependencyProperty TextTrimmingProperty =
            DependencyProperty.RegisterAttached("TextTrimming", typeof(TextTrimming), typeof(SpectrumProperties), new PropertyMetadata(TextTrimming.None));
        /// <summary>
        /// Reads TextTrimming.None on an element where the value was never set.
        /// </summary>
        public static TextTrimming GetTextTrimming(DependencyObject obj) => (TextTrimming)obj.GetValue(TextTrimmingProperty);
        public static void SetTextTrimming(DependencyObject obj, TextTrimming value) => obj.SetValue(TextTrimmingProperty, value);

        /// <summary>
        /// The default is TextWrapping.NoWrap, boxed as the enum type for the same unboxing reason
        /// as TextTrimming.
        /// </summary>
        public static readonly DependencyProperty TextWrappingProperty =
            DependencyProperty.RegisterAttached("TextWrapping", typeof(TextWrapping), typeof(SpectrumProperties), new PropertyMetadata(TextWrapping.NoWrap));
        public static TextWrapping GetTextWrapping(DependencyObject obj) => (TextWrapping)obj.GetValue(TextWrappingProperty);
        /// <summary>
        /// SetValue stores the boxed enum, and GetTextWrapping unboxes it with an exact-type cast.
        /// </summary>
        public static void SetTextWrapping(DependencyObject obj, TextWrapping value) => obj.SetValue(TextWrappingProperty, value);
    }
}
