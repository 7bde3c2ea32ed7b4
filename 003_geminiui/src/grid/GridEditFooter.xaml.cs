/*
 * Edits grid spacing in one of two modes chosen by setGridType: the perspective mode uses a
 * slider, and the square mode uses decrease and increase buttons with a text label. Call
 * setGridType before the min, max, step and current setters, because each of them switches on the
 * stored type and only touches that type's control or fields. Spacing changes reach the delegate
 * only while IsEditMode is true. Those handlers don't check for null, so the delegate must be
 * assigned before edit mode is turned on.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

using System;

namespace gemini_ui.grid
{
    public sealed partial class GridEditFooter : UserControl
    {
        private IGridEditFooterBarDelegate gridEditFooterBarDelegate;
        /// <summary>
        /// Gates every change handler. While it is false, the slider can still move on screen, but
        /// no spacing is sent to the delegate and the buttons do nothing.
        /// </summary>
        bool isEditMode = false;

        private GridType type;

        /// <summary>
        /// The square grid has no slider to hold its range, so its step, current value and bounds
        /// are kept in these fields and clamped by hand.
        /// </summary>
        private double graphGridStepSpacing;
        private double graphGridCurrentSpacing;
        private double graphGridMinSpacing;
        private double graphGridMaxSpacing;

        public IGridEditFooterBarDelegate Delegate
        {
            get { return gridEditFooterBarDelegate; }
            set { gridEditFooterBarDelegate = value; }
        }

        public bool IsEditMode
        {
            get { return isEditMode; }
            set { isEditMode = value; }
        }

        public GridEditFooter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The slider keeps its own value within its Minimum and Maximum, so the new value is
        /// forwarded without extra clamping.
        /// </summary>
        private void PerspectiveGridDensitySliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            if (isEditMode)
            {
                gridEditFooterBarDelegate.setGridSpacing(e.NewValue);
            }
        }

        private void DecreaseGraphSpacingClicked(object sender, RoutedEventArgs e)
        {
            if (isEditMode)
            {
                graphGridCurrentSpacing -= graphGridStepSpacing;
                // Clamps the value into the range from min to max. For example, with min 10, max
                // 50 and step 5, a current value of 12 becomes 7 and is then raised to 10.
                graphGridCurrentSpacing = Math.Max(graphGridMinSpacing, Math.Min(graphGridCurrentSpacing, graphGridMaxSpacing));
                gridEditFooterBarDelegate.setGridSpacing(graphGridCurrentSpacing);
                // The label is refreshed only after the delegate has been told, so it shows the
                // clamped value that was sent.
                GraphSpacingValue.Text = graphGridCurrentSpacing.ToString() + " px";
            }
        }

        private void IncreaseGraphSpacingClicked(object sender, RoutedEventArgs e)
        {
            if (isEditMode)
            {
                graphGridCurrentSpacing += graphGridStepSpacing;
                // For example, with max 50 and step 5, a current value of 48 becomes 53 and is
                // then clamped to 50.
                graphGridCurrentSpacing = Math.Max(graphGridMinSpacing, Math.Min(graphGridCurrentSpacing, graphGridMaxSpacing));
                gridEditFooterBarDelegate.setGridSpacing(graphGridCurrentSpacing);
                GraphSpacingValue.Text = graphGridCurrentSpacing.ToString() + " px";
            }
        }

        /// <summary>
        /// A value meant for the type that isn't active is dropped, not stored for later.
        /// </summary>
        public void setMinimumGridSpacing(double minSpacing)
        {
            switch (type)
            {
                case GridType.Perspective:
                    PerspectiveGridDensitySlider.Minimum = minSpacing;
                    break;
                case GridType.Square:
                    graphGridMinSpacing = minSpacing;
                    break;
            }
        }

        public void setMaximumGridSpacing(double maxSpacing)
        {
            switch (type)
            {
                case GridType.Perspective:
                    PerspectiveGridDensitySlider.Maximum = maxSpacing;
                    break;
                case GridType.Square:
                    graphGridMaxSpacing = maxSpacing;
                    break;
            }
        }

        public void setCurrentSpacing(double spacing)
        {
            switch (type)
            {
                case GridType.Perspective:
                    PerspectiveGridDensitySlider.Value = spacing;
                    break;
                case GridType.Square:
                    graphGridCurrentSpacing = spacing;
                    // Only the stored value and the label change here, and the delegate isn't
                    // called, so setting spacing from code doesn't echo back as a user edit.
                    GraphSpacingValue.Text = spacing.ToString() + " px";
                    break;
            }
        }

        public void setSpacingStepSize(double step)
        {
            switch (type)
            {
                case GridType.Perspective:
                    // For the slider, the step is applied as its tick spacing rather than stored
                    // in graphGridStepSpacing.
                    PerspectiveGridDensitySlider.TickFrequency = step;
                    break;
                case GridType.Square:
                    graphGridStepSpacing = step;
                    break;
            }
        }

        public void setGridType(GridType type)
        {
            // The type is stored before the layout switch, so that later setter calls go to the
            // control that is now visible.
            this.type = type;
            switch (type)
            {
                case GridType.Perspective:
                    showPerspectiveGrid();
                    break;
                case GridType.Square:
                    showGraphGrid();
                    break;
            }
        }

        private void showPerspectiveGrid()
        {
            GraphGridDensityContainer.Visibility = Visibility.Collapsed;
            PerspectiveGridDensitySlider.Visibility = Visibility.Visible;
        }

        private void showGraphGrid()
        {
            PerspectiveGridDensitySlider.Visibility = Visibility.Collapsed;
            GraphGridDensityContainer.Visibility = Visibility.Visible;
        }
    }
}
