/*
 * Shows a color chip: a plain color becomes a solid fill on a radial button, and an image-backed
 * color becomes an image brush over a checkerboard. Size and corner rounding are set through
 * properties that write straight onto named child elements. The control listens for app color
 * theme notifications only while it is loaded, and it refreshes the button border from the theme
 * manager. Every property touches XAML elements, so it works only after InitializeComponent has
 * run, which the constructor does first.
 */
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace gemini_ui
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Media;
    using gemini_uwp_bridge;
    using Microsoft.UI.Xaml.Shapes;
    using Windows.UI;
    using System;

    public sealed partial class ColorWell : UserControl
    {
        private IColorData _color;
        private bool _roundedButton;
        private Size _colorSize;
        private Color _radialButtonBorderFill;

        public ColorWell()
        {
            this.InitializeComponent();
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(_radialButton, LocalizationUtils.GetLocalizedString("GEMUI_COLOR_CHIP_AUTOMATION_NAME_LABEL"));

            // Runs the setter so the corner radii come from the CheckerBoardDimension resource. It
            // must follow InitializeComponent because it writes to named elements.
            RoundedButton = false;
            // The border color is cached once here and reapplied by every ColorData assignment.
            _radialButtonBorderFill = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray400Brush.Color;
            this.Loaded += ColorWell_Loaded;
            this.Unloaded += ColorWell_Unloaded;
        }

        private void ColorWell_Loaded(object sender, RoutedEventArgs e)
        {
           // Subscribing on Loaded and unsubscribing on Unloaded keeps theme notifications from
           // reaching the control while it is off the visual tree.
           ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", UpdateTheme);
        }    
        private void ColorWell_Unloaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", UpdateTheme);
        }

        /// <summary>
        /// The argument is ignored. The border simply reads the theme manager's current gray brush.
        /// </summary>
        public void UpdateTheme(object isLightTheme)
        {
            _radialButton.BorderFill = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray400Brush.Color;
        }

        /// <summary>
        /// Binds the passed color value to the color of the color well
        /// </summary>
        public IColorData ColorData
        {
            get { return _color; }
            set
            {
                _color = value;
                // A null brush means a plain color: the image is cleared, the button takes the
                // solid color and the dash is hidden. Otherwise the image shows through a fully
                // transparent radial fill.
                ImageBrush brush = _color.Image();

                if (brush == null)
                {
                    _colorImage.Fill = null;
                    _radialButton.RadialFill = _color.ColorToUIColor();
                    _grayDash.Opacity = 0;
                }
                else
                {
                    _colorImage.Fill = brush;
                    _radialButton.RadialFill = Color.FromArgb(0, 0, 0, 0);
                }
                _radialButton.BorderFill = _radialButtonBorderFill;
            }
        }

        public Size ColorSize
        {
            get { return _colorSize; }
            set
            {
                _colorSize = value;
                // The outer border gets 10 units of padding in each direction, so a 20 by 20 size
                // yields a 30 by 30 border while the inner pieces stay 20 by 20.
                _bColor.Width = value.Width + 10;
                _bColor.Height = value.Height + 10;
                _checkerBoardImage.Width = _colorImage.Width = _radialButton.ButtonWidth = value.Width;
                _checkerBoardImage.Height = _colorImage.Height = _radialButton.ButtonHeight = value.Height;
            }
        }
        
        public bool RoundedButton {
            get
            {
                return _roundedButton;
            }
            set
            {
                _roundedButton = value;
                _radialButton.RoundedButton = value;

                // True gives a fixed radius of 2.0. False uses the CheckerBoardDimension resource
                // for both image layers.
                double radiusValue = value == true ? 2.0 : (double)Resources["CheckerBoardDimension"];

                _checkerBoardImage.RadiusX = _checkerBoardImage.RadiusY = radiusValue;
                _colorImage.RadiusX = _colorImage.RadiusY = radiusValue;
            }
        }

        public void UpdateColorWellWithDash()
        {
            // Shows a gray fill with the dash overlay. A later ColorData assignment without an
            // image hides the dash again.
            _radialButton.RadialFill = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray200Brush.Color;
            _grayDash.Opacity = 1;
        }

        protected override Microsoft.UI.Xaml.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new AutomationPeerForCustomControls(this);
        }
    }
}
