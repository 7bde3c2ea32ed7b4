/*
 * A WinUI header panel that shows a title and reports clicks: the constructor keeps the header
 * text, the Loaded handler copies it into the title element and focuses the header button, and the
 * click handler raises a parameterless event.
 */
namespace gemini_ui
{
    using CommunityToolkit.WinUI.UI.Controls;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Media.Imaging;
    using Microsoft.UI.Xaml.Input;

    public delegate void CascadeSectionContentViewHeaderClickedHandler();

    public sealed partial class CascadeSectionContentViewHeader : RelativePanel
    {
        string _titleText;

        public event CascadeSectionContentViewHeaderClickedHandler? CascadeSectionContentViewHeaderClickedEvent;

        public CascadeSectionContentViewHeader(string header)
        {
            this.InitializeComponent();
            this._titleText = header;
            // The stored title is written to the title element only when Loaded fires.
            this.Loaded += this.CascadeSectionContentViewHeaderLoaded;
        }

        void CascadeSectionContentViewHeaderLoaded(object sender, RoutedEventArgs e)
        {
            _title.Text = _titleText;

            // Keyboard focus lands on the header button each time the panel loads.
            _cascadeSectionContentViewHeaderButton.Focus(FocusState.Programmatic);
        }

        void CascadeSectionContentViewHeaderClicked(object sender, RoutedEventArgs e)
        {
            // With no subscribers the null-conditional call does nothing.
            this.CascadeSectionContentViewHeaderClickedEvent?.Invoke();
        }
    }
}
