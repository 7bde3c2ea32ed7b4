// Stand-in for Win2D's XAML controls (Microsoft.Graphics.Canvas.UI and .UI.Xaml): real XAML
// elements; CanvasControl raises Draw when it is loaded, resized or invalidated, with a session that
// records nothing. See README.md, "Stand-ins".
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Microsoft.Graphics.Canvas.UI
{
    /// <summary>Why a control asks for its resources again (the namespace the parts import).</summary>
    public enum CanvasCreateResourcesReason
    {
        FirstTime = 0,
        NewDevice = 1,
        DpiChanged = 2,
    }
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

        public CanvasDevice Device => CanvasDevice.GetSharedDevice();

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
                using (var session = new CanvasDrawingSession(Device))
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
    }
}
