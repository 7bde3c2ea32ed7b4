/*
 * Keeps the colours and sizes of a button whose corner radii are written directly onto the _radial
 * element. It raises PropertyChanged after each colour, size or border width change. Width and
 * height also serve as the X and Y radii unless rounded mode is on. In rounded mode, both radii
 * are pinned to a small constant.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.UI;

namespace gemini_ui
{
    public sealed partial class RadialButton : UserControl, INotifyPropertyChanged
    {
        private Color _radialFill;
        private Color _borderFill;

        private double _buttonWidth;
        private double _buttonHeight;

        private double _borderWidth;

        /// <summary>
        /// Starts false, so a width or height set before RoundedButton goes straight to the radii.
        /// </summary>
        private bool _roundedButton = false;
        /// <summary>
        /// Radius used on both axes while rounded mode is on.
        /// </summary>
        private const double kButtonRoundedRadius = 2;

        public RadialButton()
        {
            // Must run before any size setter, because those setters write to _radial.
            InitializeComponent();
        }

        public Color RadialFill
        {
            get => _radialFill;
            set
            {
                _radialFill = value;
                NotifyPropertyChanged();
            }
        }

        public Color BorderFill
        {
            get => _borderFill;
            set
            {
                _borderFill = value;
                NotifyPropertyChanged();
            }
        }

        public double ButtonWidth
        {
            get => _buttonWidth;
            set
            {
                _buttonWidth = value;

                // In rounded mode only the stored width changes, and the radius keeps the constant
                // until rounded mode is turned off.
                if (!_roundedButton)
                {
                    _radial.RadiusX = value;
                }

                NotifyPropertyChanged();
            }
        }

        public double ButtonHeight
        {
            get => _buttonHeight;
            set
            {
                _buttonHeight = value;

                if (!_roundedButton)
                {
                    _radial.RadiusY = value;
                }

                NotifyPropertyChanged();
            }
        }

        public double BorderWidth
        {
            get => _borderWidth;
            set
            {
                _borderWidth = value;
                NotifyPropertyChanged();
            }
        }

        public bool RoundedButton
        {
            get => _roundedButton;
            set
            {
                _roundedButton = value;

                // Example: with width 40 and height 20, true gives radii 2 and 2, and false
                // restores radii 40 and 20.
                double buttonWidth = value ? kButtonRoundedRadius : ButtonWidth;
                double buttonHeight = value ? kButtonRoundedRadius : ButtonHeight;

                _radial.RadiusX = buttonWidth;
                _radial.RadiusY = buttonHeight;
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, such as BorderFill, so setters
        /// pass no argument.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
