using Adobe.SpectrumComponents.Utils.Helpers;
using CommunityToolkit.WinUI.UI.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Windows.Foundation;
using Windows.UI;

namespace gemini_ui.colorPanel
{
    public delegate void ColorHistoryPlusButtonHandler(ColorHistory sender);
    public delegate void ColorHistorySelectedIndexHandler(ColorHistory sender, int index);

    public sealed partial class ColorHistory : UserControl
    {
        private IColorData _currentColor;
        private BridgeContainer _bridgeContainer;
        private ObservableCollection<HistoryViewTile> _colorTiles;

        public GridView HistoryGridView { get { return ColorHistoryCollection; } }
        public bool IsBackgroundColor = false;

        public ColorHistory()
        {
            _colorTiles = new ObservableCollection<HistoryViewTile>();

            InitializeComponent();

            this.Loaded += (sender, e) =>
            {
                ColorHistoryCollection.MaxHeight = XamlUtils.PageHeight;
                int historyIndex = ColorDataSource.ColorHistorySelectedColorIndex(_bridgeContainer, CurrentColor);
                // The grid holds the add button at 0, so history index n shows at n + 1; a
                // negative result means no match and is passed through unchanged to clear the
                // selection.
                ColorHistoryCollection.SelectedIndex = historyIndex < 0 ? historyIndex : historyIndex + 1;

                // The handler is attached only after the initial selection is set, so restoring
                // the highlight on load never raises ColorSelectedEvent or PlusButtonPressedEvent.
                ColorHistoryCollection.SelectionChanged += ColorHistoryCollectionSelectionChanged;
            };

            this.Unloaded += (sender, args) =>
            {
                ColorHistoryCollection.SelectionChanged -= ColorHistoryCollectionSelectionChanged;
            };

            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
        }

        public event ColorHistoryPlusButtonHandler PlusButtonPressedEvent;
        public event ColorHistorySelectedIndexHandler ColorSelectedEvent;

        public void ReloadData(BridgeContainer bridgeContainer)
        {
            // Fills a tile's tooltip and color; tiles holding an image get the multiple-colors
            // label instead of hue, saturation and brightness values.
            Action<HistoryViewTile, IColorData> TileUpdate = (HistoryViewTile tile, IColorData color) =>
            {
                var spectrumColor = ColorPanelUtils.ConvertToSpectrumModel(color.Color());
                // H, S and V are only filled in for RGB colors after CalculateHSV, so this must
                // run before they are read below.
                if (spectrumColor.ColorType == SpectrumColorType.RGBA)
                {
                    spectrumColor.CalculateHSV();
                }
                if (color.Image() == null)
                {
                    tile.ColorHistoryTooltipLabel = string.Format(
                    LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PALETTE_TOOLTIP"),
                    Math.Round(spectrumColor.H),
                    Math.Round(spectrumColor.S),
                    Math.Round(spectrumColor.V));
                }
                else
                {
                    tile.ColorHistoryTooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_MULTIPLE_COLORS_TOOLTIP");
                }
                tile.Color = color;
                };
            int numberOfColors = ColorDataSource.NumberOfColors(bridgeContainer);
            // Current container is different from cached one. Clear cache and update it with latest color history.
            if (_bridgeContainer != bridgeContainer)
            {
                List<HistoryViewTile> tileList = new List<HistoryViewTile>();

                // Add Plus button to the list first.
                tileList.Add(new HistoryViewTile());
                tileList[0].IsAddButton = true;
                tileList[0].Selected = false;
                tileList[0].ColorHistoryTooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_ADD_COLOR_PALETTE_TOOLTIP");
                for (int i = 1; i <= numberOfColors; ++i)
                {
                    tileList.Add(new HistoryViewTile());
                    TileUpdate(tileList[i], ColorDataSource.ColorAtIndex(i - 1, bridgeContainer));
                }
                // A new collection instance replaces the old one, so Bindings.Update is needed for
                // the OneWay x:Bind on ItemsSource to pick it up.
                _colorTiles = new ObservableCollection<HistoryViewTile>(tileList);
                _bridgeContainer = bridgeContainer;
                Bindings.Update();
            }
            else
            {
                // Current container is the same as cached one (App is not restarted during this session).
                // We just update the list by comparing each item and only replacing different items.
                bool needsReselect = false;
                for (int i = 1; i <= numberOfColors; ++i)
                {
                    var color = ColorDataSource.ColorAtIndex(i - 1, bridgeContainer);

                    // List is shorter than the color history. A new tile is added
                    // to the ObservableCollection for this color.
                    if (_colorTiles.Count == i)
                    {
                        _colorTiles.Add(new HistoryViewTile());
                        TileUpdate(_colorTiles[i], color);
                    }
                    // List is (still) different from cached color history. Current item in the ObservableCollection
                    // is replaced with color tile from the list.
                    else if (!color.IsEquivalentTo(_colorTiles[i].Color))
                    {
                        TileUpdate(_colorTiles[i], color);
                    }
                }
                // History list is longer than returned colors. Removes unneccessary item from ObservableCollection.
                while (_colorTiles.Count > numberOfColors + 1)
                {
                    _colorTiles.RemoveAt(numberOfColors + 1);
                    needsReselect = true;
                }

                // If the list is changed and the currently selected index is being deleted, currently selected item
                // should be re-selected to match color swatch.
                if (needsReselect)
                {
                    // The add button sits at 0, so history index n shows at n + 1; a missing color
                    // (-1) is passed through unchanged to clear the selection.
                    int historyIndex = ColorDataSource.ColorHistorySelectedColorIndex(_bridgeContainer, CurrentColor);
                    ColorHistoryCollection.SelectedIndex = historyIndex < 0 ? historyIndex : historyIndex + 1;
                }
                else
                {
                    // Update color history index of the currently used color. This will highlight currently
                    // applied color in the histroy palette.
                    // Read only while a document is open, as ColorDataSource reads the history;
                    // without one the lookup gives the sole default entry.
                    IColorData currentColor = null;
                    if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
                    {
                        currentColor = IsBackgroundColor ? _bridgeContainer.ColorStateBridge(bridge => bridge.CurrentBackgroundColor()) : _bridgeContainer.ColorStateBridge(bridge => bridge.CurrentColor());
                    }
                    int selectedColorIndex = ColorDataSource.ColorHistorySelectedColorIndex(_bridgeContainer, currentColor) + 1;
                    // A result of 0 means the current color is not in the history, and selecting
                    // it would land on the add button, so the selection is left alone.
                    if (selectedColorIndex > 0)
                    {
                        ColorHistoryCollection.SelectedIndex = selectedColorIndex;
                    }
                }
            }
        }

        public IColorData CurrentColor
        {
            get { return _currentColor; }
            set
            {
                // Setting an equivalent color is ignored, so the current highlight survives
                // repeated assignments of the same color.
                if (_currentColor?.IsEquivalentTo(value) == true) { return; }

                _currentColor = value;
                // Clearing the selection makes the handler see index -1 and return without raising
                // events.
                ColorHistoryCollection.SelectedItem = null;
            }
        }

        private void ColorHistoryCollectionSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (HistoryViewTile tile in e.RemovedItems)
            {
                tile.Selected = false;
            }

            foreach (HistoryViewTile tile in e.AddedItems)
            {
                // The add button tile has no color, so it never replaces the current color.
                if(tile.Color != null)
                {
                    _currentColor = tile.Color;
                }
                // Mark new tile as selected.
                tile.Selected = true;
                // Only the first added item is handled; the grid selects one tile at a time.
                break;
            }

            // The index includes the add button, so listeners receive index - 1 as the position in
            // the color history.
            int index = ColorHistoryCollection.SelectedIndex;

            // Index is -1. The list is being set up.
            if (index == -1)
            {
                return;
            }

            // Index is 0. Plus button is pressed.
            if (index == 0)
            {
                (ColorHistoryCollection.Items[index] as HistoryViewTile).Selected = false;
                PlusButtonPressedEvent?.Invoke(this);
            }
            else
            {
                ColorSelectedEvent?.Invoke(this, index - 1);
                ViewNotifications.Notify("HIDE_EYEDROPPER_EVENT");
            }
        }

        private void ColorHistoryTitleTapped(object sender, RoutedEventArgs e)
        {
            if (ColorHistoryCollection.Visibility == Visibility.Visible)
            {
                ColorHistoryCollection.Visibility = Visibility.Collapsed;
            }
            else
            {
                ColorHistoryCollection.Visibility = Visibility.Visible;
            }
        }

        private void ThemeUpdatedHandler(object isLightTheme)
        {
            // Clear out the color history palette UI.
            _colorTiles.Clear();
            // Clearing the cached container forces the next ReloadData to rebuild all tiles
            // instead of comparing against the cleared list.
            _bridgeContainer = null;
        }
    }
}
