// Stand-in for CommunityToolkit.WinUI.UI.Controls.WrapPanel (the toolkit is not served here): a
// panel that places its children one after another along Orientation and starts a new row (or
// column) when the next child does not fit, with the given spacing and padding.
// See README.md, "Stand-ins".
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace CommunityToolkit.WinUI.UI.Controls
{
    /// <summary>Which child, if any, takes the room left at the end of the last line.</summary>
    public enum StretchChild
    {
        /// <summary>
        /// Lays out visible children in lines along Orientation and wraps when the next child would
        /// overflow the padded extent. MeasureOverride adds up the line lengths and depths to size
        /// the panel. ArrangeOverride regroups the children into the same lines and places each at
        /// its line's depth, stretching only the very last child under StretchChild.Last. Every
        /// layout property change invalidates both passes.
        /// </summary>
        None = 0,
        Last = 1,
    }

    public class WrapPanel : Panel
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(
            nameof(Orientation), typeof(Orientation), typeof(WrapPanel), new PropertyMetadata(Orientation.Horizontal, OnLayoutPropertyChanged));

        public static readonly DependencyProperty HorizontalSpacingProperty = DependencyProperty.Register(
            nameof(HorizontalSpacing), typeof(double), typeof(WrapPanel), new PropertyMetadata(0.0, OnLayoutPropertyChanged));

        public static readonly DependencyProperty VerticalSpacingProperty = DependencyProperty.Register(
            nameof(VerticalSpacing), typeof(double), typeof(WrapPanel), new PropertyMetadata(0.0, OnLayoutPropertyChanged));

        public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register(
            nameof(Padding), typeof(Thickness), typeof(WrapPanel), new PropertyMetadata(default(Thickness), OnLayoutPropertyChanged));

        public static readonly DependencyProperty StretchChildProperty = DependencyProperty.Register(
            nameof(StretchChild), typeof(StretchChild), typeof(WrapPanel), new PropertyMetadata(StretchChild.None, OnLayoutPropertyChanged));

        public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }

        public double HorizontalSpacing { get => (double)GetValue(HorizontalSpacingProperty); set => SetValue(HorizontalSpacingProperty, value); }

        public double VerticalSpacing { get => (double)GetValue(VerticalSpacingProperty); set => SetValue(VerticalSpacingProperty, value); }

        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }

        public StretchChild StretchChild { get => (StretchChild)GetValue(StretchChildProperty); set => SetValue(StretchChildProperty, value); }

        private static void OnLayoutPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((WrapPanel)d).InvalidateMeasure();
            ((WrapPanel)d).InvalidateArrange();
        }

        // U runs along Orientation, V across it.
        private bool IsHorizontal => Orientation == Orientation.Horizontal;

        private double U(Size size) => IsHorizontal ? size.Width : size.Height;

        private double V(Size size) => IsHorizontal ? size.Height : size.Width;

        private double SpacingU => IsHorizontal ? HorizontalSpacing : VerticalSpacing;

        private double SpacingV => IsHorizontal ? VerticalSpacing : HorizontalSpacing;

        private Size ToSize(double u, double v) => IsHorizontal ? new Size(u, v) : new Size(v, u);

        protected override Size MeasureOverride(Size availableSize)
        {
            Thickness padding = Padding;
            var childAvailable = new Size(
                Math.Max(0, availableSize.Width - padding.Left - padding.Right),
                Math.Max(0, availableSize.Height - padding.Top - padding.Bottom));
            double availableU = U(childAvailable);

            double lineU = 0, lineV = 0, totalV = 0, maxU = 0;
            bool lineHasChildren = false;
            foreach (UIElement child in Children)
            {
                child.Measure(childAvailable);
                if (child.Visibility == Visibility.Collapsed)
                {
                    continue;
                }

                double childU = U(child.DesiredSize);
                double childV = V(child.DesiredSize);
                if (lineHasChildren && lineU + SpacingU + childU > availableU)
                {
                    maxU = Math.Max(maxU, lineU);
                    totalV += lineV + SpacingV;
                    lineU = childU;
                    lineV = childV;
                }
                else
                {
                    lineU += (lineHasChildren ? SpacingU : 0) + childU;
                    lineV = Math.Max(lineV, childV);
                }
                lineHasChildren = true;
            }
            maxU = Math.Max(maxU, lineU);
            totalV += lineV;

            Size content = ToSize(maxU, totalV);
            return new Size(content.Width + padding.Left + padding.Right, content.Height + padding.Top + padding.Bottom);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Thickness padding = Padding;
            double availableU = U(new Size(
                Math.Max(0, finalSize.Width - padding.Left - padding.Right),
                Math.Max(0, finalSize.Height - padding.Top - padding.Bottom)));

            // The children are gathered line by line, so each is placed with its line's depth.
            var lines = new List<List<UIElement>>();
            var lineDepths = new List<double>();
            List<UIElement> line = null;
            double lineU = 0;
            foreach (UIElement child in Children)
            {
                if (child.Visibility == Visibility.Collapsed)
                {
                    continue;
                }

                double childU = U(child.DesiredSize);
                if (line == null || lineU + SpacingU + childU > availableU)
                {
                    line = new List<UIElement>();
                    lines.Add(line);
                    lineDepths.Add(0);
                    lineU = childU;
                }
                else
                {
                    lineU += SpacingU + childU;
                }
                line.Add(child);
                lineDepths[lines.Count - 1] = Math.Max(lineDepths[lines.Count - 1], V(child.DesiredSize));
            }

            double v = 0;
            for (int i = 0; i < lines.Count; i++)
            {
                double u = 0;
                for (int j = 0; j < lines[i].Count; j++)
                {
                    UIElement child = lines[i][j];
                    double childU = U(child.DesiredSize);
                    bool isLast = i == lines.Count - 1 && j == lines[i].Count - 1;
                    if (isLast && StretchChild == StretchChild.Last)
                    {
                        childU = Math.Max(childU, availableU - u);
                    }

                    Size size = ToSize(childU, lineDepths[i]);
                    Size offset = ToSize(u, v);
                    child.Arrange(new Rect(padding.Left + offset.Width, padding.Top + offset.Height, size.Width, size.Height));
                    u += childU + SpacingU;
                }
                v += lineDepths[i] + SpacingV;
            }

            return finalSize;
        }
    }
}
