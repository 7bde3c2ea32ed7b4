/*
 * Shows the color the eyedropper last sampled, either as a swatch with three channel values in the
 * panel's current color space or, when the sample carries an image, as that image labelled
 * multicolor. While loaded, the control listens for slider-mode changes from the document view
 * state bridge and for the eyedropper color notification, and it detaches both on unload. A color
 * notification stores the sample, redraws the view and reveals it. A mode change redraws only once
 * a sample exists.
 */
using System;

using Windows.Foundation;
using Windows.UI;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

using gemini_uwp_bridge;
using gemini_ui;
using gemini_ui.colorPanel;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Selected Color Info Panel for EyeDropper
    /// </summary>
    public sealed partial class EyedropperColorPreviewContainer : UserControl
    {
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Last sampled color, which stays null until the first color notification arrives.
        /// </summary>
        private IColorData _color;
        private ColorSpaceType _colorSpaceType;

        private string _rgb;
        private string _hsv;
        private string _multiColor;


        public EyedropperColorPreviewContainer(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            this.InitializeComponent();

            // Subscriptions are made on Loaded and removed on Unloaded, so a control that is
            // unloaded and loaded again keeps one handler of each kind.
            Loaded += (sender, e) => {
                _bridgeContainer.DocumentViewStateBridge((bridge) => {
                    bridge.ColorPanelsSliderModeChanged += ColorSpaceChanged;
                });

                ViewNotifications.Subscribe(EyedropperImageDataSource.kEyedropperViewColorDataNotification, ColorChanged);
            };

            Unloaded += (sender, e) => {
                _bridgeContainer.DocumentViewStateBridge((bridge) => {
                    bridge.ColorPanelsSliderModeChanged -= ColorSpaceChanged;
                });

                ViewNotifications.UnSubscribe(EyedropperImageDataSource.kEyedropperViewColorDataNotification, ColorChanged);
            };

            // The slider mode is read once here so that the first redraw matches the panel before
            // any change event arrives.
            _colorSpaceType = _bridgeContainer.DocumentViewStateBridge<ColorSpaceType>((bridge) => {
                return bridge.ColorPanelSlidersMode();
            });

            // The view stays hidden until ColorChanged reveals it after the first sample.
            _selectedColorView.Visibility = Visibility.Collapsed;

            //Initialize localization data
            _rgb = LocalizationUtils.GetLocalizedString("GEM_COLORSPACE_INDICATOR_RGB");
            _hsv = LocalizationUtils.GetLocalizedString("GEM_COLORSPACE_INDICATOR_HSB");
            _multiColor = LocalizationUtils.GetLocalizedString("GEM_COLOR_PICKER_MULTICOLOR");
        }

        private Color GetColorFromColorData(IColorData color)
        {
            return color.ColorToUIColor();
        }

        /// <summary>
        /// Requires _color to be set; it is only called after ColorChanged has stored a value.
        /// </summary>
        private void UpdateView()
        {
            // A sample with an image is treated as multicolor, so the channel values are hidden
            // and the image becomes the brush.
            if (_color.Image() == null)
            {
                var spectrumcolor = ColorPanelUtils.ConvertToSpectrumModel(_color.Color());

                _selectedColorView.ShowValues = true;

                // A color space other than rgb or hsv matches neither switch, so the previous
                // values and label are left as they were.
                switch (_colorSpaceType)
                {
                    case ColorSpaceType.rgb:
                        spectrumcolor.CalculateRGB();
                        _selectedColorView.FirstColor = spectrumcolor.R.ToString();
                        _selectedColorView.SecondColor = spectrumcolor.G.ToString();
                        _selectedColorView.ThirdColor = spectrumcolor.B.ToString();
                        break;
                    case ColorSpaceType.hsv:
                        spectrumcolor.CalculateHSV();
                        // HSV components are rounded to the nearest integer, so a hue of 179.6
                        // shows as 180, while RGB channels are printed as they are.
                        _selectedColorView.FirstColor = ((int)System.Math.Round(spectrumcolor.H)).ToString();
                        _selectedColorView.SecondColor = ((int)System.Math.Round(spectrumcolor.S)).ToString();
                        _selectedColorView.ThirdColor = ((int)System.Math.Round(spectrumcolor.V)).ToString();
                        break;
                }

                _selectedColorView.BrushColor = new SolidColorBrush(_color.ColorToUIColor());

                switch (_colorSpaceType)
                {
                    case ColorSpaceType.rgb:
                        _selectedColorView.Colorspace = _rgb;
                        break;
                    case ColorSpaceType.hsv:
                        _selectedColorView.Colorspace = _hsv;
                        break;
                }
            }
            else
            {
                _selectedColorView.ShowValues = false;
                _selectedColorView.BrushColor = _color.Image();
                _selectedColorView.Colorspace = _multiColor;
            }
        }

        private void ColorChanged(object data)
        {
            _color = data as IColorData;
            UpdateView();

            // The view is revealed only after the redraw, so its first appearance already holds
            // values.
            _selectedColorView.Visibility = Visibility.Visible;
        }

        private void ColorSpaceChanged(ColorSpaceType colorSpaceType)
        {
            this._colorSpaceType = colorSpaceType;
            // With no sample yet there is nothing to draw, but the stored mode is still applied by
            // the first ColorChanged.
            if (_color != null)
            {
                UpdateView();
            }
        }
    }
}
