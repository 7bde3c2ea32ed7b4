/*
 * Holds the selected brush, refreshes its compiled bindings on each update, and re-raises
 * favorite-star changes as its own event.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui {
public sealed partial class BrushesPanelSelectedBrushView : StackPanel {
    public BrushItemData  SelectedBrush { get; private set; }
    public event SelectedBrushFavoriteButtonTappedHandler SelectedBrushFavoriteButtonTappedEvent;
    public BrushesPanelSelectedBrushView() {
        this.InitializeComponent();
    }

    public void UpdateSelectedBrushContent(BrushItemData selectedBrush) {
        SelectedBrush = selectedBrush;
        // SelectedBrush raises no change notification, so x:Bind re-reads it only here.
        Bindings.Update();
    }
    private void SelectedBrushViewIsFavoriteChanged(FavoriteStar sender, bool isFavorite) {
        // Subscribers receive only the star, not isFavorite.
        SelectedBrushFavoriteButtonTappedEvent?.Invoke(sender);
    }
}
}
