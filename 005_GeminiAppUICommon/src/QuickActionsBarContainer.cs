using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Hosts the quick actions bar in the editor's host panel and keeps it centred above the
    /// bottom edge of the canvas area it may cover (the permissible bounds).
    /// </summary>
    public sealed class QuickActionsBarContainer : UserControl
    {
        private const double kBottomMargin = 16;

        private readonly QuickActionsBarView _quickActionsBarView;
        private Rect _permissibleBounds;

        public QuickActionsBarContainer(BridgeContainer bridgeContainer, XamlRoot xamlRoot)
        {
            _quickActionsBarView = new QuickActionsBarView();
            _quickActionsBarView.InitItemList();
            HorizontalAlignment = HorizontalAlignment.Left;
            VerticalAlignment = VerticalAlignment.Top;
            Content = _quickActionsBarView;
        }

        public void SetPermissibleBounds(Rect permissibleBounds)
        {
            _permissibleBounds = permissibleBounds;
            UpdatePosition();
        }

        /// <summary>
        /// While text is edited the bar offers the keyboard hide button, otherwise the show button.
        /// </summary>
        public void ToggleTextQuickActions(bool isTextEditing)
        {
            _quickActionsBarView.SetQuickActionsBarType(QuickActionBarType.TextQuickActionBar);
            _quickActionsBarView.UpdateTextQuickActions(isTextEditing);
            UpdatePosition();
        }

        private void UpdatePosition()
        {
            double width = _quickActionsBarView.QuickActionsBarWidth();
            double height = _quickActionsBarView.QuickActionsBarHeight();
            Margin = new Thickness(_permissibleBounds.X + (_permissibleBounds.Width - width) / 2,
                                   _permissibleBounds.Y + _permissibleBounds.Height - height - kBottomMargin, 0, 0);
        }
    }
}
