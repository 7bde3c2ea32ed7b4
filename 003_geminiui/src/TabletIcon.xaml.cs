/*
 * Sizes a pen-and-tablet icon from the given dimensions and, when it is selected, colours its
 * outline from a shared theme resource. The constructor stores the size, works out the pen body
 * height, and then binds one theme brush onto the first three children of _container.
 */
using WinUIExtensions;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Data;

namespace gemini_ui;

public sealed partial class TabletIcon : UserControl
{
    private double FormatHeight { get; }
    private double FormatWidth { get; }
    private double PenBodyHeight { get; }
    private const double kPenTipHeight = 10;
    private const double kDefaultPenTipHeight = 36;
    public TabletIcon(Size dimensions, bool isSelected)
    {
        // Must run first, because _container only exists after the XAML loads.
        this.InitializeComponent();
        this.FormatHeight = dimensions.Height;
        this.FormatWidth = dimensions.Width;
        // The body height is the height minus the tip, but never less than kDefaultPenTipHeight: a
        // height of 40 gives 30, which is raised to 36, while a height of 60 gives 50.
        if (dimensions.Height - kPenTipHeight < kDefaultPenTipHeight) PenBodyHeight = kDefaultPenTipHeight;
        else PenBodyHeight = dimensions.Height - kPenTipHeight;
        if (isSelected)
        {
            // A single Binding is reused for all three children. Children 0 and 2 must be Border
            // and child 1 an Ellipse, or the cast gives null and SetBinding throws.
            var brushBinding = new Binding
            {
                Path = new PropertyPath("SpectrumStaticBlue600Brush"),
                Source = Application.Current.Resources["ThemeManager"],
            };
            (_container.Children[0] as Border).SetBinding(Border.BorderBrushProperty, brushBinding);
            (_container.Children[1] as Ellipse).SetBinding(Shape.StrokeProperty, brushBinding);
            (_container.Children[2] as Border).SetBinding(Border.BorderBrushProperty, brushBinding);
        }
        
    }
}
