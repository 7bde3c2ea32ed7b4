/*
 * Holds the state of one tile in a color history view and raises PropertyChanged so bindings
 * refresh. The Color, IsAddButton and Selected setters also announce the properties derived from
 * them (Brush and TileBorderThickness). Brush is built on first read and cached in _brush. Setting
 * Color or IsAddButton replaces or clears that cache, so whichever setter ran last decides what
 * the next read returns.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using gemini_uwp_bridge;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using System.Diagnostics.Contracts;
using Windows.UI.Popups;
using Microsoft.UI.Xaml.Controls;
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui.colorPanel
{
    public sealed class HistoryViewTile : INotifyPropertyChanged
    {
        IColorData _color;
        Brush _brush;
        bool _selected;
        bool _isAddButton;

        string _colorHistoryTooltipLabel;

        public event PropertyChangedEventHandler PropertyChanged;

        public HistoryViewTile()
        {
            this._color = null;
            this._brush = null;
            this._isAddButton = false;
            this._selected = false;
            this._colorHistoryTooltipLabel = null;
        }

        public IColorData Color
        {
            get => _color;
            set
            {
                // The equality check runs only when a color is already held, so assigning null
                // over null still clears the brush and raises both events.
                if (this._color != null && this._color.Equals(value)) { return; }
                this._color = value;
                // Dropping the cache makes the next Brush read rebuild from the new color; it also
                // discards an add-button icon brush.
                this._brush = null;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Color)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Brush)));
            }
        }

        public Brush Brush
        {
            get
            {
                // Only the first read after a reset builds a brush; later reads reuse it.
                if (this._brush != null) { return this._brush; }
                if (this._color == null)
                {
                    this._brush = new SolidColorBrush(Colors.Black);
                }
                else
                {
                    // An image supplied by the color data wins; only when it returns null does a
                    // solid brush of the converted color get built.
                    ImageBrush brush = this._color.Image();
                    if(brush == null)
                    {
                        Windows.UI.Color color = this._color.ColorToUIColor();
                        this._brush = new SolidColorBrush(color);
                    } else
                    {
                        this._brush = brush;
                    }
                }
                return this._brush;
            }
        }

        public bool IsAddButton
        {
            get => this._isAddButton;
            set
            {
                if (this._isAddButton == value) { return; }
                this._isAddButton = value;
                if (this._isAddButton) {
                    ImageBrush b = new ImageBrush();
                    b.ImageSource = AppIconResources.colorHistoryAddButtonIcon;
                    // This brush stays cached until Color is set or IsAddButton is turned off
                    // again.
                    this._brush = b;
                }
                else {
                    this._brush = null;
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsAddButton)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Brush)));
            }
        }

        public bool Selected
        {
			get => _selected;
			set
			{
				if (this._selected == value) { return; }
				this._selected = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selected)));
                // TileBorderThickness is computed from Selected, so bindings must be told it
                // changed too.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TileBorderThickness)));
			}
		}

        public double TileBorderThickness { get => this.Selected ? 2.0 : 0.5; }

        public string ColorHistoryTooltipLabel
        {
			get => _colorHistoryTooltipLabel;
			// Raises no event, so a binding that already read the label does not see a new one.
			set => _colorHistoryTooltipLabel = value;
		}
	}
}
