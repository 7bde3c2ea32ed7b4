// Stand-in for Win2D's XAML controls (Microsoft.Graphics.Canvas.UI and .UI.Xaml): real XAML
// elements; CanvasControl raises Draw when it is loaded, resized or invalidated, with a session that
// records nothing. See README.md, "Stand-ins".
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Microsoft.Graphics.Canvas.UI
{
    // The parts import this namespace but call nothing in it; this empty marker makes it exist.
    internal static class NamespaceMarker { }
}

namespace Microsoft.Graphics.Canvas.UI.Xaml
{
    public sealed class CanvasDrawEventArgs
    {
        public CanvasDrawEventArgs(CanvasDrawingSession drawingSession)
        {
            DrawingSession = drawingSession;
        }

        public CanvasDrawingSession DrawingSession { get; }
    }

    public sealed class CanvasControl : UserControl, ICanvasResourceCreator
    {
        private bool _drawPending;

        public CanvasControl()
        {
            Loaded += (sender, e) => Invalidate();
            SizeChanged += (sender, e) => Invalidate();
        }

        public event TypedEventHandler<CanvasControl, CanvasDrawEventArgs> Draw;

        public Size Size => new Size(ActualWidth, ActualHeight);

        /// <summary>Asks for a redraw: Draw is raised once on the UI thread, after the current work.</summary>
        public void Invalidate()
        {
            if (_drawPending || !IsLoaded)
            {
                return;
            }
            _drawPending = true;
            DispatcherQueue.TryEnqueue(() =>
            {
                _drawPending = false;
                using (var session = new CanvasDrawingSession())
                {
                    Draw?.Invoke(this, new CanvasDrawEventArgs(session));
                }
            });
        }
    }

    /// <summary>A swap chain panel that shows its SwapChain (which presents nothing here).</summary>
    public class CanvasSwapChainPanel : SwapChainPanel
    {
        public CanvasSwapChain SwapChain { get; set; }

        /// <summary>Takes the panel out of its parent and lets go of its swap chain.</summary>
        public void RemoveFromVisualTree()
        {
            switch (VisualTreeHelper.GetParent(this))
            {
                case Panel panel:
                    panel.Children.Remove(this);
                    break;
                case Border border:
                    border.Child = null;
                    break;
                case UserControl userControl:
                    userControl.Content = null;
                    break;
                case ContentControl contentControl:
                    contentControl.Content = null;
                    break;
            }
            SwapChain = null;
        }
    }
}
