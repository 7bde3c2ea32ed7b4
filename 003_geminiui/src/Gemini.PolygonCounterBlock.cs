/*
 * A WinUI panel that lets the user step a polygon's side count up or down, greying out and
 * disabling whichever button would take the count below 3 or above 8. The count lives in
 * _vertices, is set from outside through SetPolygonVertexValues, and drives ToggleSidesButtons. A
 * click does not store a new count; it only reports the proposed value through
 * PolygonSidesChangedEvent.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;

namespace gemini_ui
{
    public sealed partial class PolygonCounterBlock : RelativePanel
    {
        /// <summary>
        /// Carries the proposed count, which is the current value plus or minus one; raising it
        /// leaves _vertices unchanged.
        /// </summary>
        public event SidesChangedHandler PolygonSidesChangedEvent;
        private int _vertices;

        public PolygonCounterBlock()
        {
            this.InitializeComponent();
            this.Loaded += onPolygonCounterLoaded;
            // Starting at 3 puts the count at the lower limit, so the first Loaded pass disables
            // the decrement button.
            _vertices = 3;
        }

        public void SetPolygonVertexValues(int count)
        {
            // Stores the count with no range check and refreshes the button states right away.
            _vertices = count;
            ToggleSidesButtons();
        }

        public int GetPolygonVertexValues()
        {
            return _vertices;
        }

        /// <summary>
        /// Applies the button states once the control has loaded, so a count set in the constructor
        /// or before loading is shown.
        /// </summary>
        void onPolygonCounterLoaded(object sender, RoutedEventArgs e)
        {
            ToggleSidesButtons();
        }

        void ToggleSidesButtons()
        {
            // Binds to a ThemeManager property rather than a fixed brush, so the icon colour
            // follows that resource; grayFour is the normal colour and grayOne the disabled one.
            Microsoft.UI.Xaml.Data.Binding grayFour = new Microsoft.UI.Xaml.Data.Binding
            {
                Path = new PropertyPath("SpectrumGray700Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };

            Microsoft.UI.Xaml.Data.Binding grayOne = new Microsoft.UI.Xaml.Data.Binding
            {
                Path = new PropertyPath("SpectrumGray200Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };

            // Both icons are reset to the normal colour first, so a button disabled earlier gets
            // its colour back once the count moves inside the range.
            _decrementTool.SetBinding(IconElement.ForegroundProperty, grayFour);
            _incrementTool.SetBinding(IconElement.ForegroundProperty, grayFour);

            // Example: 3 disables decrement only, 8 or more disables increment only, and 4 to 7
            // reaches the last branch, which enables both. Counts below 3 also land here.
            if (_vertices < 4)
            {
                _decrementTool.SetBinding(IconElement.ForegroundProperty, grayOne);
                _decrementTool.IsHitTestVisible = false;
                _decrementToolButton.IsEnabled = false;
                _incrementTool.IsHitTestVisible = true;
                _incrementToolButton.IsEnabled = true;
            }
            else if (_vertices >= 8)
            {
                _incrementTool.SetBinding(IconElement.ForegroundProperty, grayOne);
                _incrementTool.IsHitTestVisible = false;
                _incrementToolButton.IsEnabled = false;
                _decrementTool.IsHitTestVisible = true;
                _decrementToolButton.IsEnabled = true;
            }
            else if (_vertices <= 8 && _vertices > 3)
            {
                _decrementTool.IsHitTestVisible = true;
                _incrementTool.IsHitTestVisible = true;
                _decrementToolButton.IsEnabled = true;
                _incrementToolButton.IsEnabled = true;
            }
        }
    
        void DecrementToolClickHandler(object sender, RoutedEventArgs e)
        {
            // The new count is only passed on, so ToggleSidesButtons sees it only if a handler
            // calls SetPolygonVertexValues before returning.
            PolygonSidesChangedEvent?.Invoke(_vertices - 1);
            ToggleSidesButtons();
        }

        void IncrementToolClickHandler(object sender, RoutedEventArgs e)
        {
            PolygonSidesChangedEvent?.Invoke(_vertices + 1);
            ToggleSidesButtons();
        }
    }
}
