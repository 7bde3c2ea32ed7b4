using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Adobe.SpectrumComponents.Controls;

/// <summary>
/// A divider draws a separator line between items. Size can be defined for the divider.
/// </summary> 
public sealed class SpectrumDivider : Grid
{
    /// <summary>
    /// Defaults to Large with a horizontal orientation; the callback only runs on later changes, so
    /// a divider left at both defaults gets its theme values when it is created.
    /// </summary>
    internal static readonly DependencyProperty SizeProperty =
    DependencyProperty.Register("Size", typeof(SpectrumDividerSize), typeof(SpectrumDivider), new PropertyMetadata(SpectrumDividerSize.Large, (d, e) => ((SpectrumDivider)d).OnSizePropertyChanged(e)));

    internal static readonly DependencyProperty OrientationProperty =
       DependencyProperty.Register("Orientation", typeof(Orientation), typeof(SpectrumDivider), new PropertyMetadata(Orientation.Horizontal, (d, e) => ((SpectrumDivider)d).OnOrientationPropertyChanged(e)));

    /// <summary>
    /// Constructor
    /// </summary>
    public SpectrumDivider()   
    {
        // These static events are never unsubscribed here, so the theme manager keeps a reference
        // to every divider created.
        SpectrumThemeManager.ScaleChanged += OnScaleChanged;
        SpectrumThemeManager.ThemeChanged += OnThemeChanged;
        // Run at creation, so a Background or Height that XAML or code sets afterwards is kept.
        Update();
    }
    
    private void OnThemeChanged(object sender, RoutedEventArgs e)
    {
       Update();
    }
    
    private void OnScaleChanged(object sender, RoutedEventArgs e)
    {
        Update();
    }

    /// <summary>
    /// Re-reads every value from the current resources each time, so theme and scale changes are
    /// picked up by calling this again.
    /// </summary>
    private void Update()
    {
        // Horizontal sets only Height and vertical sets only Width; the other dimension is left to
        // layout, and the value set for the previous orientation is cleared when it changes.
        if (this.Orientation == Orientation.Horizontal)
        {
            switch (this.Size)
            { 
                case SpectrumDividerSize.Large:
                {
                    // A resource that is not a Brush yields null and clears the background; the
                    // CornerRadius and double casts instead throw if the resource is missing or of
                    // another type.
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumDividerLargeStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.Brush;
                    this.CornerRadius = (CornerRadius)SpectrumResourceProvider.GetValue("SpectrumDividerLargeDimensionsBorderRadius");
                    this.Height = (double)SpectrumResourceProvider.GetValue("SpectrumDividerLargeDimensionsHeight");
                    break;
                }
            
                case SpectrumDividerSize.Medium:
                {
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumDividerMediumStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.Brush;
                    this.CornerRadius = (CornerRadius)SpectrumResourceProvider.GetValue("SpectrumDividerMediumDimensionsBorderRadius");
                    this.Height = (double)SpectrumResourceProvider.GetValue("SpectrumDividerMediumDimensionsHeight");
                    break;
                }
          
                case SpectrumDividerSize.Small:
                {
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumDividerSmallStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.Brush;
                    this.CornerRadius = (CornerRadius)SpectrumResourceProvider.GetValue("SpectrumDividerSmallDimensionsBorderRadius");
                    this.Height = (double)SpectrumResourceProvider.GetValue("SpectrumDividerSmallDimensionsHeight");
                    break;
                }
            }
        }
        else
        {
            // Same resource keys as the horizontal branch except the dimension key ends in Width
            // rather than Height.
            switch (this.Size)
            { 
                 case SpectrumDividerSize.Large:
                {
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumDividerLargeStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.Brush;
                    this.CornerRadius = (CornerRadius)SpectrumResourceProvider.GetValue("SpectrumDividerLargeDimensionsBorderRadius");
                    this.Width = (double)SpectrumResourceProvider.GetValue("SpectrumDividerLargeDimensionsWidth");
                    break;
                }
             
                case SpectrumDividerSize.Medium:
                {
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumDividerMediumStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.Brush;
                    this.CornerRadius = (CornerRadius)SpectrumResourceProvider.GetValue("SpectrumDividerMediumDimensionsBorderRadius");
                    this.Width = (double)SpectrumResourceProvider.GetValue("SpectrumDividerMediumDimensionsWidth");
                    break;
                }
              
                case SpectrumDividerSize.Small:
                {
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumDividerSmallStatesDefaultBackgroundColor") as Microsoft.UI.Xaml.Media.Brush;
                    this.CornerRadius = (CornerRadius)SpectrumResourceProvider.GetValue("SpectrumDividerSmallDimensionsBorderRadius");
                    this.Width = (double)SpectrumResourceProvider.GetValue("SpectrumDividerSmallDimensionsWidth");
                    break;
                }
            }
        }      
    }

    private void OnSizePropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        // Enum values arrive boxed, so this compares references rather than values; it does not
        // filter out equal sizes.
        if (e.OldValue != e.NewValue)
        {
            Update();    
        }   
    }

    private void OnOrientationPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        if (e.OldValue != e.NewValue)
        {
            ClearValue((Orientation)e.OldValue == Orientation.Horizontal ? HeightProperty : WidthProperty);
            Update();   
        }   
    }

    /// <summary>
    /// Gets or sets the orientation property of Divider
    /// </summary>
    public Orientation Orientation 
    {
        get
        { 
            return (Orientation)GetValue(OrientationProperty); 
        }
        set
        { 
            SetValue(OrientationProperty, value); 
        }
    }

    /// <summary>
    /// Gets or sets the size of the SpectrumDivider.
    /// </summary>
    public SpectrumDividerSize Size
    {
        get
        { 
            return (SpectrumDividerSize)GetValue(SizeProperty); 
        }
        set
        { 
            SetValue(SizeProperty, value); 
        }
    }
}
