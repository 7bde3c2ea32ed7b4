/*
 * Keeps a button's look in step with the Spectrum theme and with input: the theme and scale events
 * and the IsQuiet and State callbacks swap the whole Style through UpdateStyle, while focus,
 * pointer and enabled changes pick a visual state in SetVisualState. Input and theme handlers are
 * attached on Loaded and detached on Unloaded, so they only run while the control is in the tree.
 * The two template TextBlocks are looked up in OnApplyTemplate, and the placeholder methods toggle
 * between them afterwards.
 */
using System;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace Adobe.SpectrumComponents.Controls;

/// <summary>
/// A SpectrumDropdownButton is a button that shows its content or a placeholder text.
/// </summary>
[TemplatePart(Name = PartContent, Type = typeof(TextBlock))]
[TemplatePart(Name = PartPlaceholderContent, Type = typeof(TextBlock))]
public sealed class SpectrumDropdownButton : Button
{
    /// <summary>
    /// Changing IsQuiet or State reruns UpdateStyle; since a callback fires only on a real change,
    /// the style from DefaultStyleKey stays until one of these or a theme or scale event arrives.
    /// </summary>
    internal static readonly DependencyProperty IsQuietProperty =
        DependencyProperty.Register("IsQuiet", typeof(bool), typeof(SpectrumDropdownButton), new PropertyMetadata(false, (d, e) => ((SpectrumDropdownButton)d).UpdateStyle()));

    internal static readonly DependencyProperty StateProperty =
        DependencyProperty.Register("State", typeof(SpectrumDropdownState), typeof(SpectrumDropdownButton), new PropertyMetadata(SpectrumDropdownState.Default, (d, e) => ((SpectrumDropdownButton)d).UpdateStyle()));

    internal static readonly DependencyProperty PlaceholderTextProperty =
        DependencyProperty.Register("PlaceholderText", typeof(string), typeof(SpectrumDropdownButton), new PropertyMetadata(string.Empty));

    /// <summary>
    /// With no metadata the default is null, the same as ImageSource's explicit null.
    /// </summary>
    internal static readonly DependencyProperty IconSourceProperty =
        DependencyProperty.Register("IconSource", typeof(Uri), typeof(SpectrumDropdownButton), null);

    internal static readonly DependencyProperty ImageSourceProperty =
        DependencyProperty.Register("ImageSource", typeof(Uri), typeof(SpectrumDropdownButton), new PropertyMetadata(null));

    private const string PartContent = "Content";

    /// <summary>
    /// Set only when focus arrives by keyboard and cleared on any focus loss; SetVisualState reads
    /// it to prefer the Focused state over pointer hover.
    /// </summary>
    private bool isKeyBoardFocused;
    private TextBlock? content;

    private const string PartPlaceholderContent = "PlaceholderContent";

    private TextBlock? placeHolderContent;

    /// <summary>
    /// Initializes a new instance of the  <see cref="SpectrumDropdownButton"/>  class.
    /// </summary>
    public SpectrumDropdownButton()
    {
        // Picks the default template and style for this type until UpdateStyle assigns a themed
        // Style.
        DefaultStyleKey = typeof(SpectrumDropdownButton);
        Loaded += SpectrumDropdownButtonLoaded;
        Unloaded += SpectrumDropdownButtonUnloaded;
    }
 
    /// <summary>
    /// Both theme and scale changes go to the same handler, since either one can change the
    /// resource values the styles come from.
    /// </summary>
    private void SpectrumDropdownButtonLoaded(object sender, RoutedEventArgs e)
    {
        SpectrumThemeManager.ThemeChanged += OnThemeChanged;
        SpectrumThemeManager.ScaleChanged += OnThemeChanged;
        GotFocus += OnGotFocus;
        LostFocus += OnLostFocus;
        PointerEntered += OnPointerEntered;
        PointerExited += OnPointerExited;
        IsEnabledChanged += OnEnabledChanged;
    }

    /// <summary>
    /// Mirrors every subscription made on Loaded, so the theme manager's events stop reaching a
    /// control that has left the tree.
    /// </summary>
    private void SpectrumDropdownButtonUnloaded(object sender, RoutedEventArgs e)
    {
        SpectrumThemeManager.ThemeChanged -= OnThemeChanged;
        SpectrumThemeManager.ScaleChanged -= OnThemeChanged;
        GotFocus -= OnGotFocus;
        LostFocus -= OnLostFocus;
        PointerEntered -= OnPointerEntered;
        PointerExited -= OnPointerExited;
        IsEnabledChanged -= OnEnabledChanged;
    }

    /// <summary>
    /// Shows the text for the PlaceHolderText property.
    /// </summary>
    public void ShowPlaceHolderText()
    {
        // Before OnApplyTemplate, or if either part is missing or not a TextBlock, both fields are
        // null and this call does nothing.
        if (this.content != null && this.placeHolderContent != null)
        {
            this.placeHolderContent.Visibility = Visibility.Visible;
            this.content.Visibility = Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Hides the text for the PlaceHolderText property.
    /// </summary>
    public void HidePlaceHolderText()
    {
        if (this.content != null && this.placeHolderContent != null)
        {
            this.placeHolderContent.Visibility = Visibility.Collapsed;
            this.content.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// The method gets called when the control template is applied.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // A part that is absent or of another type yields null through "as", which the placeholder
        // methods check for.
        this.content = this.GetTemplateChild(PartContent) as TextBlock;
        this.placeHolderContent = this.GetTemplateChild(PartPlaceholderContent) as TextBlock;
    }

    private void OnPointerExited(object sender, PointerRoutedEventArgs e)
    {
        SetVisualState();
    }

    private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
    {
        SetVisualState();
    }

    private void OnLostFocus(object sender, RoutedEventArgs e)
    {
        this.isKeyBoardFocused = false;
        SetVisualState();
    }

    private void OnEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        SetVisualState();    
    }

    /// <summary>
    /// Priority is Disabled, then keyboard focus, then pointer hover, then Normal; each branch
    /// returns so only one outcome applies. Example: an enabled button that has keyboard focus and
    /// is hovered goes to Normal plus Focused, not PointerOver.
    /// </summary>
    private void SetVisualState()
    {
        if (!this.IsEnabled)
        {
            // Only this one state name is set here, so the state from the focus branches stays as
            // it was.
            VisualStateManager.GoToState(this, "Disabled", false);
            return;
        }

        if (isKeyBoardFocused)
        {
            VisualStateManager.GoToState(this, "Normal", false);
            VisualStateManager.GoToState(this, "Focused", false);
            return;
        }

        if (this.IsPointerOver)
        {
            // Unfocused goes first so a hovered button drops any focus look before PointerOver is
            // applied.
            VisualStateManager.GoToState(this, "Unfocused", true);
            VisualStateManager.GoToState(this, "PointerOver", false);
            return;
        }

        VisualStateManager.GoToState(this, "Unfocused", true);
        VisualStateManager.GoToState(this, "Normal", false);
    }

    private void OnGotFocus(object sender, RoutedEventArgs e)
    {
        // Pointer or programmatic focus leaves the flag false, so such focus is drawn as hover or
        // Normal.
        if (this.FocusState == FocusState.Keyboard)
        {
            this.isKeyBoardFocused = true;
        }
    }

    private void OnThemeChanged(object sender, RoutedEventArgs e)
    {
        this.UpdateStyle();
    }

    /// <summary>
    /// Gets or sets the URI of the IconSource.
    /// </summary>
    public Uri IconSource
    {
        get
        {
            return (Uri)this.GetValue(IconSourceProperty);
        }

        set
        {
            this.SetValue(IconSourceProperty, value);
        }
    }

    /// <summary>
    /// Gets or sets the URI of the ImageSource.
    /// </summary>
    public Uri? ImageSource
    {
        get
        {
            return (Uri)this.GetValue(ImageSourceProperty);
        }

        set
        {
            this.SetValue(ImageSourceProperty, value);
        }
    }

    /// <summary>
    /// Gets or sets the state of the SpectrumDropdownButton
    /// </summary>
    public SpectrumDropdownState State
    {
        get
        {
            return (SpectrumDropdownState)this.GetValue(StateProperty);
        }

        set
        {
            this.SetValue(StateProperty, value);
        }
    }

    /// <summary>
    /// Gets or sets the place holder text for SpectrumDropdownButton.
    /// </summary>
    public string PlaceholderText
    {
        get
        {
            return (string)this.GetValue(PlaceholderTextProperty);
        }

        set
        {
            this.SetValue(PlaceholderTextProperty, value);
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the SpectrumDropdownButton uses the quiet style.
    /// </summary>
    public bool IsQuiet
    {
        get
        {
            return (bool)this.GetValue(IsQuietProperty);
        }

        set
        {
            this.SetValue(IsQuietProperty, value);
        }
    }

    /// <summary>
    /// Chooses one of four theme styles from two inputs. Example: IsQuiet true with State Error
    /// gives QuietErrorDropdownButtonStyle; IsQuiet false with State Default gives
    /// StandardDropdownButtonStyle. A resource that is not a Style becomes null through "as" and is
    /// assigned as null.
    /// </summary>
    private void UpdateStyle()
    {
        if (this.IsQuiet)
        {
            this.Style = this.State == SpectrumDropdownState.Error ? SpectrumResourceProvider.GetValue(ThemeProperties.QuietErrorDropdownButtonStyle) as Style : SpectrumResourceProvider.GetValue(ThemeProperties.QuietDropdownButtonStyle) as Style;
        }
        else
        {
            this.Style = this.State == SpectrumDropdownState.Error ? SpectrumResourceProvider.GetValue(ThemeProperties.StandardErrorDropdownButtonStyle) as Style : SpectrumResourceProvider.GetValue(ThemeProperties.StandardDropdownButtonStyle) as Style;
        }
    }
}
