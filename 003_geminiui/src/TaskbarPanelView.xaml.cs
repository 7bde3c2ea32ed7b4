/*
 * Hosts at most one view in a panel 256 units wide, swapping the host's content and keeping a flag
 * that callers read to learn whether a view is shown.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace gemini_ui
{
    public sealed partial class TaskbarPanelView : RelativePanel
    {
        private bool _isContentPresent;
        public TaskbarPanelView()
        {
            this.InitializeComponent();
            // These widths are set after InitializeComponent, so they override any width given in
            // markup.
            this.Width = 256;
            _mainViewHost.Width = 256;
        }
        public void AddView(FrameworkElement view)
        {
            // Setting Content replaces any earlier view, so no RemoveView call is needed first.
            _mainViewHost.Content = view;
            _isContentPresent = true;
        }
        public void RemoveView()
        {
            _mainViewHost.Content = null;
            _isContentPresent = false;
        }
        public bool IsContentPresented()
        {
            return _isContentPresent;
        }
    }
}
