/*
 * Shows a row of small page-indicator dots inside _dotsStacks. ResetWithDotCount decides how many
 * dots to draw and passes that count to ResetDots. ResetDots builds one PaginationDots per dot,
 * adds each Ellipse to _dotsStacks, and rebinds the last dot's fill to a darker brush. Fill
 * colours come from bindings to the ThemeManager object in the application resources, so they
 * follow its SpectrumGray500Brush and SpectrumGray800Brush properties.
 */
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI;

namespace gemini_ui.layers
{
    public sealed partial class PaginationDotStack : StackPanel
    {
        public PaginationDotStack()
        {
            this.InitializeComponent();
        }
        public void ResetWithDotCount(int dotCount)
        {
            // Zero collapses this whole panel, not just _dotsStacks, and builds no dots.
            if(dotCount == 0)
            {
                Visibility = Visibility.Collapsed;
            }
            else if(dotCount >= 2 && dotCount < 6)
            {
                _dotsStacks.Visibility = Visibility.Visible;

                ResetDots(dotCount);
            }
            else
            {
                // Here five dots are drawn and the first two are shrunk: for 9 pages the dots are
                // sized 2, 4, 6, 6, 6, and the last one is dark.
                _dotsStacks.Visibility = Visibility.Visible;

                ResetDots(5);

                ((Ellipse)_dotsStacks.Children.ElementAt(0)).Width = 2;
                ((Ellipse)_dotsStacks.Children.ElementAt(0)).Height = 2;

                ((Ellipse)_dotsStacks.Children.ElementAt(1)).Width = 4;
                ((Ellipse)_dotsStacks.Children.ElementAt(1)).Height = 4;
            }
        }

        private void ResetDots(int dotCount)
        {
            this.Children.Clear();

            for (int i = 0; i < dotCount; i++)
            {
                var paginationDots = new PaginationDots();

                _dotsStacks.Children.Add(paginationDots.GetDot());
            }

            // dotCount - 1 must be a valid index, so the count must be at least 1; only the last
            // dot gets SpectrumGray800Brush, which replaces the Gray500 binding set in its
            // constructor.
            var last_item = (Ellipse)_dotsStacks.Children.ElementAt(dotCount - 1);
            var materialBrushBinding = new Binding
            {
                Path = new PropertyPath("SpectrumGray800Brush"),
                Source = global::Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"],
            };
            last_item.SetBinding(Ellipse.FillProperty, materialBrushBinding);
        }

        private class PaginationDots
        {
            /// <summary>
            /// Used as both Width and Height, so each dot is a 6 by 6 circle; the 4-pixel left
            /// margin spaces each dot from the one before it.
            /// </summary>
            private const double _paginationDotsRadius = 6;

            private readonly Ellipse _main;


            /// <summary>
            /// Each instance creates its own Binding object, so no binding is shared between dots.
            /// </summary>
            private Binding normalStateColorBinding = new Binding
            {
                Path = new PropertyPath("SpectrumGray500Brush"),
                Source = global::Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"],
            };

            public PaginationDots()
            {
                _main = new Ellipse()
                {
                    Width = _paginationDotsRadius,
                    Height = _paginationDotsRadius,
                    Margin = new Microsoft.UI.Xaml.Thickness(4, 0, 0, 0),
                    HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Center,
                    Visibility = Visibility.Visible
                };

                _main.SetBinding(Ellipse.FillProperty, normalStateColorBinding);
            }


            public Ellipse GetDot()
            {
                return _main;
            }
        }
    }
}
