/*
 * View-model types for the palettes grid: a tile that notifies on color and selection changes, a
 * row of tiles flagged as theme or not, and a named section holding an observable list of rows.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace gemini_ui.colorPanel
{
    public sealed class PalettesViewTile : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public enum TileType { Swatch, Theme }

        public TileType Type { get; set; }
        private IColorData _color;
        private bool _selected;
        private string _paletteTooltipLabel;

        public IColorData Color
        {
            get => _color;
            set
            {
                // IColorData is an interface, so this compares references; a distinct but equal
                // color object still raises a notification.
                if (_color == value)
                {
                    return;
                }

                _color = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Color)));
            }
        }

        public bool Selected
        {
            get => _selected;
            set
            {
                if (_selected == value)
                {
                    return;
                }

                _selected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selected)));
                // Tile border is dependent on selected boolean setting.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TileBorderThickness)));
            }
        }

        /// <summary>
        /// Computed from Selected with no backing field, so its change is announced only from the
        /// Selected setter; it returns 2 when selected and 0.5 otherwise.
        /// </summary>
        public double TileBorderThickness
        {
            get
            {
                double normalThickness = 0.5;
                double selectedThickness = 2;
                return Selected ? selectedThickness : normalThickness;
            }
        }

        public string PaletteTooltipLabel
        {
            get => _paletteTooltipLabel;
            // Unlike Color and Selected, assigning this raises no PropertyChanged.
            set => _paletteTooltipLabel = value;
        }
    }

    public sealed class PalettesViewRow
    {
        public List<PalettesViewTile> Tiles { get; set; }
        public bool IsTheme { get; set; }
    }

    public sealed class PalettesViewSection
    {
        public string Name { get; set; }
        public ObservableCollection<PalettesViewRow> Rows { get; set; }
        public int HeaderMinHeight { get; set; }

        public PalettesViewSection(string name)
        {
            Name = name;
            // Rows is observable, so rows added later reach bound views; a new section starts with
            // no rows and a HeaderMinHeight of 35.
            Rows = new ObservableCollection<PalettesViewRow>();
            HeaderMinHeight = 35;
        }
    }
}
