/*
 * Builds the title row of a brush options panel: brush name, an optional color swatch and size
 * label, two dividers whose fill follows the app's ThemeManager resource, and an optional
 * more-menu button. The constructor chooses which optional parts show and stores the tool type,
 * which later decides how UpdateBrushSize formats the size. A click on the more-menu button raises
 * an event carrying the clicked control, so a listener can anchor its menu to it.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace gemini_ui
{
    public delegate void BrushControlOptionsTitleViewShowMenuHandler(BrushControlOptionsTitleView sender, Control Target);

    public sealed partial class BrushControlOptionsTitleView : RelativePanel
    {
        public static readonly DependencyProperty SelectedBrushColorProperty =
            DependencyProperty.Register("SelectedBrushColor", typeof(IColorData), typeof(BrushControlOptionsTitleView), null);

        public IColorData SelectedBrushColor
        {
            get { return (IColorData)GetValue(SelectedBrushColorProperty); }
            set { SetValue(SelectedBrushColorProperty, value); }
        }

        private ToolType _selectedToolType;

        public event BrushControlOptionsTitleViewShowMenuHandler BrushControlOptionsTitleViewShowMenuEvent;

        public BrushControlOptionsTitleView(string brushName, bool hasSize, bool hasColor, ToolType selectedToolType, bool showMoreMenu)
        {
            InitializeComponent();

            // One binding serves both dividers, so their fill tracks the ThemeManager's
            // SpectrumGray300Brush property together.
            Microsoft.UI.Xaml.Data.Binding dividerBackgroundBinding = new Microsoft.UI.Xaml.Data.Binding
            {
                Source = Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"],
                Path = new PropertyPath("SpectrumGray300Brush")
            };
            _startDivider.SetBinding(Shape.FillProperty, dividerBackgroundBinding);
            _endDivider.SetBinding(Shape.FillProperty, dividerBackgroundBinding);

            _selectedToolType = selectedToolType;

            _brushControlNameTextBlock.Text = brushName;

            if(hasColor)
            {
                _brushControlColorRect.Visibility = Visibility.Visible;
                // The end divider is placed below the lowest visible optional element.
                SetBelow(_endDivider, _brushControlColorRect);
            }
            if(hasSize)
            {
                _brushControlSizeTextBlock.Visibility = Visibility.Visible;
                // This replaces the earlier SetBelow, so when both color and size show, the
                // divider sits below the size text.
                SetBelow(_endDivider, _brushControlSizeTextBlock);
            }
            if(showMoreMenu)
            {
                _moreMenuButton.Visibility = Visibility.Visible;
            }
        }

        public void UpdateBrushSize(double size, bool hasSize)
        {
            // When size no longer applies, the label is hidden and its old text is left unchanged.
            if(hasSize == false)
            {
                _brushControlSizeTextBlock.Visibility = Visibility.Collapsed;
                return;
            }

            // Sizes drop their fraction by default (12.76 gives "12"), while LiveBrush keeps one
            // rounded decimal (12.76 gives "12.8").
            string sizeStr = Math.Truncate(size).ToString();

            if (_selectedToolType == ToolType.LiveBrush)
            {
                sizeStr = Math.Round(size, 1).ToString("0.0");
            }

            _brushControlSizeTextBlock.Text = $"{sizeStr} px";

            if (_brushControlSizeTextBlock.Visibility == Visibility.Collapsed)
            {
                _brushControlSizeTextBlock.Visibility = Visibility.Visible;
            }

        }

        private void MoreMenuButtonActionClick(System.Object sender, RoutedEventArgs e)
        {
            // The button is passed as the anchor; the cast yields null if the sender is not a
            // Control.
            BrushControlOptionsTitleViewShowMenuEvent?.Invoke(this, sender as Control);
        }
    }
}
