/*
 * Shows increment and decrement controls for a polygon's vertex count, which starts at 3. A tap
 * raises PolygonVerticesChangedEvent with the count plus or minus one, but the stored count
 * changes only through SetPolygonVertexValues. After loading, after each set and after each tap,
 * the icon colours are rebound so the control at either end of the range is greyed.
 */
using System.IO;
using Windows.Storage;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    public sealed partial class PolygonCounter : RelativePanel
    {
        public event PolygonVerticesChangedHandler PolygonVerticesChangedEvent;

        int _vertices;
        /// <summary>
        /// Both bindings read a brush from the ThemeManager application resource, so icon colours
        /// follow that object's properties.
        /// </summary>
        Binding kNormalStateBinding = new Binding()
        {
            Path = new PropertyPath("SpectrumGray700Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        Binding kDisabledStateBinding = new Binding()
        {
            Path = new PropertyPath("SpectrumGray200Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        public PolygonCounter()
        {
            this.InitializeComponent();
            Loaded += PolygonCounterLoaded;
            _vertices = 3;
        }

        public void SetPolygonVertexValues(int count)
        {
            _vertices = count;
            ToggleVerticesButtons();
        }

        private void PolygonCounterLoaded(object sender, RoutedEventArgs e)
        {
            ToggleVerticesButtons();
        }

        private void ToggleVerticesButtons()
        {
            // Both icons reset to normal first, then at most one is greyed: a count of 3 greys
            // decrement, 8 or more greys increment, and 4 to 7 leaves both normal.
            _incrementTool.SetBinding(BitmapIcon.ForegroundProperty, kNormalStateBinding);
            _decrementTool.SetBinding(BitmapIcon.ForegroundProperty, kNormalStateBinding);

            if (_vertices < 4)
            {
                _decrementTool.SetBinding(BitmapIcon.ForegroundProperty, kDisabledStateBinding);
            }
            else if (_vertices >= 8)
            {
                _incrementTool.SetBinding(BitmapIcon.ForegroundProperty, kDisabledStateBinding);
            }
        }

        private void IncrementToolClickHandler(object sender, TappedRoutedEventArgs e)
        {
            PolygonVerticesChangedEvent?.Invoke(_vertices + 1);
            ToggleVerticesButtons();
        }
        
        private void DecrementToolClickHandler(object sender, TappedRoutedEventArgs e)
        {
            PolygonVerticesChangedEvent?.Invoke(_vertices - 1);
            ToggleVerticesButtons();
        }
    }
}
