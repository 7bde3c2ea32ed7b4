using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui;

/// <summary>
///     Renders an illustration above a heading with a description under it. The illustration image should be an icon
///     only and flow nicely with the format it is expected to be used in. Positioning will be left to the user of this
///     control.
/// </summary>
public sealed partial class IllustratedMessage : Microsoft.UI.Xaml.Controls.UserControl
{
    /// <summary>
    /// These properties have no default metadata, so Illustration, Heading and Description start as
    /// null.
    /// </summary>
    public static readonly DependencyProperty IllustrationProperty =
        DependencyProperty.Register(nameof(Illustration), typeof(ImageSource), typeof(IllustratedMessage), null);

    public static readonly DependencyProperty HeadingProperty =
        DependencyProperty.Register(nameof(Heading), typeof(string), typeof(IllustratedMessage), null);

    public static readonly DependencyProperty DescriptionProperty =
        DependencyProperty.Register(nameof(Description), typeof(string), typeof(IllustratedMessage), null);

    /// <summary>
    /// With null metadata this Thickness property defaults to zero on every side, so the image has
    /// no margin unless one is set.
    /// </summary>
    public static readonly DependencyProperty IllustrationMarginProperty = DependencyProperty.Register(
        nameof(IllustrationMargin),
        typeof(Thickness),
        typeof(IllustratedMessage),
        null);

    /// <summary>
    /// The bindings in the markup are one-time, so later changes to these properties do not update
    /// the display; only the text colour follows theme changes.
    /// </summary>
    public IllustratedMessage()
    {
        InitializeComponent();
    }

    public ImageSource Illustration
    {
        get => (ImageSource)GetValue(IllustrationProperty);
        set => SetValue(IllustrationProperty, value);
    }

    public string Heading
    {
        get => (string)GetValue(HeadingProperty);
        set => SetValue(HeadingProperty, value);
    }

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public Thickness IllustrationMargin
    {
        get => (Thickness)GetValue(IllustrationMarginProperty);
        set => SetValue(IllustrationMarginProperty, value);
    }
}
