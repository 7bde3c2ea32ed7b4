/*
 * Lays a transparent rectangle over a panel to catch pointer input, and reports pressed, moved and
 * released positions through the Movement event. MonitorControl must run first, because it creates
 * the rectangle and wires the three pointer handlers. A press that captures the pointer turns
 * tracking on. Moves are then reported only while the pointer is in contact, and a release drops
 * the capture and ends tracking. Each handler leaves Handled false, so the input keeps routing to
 * other elements.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Adobe.SpectrumComponents.Utils.Helpers
{
    /// <summary>
    /// Helper class for monitoring pointer input on a panel.
    /// </summary>
    internal sealed class SpectrumTouchMonitor
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public SpectrumTouchMonitor()
        {
        }

        /// <summary>
        /// Initialize the touch monitor.
        /// </summary>
        public void MonitorControl(Panel control)
        {
            // Each call creates a new rectangle and stores it in the field, which the pointer
            // handlers then use for capture and coordinates.
            monitor = new Microsoft.UI.Xaml.Shapes.Rectangle();
            // A Transparent brush rather than a null fill keeps the rectangle hit-testable, so it
            // still receives pointer events.
            Microsoft.UI.Xaml.Media.SolidColorBrush transparentBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Colors.Transparent);
            monitor.Fill = transparentBrush;
            // The corners follow the color area's border-radius resource. Only BottomLeft is read,
            // and it is used for both RadiusX and RadiusY.
            Microsoft.UI.Xaml.CornerRadius cornerRadius = (Microsoft.UI.Xaml.CornerRadius)SpectrumResourceProvider.GetValue(nameof(SpectrumTokens.SpectrumColorAreaDefaultDimensionsBorderRadius));
            monitor.RadiusX = cornerRadius.BottomLeft;
            monitor.RadiusY = cornerRadius.BottomLeft;
            // Very large spans let the rectangle cover every row and column when the panel is a
            // Grid.
            monitor.SetValue(Grid.ColumnSpanProperty, int.MaxValue - 1);
            monitor.SetValue(Grid.RowSpanProperty, int.MaxValue - 1);
            monitor.PointerPressed += OnPointerPressed;
            monitor.PointerReleased += OnPointerReleased;
            monitor.PointerMoved += OnPointerMoved;

            // It is added after the panel's existing children, so with equal z-index it is drawn
            // above them and is hit first.
            control.Children.Add(monitor);
        }

        /// <summary>
        /// Event for monitoring user movement.
        /// </summary>
        public event MovementEventHandler Movement
        {
            // Subscribers are stored in the _movement wrapper rather than a plain delegate field,
            // and every Raise below goes through it.
            add
            {
                _movement.AddHandler(value);
            }

            remove
            {
                _movement.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Reports a Moved position only between a captured press and its release, and only while
        /// the pointer touches. Hover moves without contact are ignored.
        /// </summary>
        private void OnPointerMoved(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            if (!e.Pointer.IsInContact)
            {
                return;
            }

            if (!tracking)
            {
                return;
            }

            double xOffset;
            double yOffset;
            // Positions are relative to the overlay rectangle, so its top-left corner is (0, 0).
            var currentPoint = e.GetCurrentPoint(monitor);
            xOffset = currentPoint.Position.X;
            yOffset = currentPoint.Position.Y;
            // The device type is passed along, so subscribers can tell mouse, touch and pen input
            // apart.
            _movement?.Raise(xOffset, yOffset, MovementType.Moved, e.Pointer.PointerDeviceType);
            // Leaving Handled false lets the event keep bubbling to the panel and its ancestors.
            e.Handled = false;
        }

        /// <summary>
        /// A release is reported only if a press started tracking; a release with no captured press
        /// raises nothing.
        /// </summary>
        private void OnPointerReleased(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            if (!tracking)
            {
                return;
            }

            // Capture is released first, the final position is reported next, and tracking is
            // cleared last.
            monitor.ReleasePointerCapture(e.Pointer);
            var currentPoint = e.GetCurrentPoint(monitor);
            double xOffset = currentPoint.Position.X;
            double yOffset = currentPoint.Position.Y;
            _movement?.Raise(xOffset, yOffset, MovementType.Released, e.Pointer.PointerDeviceType);
            // After this, moves are ignored until a new press captures the pointer again.
            tracking = false;
            e.Handled = false;
        }

        /// <summary>
        /// Tracking starts only when CapturePointer succeeds. A failed capture raises nothing and
        /// leaves tracking as it was.
        /// </summary>
        private void OnPointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            bool captured = monitor.CapturePointer(e.Pointer);
            if (captured)
            {
                tracking = true;
                var currentPoint = e.GetCurrentPoint(monitor);
                // The press position is kept in these fields, and the same values go to Movement
                // as the Pressed event.
                xOffsetValue = currentPoint.Position.X;
                yOffsetValue = currentPoint.Position.Y;
                _movement?.Raise(xOffsetValue, yOffsetValue, MovementType.Pressed, e.Pointer.PointerDeviceType);
            }

            e.Handled = false;
        }

        /// <summary>
        /// The overlay is created by MonitorControl and is null until that call, and every pointer
        /// handler reads it.
        /// </summary>
        private Microsoft.UI.Xaml.Shapes.Rectangle monitor;
        private double xOffsetValue;
        private double yOffsetValue;
        /// <summary>
        /// True from a successful pointer capture on press until the matching release.
        /// </summary>
        private bool tracking;
        /// <summary>
        /// The subscriber store behind the Movement event, created with the instance.
        /// </summary>
        private SpectrumWeakEvent<MovementEventHandler> _movement = new SpectrumWeakEvent<MovementEventHandler>();
    }
}
