/*
 * Shows a list of color palettes and, once one is chosen, that palette's swatches, multicolor
 * swatches and themes as rows of tiles in three grouped sections. ReloadData swaps in a new data
 * provider when the bridge container changes, and ReloadLibrariesAndPalettes picks the selected
 * palette: the only one, or the one matching the saved library GUID. SetSelectedPalette moves the
 * collection-change subscriptions from the old palette to the new one, so later edits re-run the
 * matching section update through UpdatePaletteRow. UpdatePaletteRow reuses existing row and tile
 * objects and rewrites only tiles whose color changed. Tapping a tile marks it selected and raises
 * a swatch or theme event, and the back button returns to the list unless only one palette exists.
 */
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Windows.Foundation;
using Windows.Foundation.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using gemini_uwp_bridge;

namespace gemini_ui.colorPanel
{
     public sealed partial class PalettesView : UserControl, INotifyPropertyChanged
    {
        // DPs

        public IObservableList Palettes
        {
            // Read-only from outside; ReloadLibrariesAndPalettes stores the data provider here
            // through SetValue.
            get => (IObservableList)GetValue(PalettesProperty);
        }

        /// <summary>
        /// Assigning a color that renders the same as the current one does nothing. Otherwise the
        /// color is stored, and a selected tile in the selected row whose color differs is
        /// deselected so the highlight does not point at a stale color.
        /// </summary>
        public gemini_uwp_bridge.IColorData CurrentColor
        {
            get => _currentColor;
			set
            {
				// Colors are compared through ColorToUIColor, so two color objects that render
				// identically count as equal. The first assignment, when no color is stored yet,
				// is always accepted.
				if (_currentColor is not null && _currentColor.ColorToUIColor().Equals(value.ColorToUIColor()))
				{
					return;
				}
				_currentColor = value;

				if (_collectionContentListView.SelectedItem is not null)
				{
					PalettesViewRow row = _collectionContentListView.SelectedItem as PalettesViewRow;
					if (row is not null)
					{
						foreach (PalettesViewTile tile in row.Tiles)
						{
							if (tile.Selected && !tile.Color.ColorToUIColor().Equals(_currentColor.ColorToUIColor()))
							{
								tile.Selected = false;
								// Clearing SelectedItem also raises the list's SelectionChanged
								// with this row as removed, which runs
								// CollectionContentListViewSelectionChanged on it. The loop stops
								// at the first mismatching selected tile.
								_collectionContentListView.SelectedItem = null;
								break;
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Tiles per row in the swatch and multicolor sections; theme rows ignore it and hold one
        /// theme each.
        /// </summary>
        public const int kPalettesRowSize = 7;

        /// <summary>
        /// Empty string when no palette is selected.
        /// </summary>
        public string SelectedPaletteGuid => _selectedPalette == null ? "" : _selectedPalette.Guid;

        public ListView CollectionsListView { get => _collectionsListView; }

        public ListView CollectionContentListView { get => _collectionContentListView; }

        // events

        public event PropertyChangedEventHandler PropertyChanged;

		public event PalettesViewColorSwatchSelectedHandler SwatchColorSelectedEvent;

		public event PalettesViewColorSwatchSelectedHandler ThemeColorSelectedEvent;

		public event ColorSelectedCollectionChangedHandler ColorSelectedCollectionChangedEvent;

		public event PalettesViewRenderEventHandler PaletteRenderedEvent;

        public event PalettesViewRenderEventHandler SwatchesRenderedEvent;

        public event PalettesViewRenderEventHandler MultiColorSwatchesRenderedEvent;

        public event PalettesViewRenderEventHandler ThemesRenderedEvent;

        // public methods

        public PalettesView()
        {
            // Order matters: SwatchSection, MultiColorSwatchSection and ThemeSection read indexes
            // 0, 1 and 2. Only the first section starts with no header height; the others start at
            // 35 and are recomputed after each swatch or multicolor update.
            _sections = new List<PalettesViewSection>()
            {
                new PalettesViewSection(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_SWATCHES"))
                {
                    HeaderMinHeight = 0
                },
                new PalettesViewSection(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_MULTICOLOR_SWATCHES"))
                {
                    HeaderMinHeight = 35
                },
                new PalettesViewSection(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_THEMES"))
                {
                    HeaderMinHeight = 35
                }
            };

            this.InitializeComponent();

            this.Loaded += (sender, e) =>
            {
                _collectionContentListView.MaxHeight = XamlUtils.PageHeight;
            };

            // No palette is selected yet, so the palette list is shown and the content view is
            // collapsed.
            UpdateViewVisibility();
        }

        /// <summary>
        /// Reloads only when a different container is passed; the same container again leaves
        /// everything unchanged, even with a different libraries bridge.
        /// </summary>
        public void ReloadData(BridgeContainer bridgeContainer, ColorLibrariesBridge colorLibrariesBridge)
        {
            if (bridgeContainer != _bridgeContainer)
            {
                _bridgeContainer = bridgeContainer;
                _colorLibrariesBridge = colorLibrariesBridge;
                ReloadLibrariesAndPalettes();
            }
        }

        /// <summary>
        /// Drops the provider and the libraries bridge but keeps _bridgeContainer, so a later
        /// ReloadData with that same container will not reload.
        /// </summary>
        public void DetachEvents()
        {
            if (_palettesViewDataProvider != null)
            {
                _palettesViewDataProvider.DetachEvents();
                _palettesViewDataProvider = null;
            }

            _colorLibrariesBridge = null;
        }

		/// <summary>
		/// Matches by Guid rather than by reference, so the selected palette is still found among
		/// the new objects after a reload; returns -1 when nothing is selected or no Guid matches.
		/// </summary>
		public int IndexOfSelectedPalette()
		{
			if (_selectedPalette == null)
			{
				return -1;
			}

			for (int i = 0; i < Palettes.Count; i++)
			{
				IPalettesViewPalette palette = Palettes[i] as IPalettesViewPalette;
				if (palette != null && _selectedPalette.Guid == palette.Guid)
				{
					return i;
				}
			}

			return -1;
		}

		// private

		private void ReloadLibrariesAndPalettes()
        {
            SwatchSection.Rows.Clear();
            MultiColorSwatchSection.Rows.Clear();
            ThemeSection.Rows.Clear();

            // Unhooking the old provider stops changes from the discarded list from re-entering
            // this method through PalettesCollectionChanged.
            if (_palettesViewDataProvider != null)
            {
                _palettesViewDataProvider.CollectionChanged -= PalettesCollectionChanged;
                _palettesViewDataProvider.DetachEvents();
            }

            _palettesViewDataProvider = new PalettesViewDataProvider(_colorLibrariesBridge);
            // After SetValue, Palettes returns the new provider; the PropertyChanged below then
            // notifies INotifyPropertyChanged bindings of the new list.
            this.SetValue(PalettesProperty, _palettesViewDataProvider);

            // With exactly one palette this can already select it and raise
            // ColorSelectedCollectionChangedEvent; the same palette is then selected below again
            // and SetSelectedPalette returns early.
            UpdateSinglePaletteMode();

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Palettes)));

            if (_palettesViewDataProvider.Count == 1)
            {
                SetSelectedPalette((IPalettesViewPalette)_palettesViewDataProvider[0]);
            }
            else
            {
                SetSelectedPalette(null);

                // The saved GUID comes from the document's view state. The loop has no break, so
                // with duplicate Guids the last match stays selected; with no match the selection
                // stays null and the palette list shows.
                string paletteGuid = _bridgeContainer.DocumentViewStateBridge(bridge => bridge.SavedColorsLibraryGUID());

                foreach (PaletteDataProvider paletteDataProvider in _palettesViewDataProvider)
                {
                    if (paletteDataProvider.Guid == paletteGuid)
                    {
                        SetSelectedPalette(paletteDataProvider);
                    }
                }
            }

            // SetSelectedPalette already rebuilt the rows when the selection changed; these calls
            // cover the case where it returned early.
            UpdateSwatchRows();
            UpdateMultiColorSwatchRows();
            UpdateThemeRows();

            // This method unsubscribes the provider first and subscribes it here last, so each
            // provider carries the handler exactly once.
            _palettesViewDataProvider.CollectionChanged += PalettesCollectionChanged;
        }

        /// <summary>
        /// Selecting the current palette again is a no-op, so the rendered events are not raised
        /// twice. Handlers move from the old palette to the new one, so only the shown palette's
        /// edits refresh rows. Passing null returns the view to the palette list, and every real
        /// change ends by refreshing visibility and all three sections.
        /// </summary>
        private void SetSelectedPalette(IPalettesViewPalette palette)
        {
            if (palette == _selectedPalette)
            {
                return;
            }

            if (_selectedPalette != null)
            {
                _selectedPalette.Swatches.CollectionChanged -= SwatchesCollectionChanged;
                _selectedPalette.MultiColorSwatches.CollectionChanged -= MultiColorSwatchesCollectionChanged;
                _selectedPalette.Themes.CollectionChanged -= ThemesCollectionChanged;

                _backTitle.Text = "";
            }

            _selectedPalette = palette;

            if (_selectedPalette != null)
            {
                _selectedPalette.Swatches.CollectionChanged += SwatchesCollectionChanged;
                _selectedPalette.MultiColorSwatches.CollectionChanged += MultiColorSwatchesCollectionChanged;
                _selectedPalette.Themes.CollectionChanged += ThemesCollectionChanged;

                _backTitle.Text = _selectedPalette.Name;
             
                if(_selectedPalette.Swatches.Count > 0)
                {
                    SwatchesRenderedEvent?.Invoke(_selectedPalette.Guid);
                }

                if (_selectedPalette.MultiColorSwatches.Count > 0)
                {
                    MultiColorSwatchesRenderedEvent?.Invoke(_selectedPalette.Guid);
                }

                if (_selectedPalette.Themes.Count > 0)
                {
                    ThemesRenderedEvent?.Invoke(_selectedPalette.Guid);
                }
            }
            
            UpdateViewVisibility();
            UpdateSwatchRows();
            UpdateMultiColorSwatchRows();
            UpdateThemeRows();
        }

        /// <summary>
        /// Brings a section's rows to rowCount. columnIter is called once per row with its index
        /// and a callback taking (swatch, columnIndex, tileType); a tile is created only when
        /// columnIndex equals the current tile count, so columns must be visited in order from 0.
        /// Returns false when nothing is selected or rowCount is zero.
        /// </summary>
        private bool UpdatePaletteRow(ObservableCollection<PalettesViewRow> rows, int rowCount, bool isTheme, Action<int, Action<PalettesViewSwatch, int, PalettesViewTile.TileType>> columnIter)
        {
            if (_selectedPalette == null)
            {
                return false;
            }

            // An empty section is cleared; if the whole palette is empty, this acts like the back
            // button and returns to the palette list, except in single-palette mode.
            if (rowCount == 0)
            {
                rows.Clear();

                if (_selectedPalette.Swatches.Count == 0 && _selectedPalette.MultiColorSwatches.Count == 0 && _selectedPalette.Themes.Count == 0)
                {
                    PaletteListBackButtonTapped(null, null);
                }

                return false;
            }

            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                List<PalettesViewTile> tiles = null;

                // Rows grow only by appending when rowIndex reaches rows.Count; a new row receives
                // its tile list after columnIter has filled it.
                if (rows.Count == rowIndex)
                {
                    rows.Add(new PalettesViewRow());
                    tiles = new List<PalettesViewTile>();
                }
                else
                {
                    tiles = rows[rowIndex].Tiles;
                }

                int columnCount = 0;
                columnIter(rowIndex, (PalettesViewSwatch swatch, int columnIndex, PalettesViewTile.TileType tileType) =>
                {
                    // Ends as the highest visited column plus one and drives trimming below: a row
                    // that had 7 tiles and now gets 3 swatches keeps tiles 0–2 and loses 3–6.
                    columnCount = columnIndex + 1;

                    if (tiles.Count == columnIndex)
                    {
                        tiles.Add(new PalettesViewTile() { Type = tileType });
                    }

                    PalettesViewTile tile = tiles[columnIndex];

                    // A tile whose color is equivalent keeps everything, including its Selected
                    // flag.
                    if (tile.Color != null && swatch.Color.IsEquivalentTo(tile.Color))
                    {
                        return;
                    }

                    // HSV is needed only for the tooltip; RGBA colors must have CalculateHSV run
                    // before H, S and V are read.
                    var hsv = ColorPanelUtils.ConvertToSpectrumModel(swatch.Color.Color());

                    if (hsv.ColorType == Adobe.SpectrumComponents.Utils.Helpers.SpectrumColorType.RGBA)
                    {
                        hsv.CalculateHSV();
                    }

                    tile.Color = swatch.Color;
                    tile.Selected = false;

                    // Tiles with an image get the multiple-colors label instead of rounded H, S
                    // and V values.
                    if (swatch.Color.Image() == null)
                    {
                        tile.PaletteTooltipLabel = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PALETTE_TOOLTIP"), Math.Round(hsv.H), Math.Round(hsv.S), Math.Round(hsv.V));
                    }
                    else
                    {
                        tile.PaletteTooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_MULTIPLE_COLORS_TOOLTIP");
                    }
                });

                var row = rows[rowIndex];
                row.IsTheme = isTheme;
                // A row without a tile list gets the one built above; an existing list was updated
                // in place, so only the tiles past columnCount are removed.
                if (row.Tiles == null)
                {
                    row.Tiles = tiles;
                }
                else
                {
                    while (tiles.Count > columnCount)
                    {
                        tiles.RemoveAt(columnCount);
                    }
                }
            }

            // Removes rows beyond the new count, e.g. 22 swatches (4 rows) dropping to 15 (3 rows)
            // removes the last row.
            while (rows.Count > rowCount)
            {
                rows.RemoveAt(rowCount);
            }

            // Reassigned on each successful update, which also restores the source after
            // UpdateAllPaletteRows sets it to null.
            _rowCollectionSource.Source = _sections;

            return true;
        }

        private void UpdateSwatchRows()
        {
            int swatchCount = _selectedPalette != null ? _selectedPalette.Swatches.Count : 0;
            // Ceiling division: 15 swatches give (15 + 6) / 7 = 3 rows, and 0 swatches give 0
            // rows.
            int rowCount = (swatchCount + kPalettesRowSize - 1) / kPalettesRowSize;
            Action<int, Action<PalettesViewSwatch, int, PalettesViewTile.TileType>> columnIter = (rowIndex, updateTile) =>
            {
                // Full rows take 7 swatches and the last row takes the remainder: with 15, rows 0
                // and 1 get 7 and row 2 gets 15 % 7 = 1. When the count is a multiple of 7, every
                // row passes the first test, so a remainder of 0 is never used.
                int columnCount = ((rowIndex + 1) * kPalettesRowSize <= swatchCount) ? kPalettesRowSize : (swatchCount % kPalettesRowSize);
                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                {
                    int swatchIndex = (rowIndex * kPalettesRowSize) + columnIndex;
                    PalettesViewSwatch swatch = (PalettesViewSwatch)_selectedPalette.Swatches[swatchIndex];
                    updateTile(swatch, columnIndex, PalettesViewTile.TileType.Swatch);
                }
            };

            // Runs only when rows exist: the multicolor header collapses when there are no swatch
            // rows above it, and the theme header collapses when both sections above are empty.
            // The first visible section therefore never gets header spacing.
            if (UpdatePaletteRow(SwatchSection.Rows, rowCount, false, columnIter))
            {
                MultiColorSwatchSection.HeaderMinHeight = SwatchSection.Rows.Count == 0 ? 0 : 35;
                ThemeSection.HeaderMinHeight = SwatchSection.Rows.Count == 0 && MultiColorSwatchSection.Rows.Count == 0 ? 0 : 35;
            }
        }

        private void UpdateMultiColorSwatchRows()
        {
            int swatchCount = _selectedPalette != null ? _selectedPalette.MultiColorSwatches.Count : 0;
            int rowCount = (swatchCount + kPalettesRowSize - 1) / kPalettesRowSize;
            Action<int, Action<PalettesViewSwatch, int, PalettesViewTile.TileType>> columnIter = (rowIndex, updateTile) =>
            {
                int columnCount = ((rowIndex + 1) * kPalettesRowSize <= swatchCount) ? kPalettesRowSize : (swatchCount % kPalettesRowSize);
                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                {
                    int swatchIndex = (rowIndex * kPalettesRowSize) + columnIndex;
                    // Multicolor tiles also use the Swatch type, so tapping them raises
                    // SwatchColorSelectedEvent.
                    PalettesViewSwatch swatch = (PalettesViewSwatch)_selectedPalette.MultiColorSwatches[swatchIndex];
                    updateTile(swatch, columnIndex, PalettesViewTile.TileType.Swatch);
                }
            };

            if (UpdatePaletteRow(MultiColorSwatchSection.Rows, rowCount, false, columnIter))
            {
                // Repeated here because the multicolor row count decides the theme header height.
                MultiColorSwatchSection.HeaderMinHeight = SwatchSection.Rows.Count == 0 ? 0 : 35;
                ThemeSection.HeaderMinHeight = SwatchSection.Rows.Count == 0 && MultiColorSwatchSection.Rows.Count == 0 ? 0 : 35;
            }
        }

        private void UpdateThemeRows()
        {
            int themeCount = _selectedPalette != null ? _selectedPalette.Themes.Count : 0;
            // One row per theme, with a tile for each of the theme's swatches in order, so row
            // width follows the theme's size instead of kPalettesRowSize.
            Action<int, Action<PalettesViewSwatch, int, PalettesViewTile.TileType>> columnIter = (rowIndex, updateTile) =>
            {
                PalettesViewTheme theme = (PalettesViewTheme)_selectedPalette.Themes[rowIndex];
                int columnIndex = -1;
                foreach (PalettesViewSwatch swatch in theme.Swatches)
                {
                    columnIndex++;
                    updateTile(swatch, columnIndex, PalettesViewTile.TileType.Theme);
                }
            };

            // The result is ignored: theme rows do not affect any header height.
            UpdatePaletteRow(ThemeSection.Rows, themeCount, true, columnIter);
        }

        /// <summary>
        /// Requires a selected palette, because the final check reads its collections; an entirely
        /// empty palette leaves the list with no source.
        /// </summary>
        private void UpdateAllPaletteRows()
        {
            UpdateSwatchRows();
            UpdateMultiColorSwatchRows();
            UpdateThemeRows();

            if (_selectedPalette.Swatches.Count == 0 && _selectedPalette.MultiColorSwatches.Count == 0 && _selectedPalette.Themes.Count == 0)
            {
                _rowCollectionSource.Source = null;
            }
        }

        private void UpdateViewVisibility()
        {
            // The back icon is hidden in single-palette mode because there is no list to go back
            // to.
            _backIcon.Visibility = _singlePaletteMode ? Visibility.Collapsed : Visibility.Visible;

            // Exactly one of the palette list and the palette content is visible at a time.
            if (_selectedPalette == null)
            {
                _collectionsListView.Visibility = Visibility.Visible;
                _paletteContentView.Visibility = Visibility.Collapsed;
            }
            else
            {
                _collectionsListView.Visibility = Visibility.Collapsed;
                _paletteContentView.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Follows Palettes.Count: more than one leaves single-palette mode, and exactly one enters
        /// it, selects that palette and reports it with an empty previous Guid. Zero palettes
        /// changes nothing.
        /// </summary>
        private void UpdateSinglePaletteMode()
        {
            if (Palettes.Count > 1 && _singlePaletteMode)
            {
                _singlePaletteMode = false;
                UpdateViewVisibility();
            }
            else if (Palettes.Count == 1 && !_singlePaletteMode)
            {
                _singlePaletteMode = true;
                IPalettesViewPalette palette = Palettes[0] as IPalettesViewPalette;
                if (palette != null)
                {
                    SetSelectedPalette(palette);
                    ColorSelectedCollectionChangedEvent?.Invoke(palette.Guid, "");
                }
            }
        }

        /// <summary>
        /// Every change rebuilds the provider and the rows. After a removal, the view goes back to
        /// the list when the selected palette is no longer found, or when the removed index equals
        /// its index in the new list.
        /// </summary>
        private void PalettesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
			ReloadLibrariesAndPalettes();

			int selectedPaletteIndex = IndexOfSelectedPalette();

			if (e.Action == NotifyCollectionChangedAction.Remove)
			{
				if (selectedPaletteIndex == -1 || e.OldStartingIndex == selectedPaletteIndex)
				{
					PaletteListBackButtonTapped(sender, null);
				}
			}
		}

        private void SwatchesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateSwatchRows();
        }

        private void MultiColorSwatchesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateMultiColorSwatchRows();
        }

        private void ThemesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateThemeRows();
        }

        /// <summary>
        /// Opens the clicked palette and reports it as the new collection, with an empty previous
        /// Guid.
        /// </summary>
        private void CollectionListItemClicked(object sender, Microsoft.UI.Xaml.Controls.ItemClickEventArgs e)
        {
            if (e.ClickedItem is IPalettesViewPalette palette)
            {
                SetSelectedPalette(palette);

                ColorSelectedCollectionChangedEvent?.Invoke(palette.Guid, "");
            }
        }

        /// <summary>
        /// Also called with null arguments when a palette becomes empty or is removed. In
        /// single-palette mode it does nothing; otherwise it reports an empty new Guid and the one
        /// just left.
        /// </summary>
        private void PaletteListBackButtonTapped(object sender, TappedRoutedEventArgs e)
        {
            if (!_singlePaletteMode)
            {
                if (_selectedPalette != null)
                {
                    string previousPalleteGuid = _selectedPalette.Guid;
                    SetSelectedPalette(null);
                    ColorSelectedCollectionChangedEvent?.Invoke("", previousPalleteGuid);
                }
            }
        }

        /// <summary>
        /// Writes _currentColor directly, skipping the CurrentColor setter's comparison and
        /// deselect logic. Tiles are cleared only in the row the list has selected, the tapped tile
        /// is marked, and its type picks the swatch or theme event before the eyedropper is hidden.
        /// </summary>
        private void OnSwatchTapped(object sender, TappedRoutedEventArgs e)
        {
            FrameworkElement frameworkElement = sender as FrameworkElement;
            if (frameworkElement != null)
            {
                var tile = frameworkElement.DataContext as PalettesViewTile;
                if (tile != null)
                {
                    _currentColor = tile.Color;
                    PalettesViewRow row = _collectionContentListView.SelectedItem as PalettesViewRow;
                    if (row is not null)
                    {
                        foreach (PalettesViewTile iTile in row.Tiles)
                        {
                            iTile.Selected = false;
                        }
                    }

                    tile.Selected = true;

                    if (tile.Type == PalettesViewTile.TileType.Swatch)
                    {
                        SwatchColorSelectedEvent?.Invoke(tile.Color);
                    }
                    else
                    {
                        ThemeColorSelectedEvent?.Invoke(tile.Color);
                    }

                    ViewNotifications.Notify("HIDE_EYEDROPPER_EVENT");
                }
            }
        }

        /// <summary>
        /// Fires each time a palette item template loads; items without a Guid are skipped.
        /// </summary>
        private void PaletteTemplateLoaded(object sender, RoutedEventArgs e)
        {
            FrameworkElement frameworkElement = sender as FrameworkElement;
            if (frameworkElement != null)
            {
                var palette = frameworkElement.DataContext as IPalettesViewPalette;
                if (palette != null && palette.Guid != null)
                {
                    PaletteRenderedEvent?.Invoke(palette.Guid);
                }
            }
        }

        /// <summary>
        /// Clears the Selected flags in the row that lost list selection, looking only at the first
        /// removed item.
        /// </summary>
        private void CollectionContentListViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.RemovedItems.Count > 0)
            {
                var previousRow = e.RemovedItems[0] as PalettesViewRow;
                if (previousRow is not null)
                {
                    foreach (var tile in previousRow.Tiles)
                    {
                        if (tile.Selected)
                        {
                            tile.Selected = false;
                        }
                    }
                }
            }
        }

        // private data members

        private BridgeContainer _bridgeContainer;
        private ColorLibrariesBridge _colorLibrariesBridge;
        /// <summary>
        /// Replaced on each reload and released by DetachEvents; it is also the value stored in
        /// PalettesProperty.
        /// </summary>
        private PalettesViewDataProvider _palettesViewDataProvider;
		/// <summary>
		/// Last color set through CurrentColor or by tapping a tile.
		/// </summary>
		private gemini_uwp_bridge.IColorData _currentColor;
		/// <summary>
		/// Null means the palette list is shown instead of a palette's contents.
		/// </summary>
		private IPalettesViewPalette _selectedPalette;
        private List<PalettesViewSection> _sections;
        private PalettesViewSection SwatchSection { get => _sections[0]; }
        private PalettesViewSection MultiColorSwatchSection { get => _sections[1]; }
        private PalettesViewSection ThemeSection { get => _sections[2]; }
        /// <summary>
        /// True while the provider holds exactly one palette; blocks going back and hides the back
        /// icon.
        /// </summary>
        private bool _singlePaletteMode;

        /// <summary>
        /// Registered without metadata, so there is no change callback and Palettes is null until
        /// the first reload.
        /// </summary>
        public static readonly DependencyProperty PalettesProperty = DependencyProperty.Register(nameof(Palettes), typeof(IObservableList), typeof(PalettesView), null);

	}
}
