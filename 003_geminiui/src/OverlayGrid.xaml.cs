/*
 * Places the supplied element in _backgroundGrid and gives _grid a 40%-opaque black brush, sizing
 * _grid to XamlUtils page dimensions once loaded.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui;

public sealed partial class OverlayGrid : Grid
{
    public OverlayGrid(FrameworkElement element)
    {
        InitializeComponent();
        _backgroundGrid.Children.Add(element);
        _grid.Background = new SolidColorBrush(Microsoft.UI.Colors.Black)
        {
            Opacity = 0.4
        };
        Loaded += OverlayGrid_Loaded;
    }

    private void OverlayGrid_Loaded(object sender, RoutedEventArgs e)
    {
        // The page size is read when Loaded fires, not during construction.
        _grid.Height = XamlUtils.PageHeight;
        _grid.Width = XamlUtils.PageWidth;
    }
}
