using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.System;
using Windows.UI;

namespace gemini_ui
{
    /// <summary>
    /// Control for the each shape import option.
    /// </summary>
    public sealed partial class ShapesImportOptionsView : RelativePanel
    {
        /// <summary>
        /// Get the import option text color in the control.
        /// </summary>
        private Color TextForeground { get; set; }

        /// <summary>
        /// A flag to specify if the user is entitled, i.e.: a premium user.
        /// </summary>
        private bool _isEntitledUser;

        /// <summary>
        /// Constructor for the <c>ShapesImportOptionsView</c> view to create the <c>Download more shapes</c> option.
        /// </summary>
        /// <param name="downloadMoreShapesLabel"><c>Download more shapes</c> label.</param>
        /// <param name="isEntitledUser">Entitled user or not flag.</param>
        public ShapesImportOptionsView(string downloadMoreShapesLabel, bool isEntitledUser)
        {
            this.InitializeComponent();
            // x:Bind defaults to one-time and this property raises no change notification, so the
            // colour must be assigned before bindings run on loading; later assignments would not
            // reach the text.
            TextForeground = (Color)SpectrumResourceProvider.GetValue("SpectrumGray700");
            _moreShapesOptionText.Text = downloadMoreShapesLabel;
            _isEntitledUser = isEntitledUser;
            // The premium badge stays visible unless the user is entitled; it is never shown again
            // once collapsed.
            if (_isEntitledUser)
            {
                _moreShapesPremiumFeature.Visibility = Visibility.Collapsed;
            }
            Loaded += ShapesImportOptionsViewLoaded;
            Unloaded += ShapesImportOptionsViewUnloaded;
        }

        /// <summary>
        /// An event as a provision to the imports to subscribe to notify them when the selected import option changes.
        /// </summary>
        public event ShapesImportOptionSelectedHandler ShapesImportOptionSelectedEvent;

        /// <summary>
        /// Invoked when the <c>ShapesImportOptionsView</c> View is loaded to hook up the Download more shapes option.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event Args.</param>
        private void ShapesImportOptionsViewLoaded(object sender, RoutedEventArgs e)
        {
            // Handlers are attached on each load and detached on unload, so a panel that is
            // removed and re-added subscribes exactly once at a time.
            _moreShapesOptionButton.Click += ShapesImportOptionClicked;
            KeyDown += OnKeyDown;
            // Focus moves to the option every time the panel loads, so keyboard users can choose
            // it at once.
            _moreShapesOptionButton.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Event entry point for key presses.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Args.</param>
        private void OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
           // Up returns focus to the button, the only focusable item here.
           if(e.Key == VirtualKey.Up)
            {
                _moreShapesOptionButton.Focus(FocusState.Programmatic);
            }
            // Every key is marked handled, not only Up, so no key press routed through this panel
            // reaches its ancestors.
            e.Handled = true;
        }

        /// <summary>
        /// Invoked when the <c>ShapesImportOptionsView</c> View is unloaded to unhook the Download more shapes option and cleanup.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event Args.</param>
        private void ShapesImportOptionsViewUnloaded(object sender, RoutedEventArgs e)
        {
            _moreShapesOptionButton.Click -= ShapesImportOptionClicked;
            KeyDown -= OnKeyDown;
        }

        /// <summary>
        /// Invoked when the user interacts with the Download more shapes option.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event Args.</param>
        private void ShapesImportOptionClicked(object sender, RoutedEventArgs e)
        {
            // Only clicks from this button raise the event; with no subscribers nothing is raised.
            if(sender == _moreShapesOptionButton)
            {
                ShapesImportOptionSelectedEvent?.Invoke(this, ShapesImportOptionType.DownloadMoreShapes);
            }
        }
    }
}
