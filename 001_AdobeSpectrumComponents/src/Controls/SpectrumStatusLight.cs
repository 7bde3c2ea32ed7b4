/*
 * Shows a colored dot with a text label whose colors follow a StatusLightVariant and the enabled
 * state. The template parts are looked up in OnApplyTemplate. UpdateColors, the one method that
 * paints them, runs from there, from the variant property's change callback, and from
 * IsEnabledChanged. Calls that arrive before the template is applied do nothing, so the first
 * OnApplyTemplate shows any earlier setting.
 */
using System.Dynamic;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Globalization.DateTimeFormatting;
using Windows.System;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Input;
using Windows.UI.ViewManagement;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Data;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.ApplicationModel.AppService;
using Adobe.SpectrumComponents.Utils;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed class SpectrumStatusLight : ContentControl
    {
        /// <summary>
        /// These are the template parts named StatusText and StatusDot. Both stay null until
        /// OnApplyTemplate runs, and they remain null if the template lacks them or they have
        /// another type.
        /// </summary>
        private TextBlock textBlock;
        private Ellipse dot;

        /// <summary>
        /// The change callback repaints the control. It fires only when the value actually changes,
        /// so the Neutral default is painted by OnApplyTemplate rather than here.
        /// </summary>
        internal static readonly DependencyProperty StatusLightColorProperty =
        DependencyProperty.Register(
            nameof(StatusLightColor),
            typeof(StatusLightVariant),
            typeof(SpectrumStatusLight),
            new PropertyMetadata(
                StatusLightVariant.Neutral,
                (d, e) =>
                {
                    var slider = (SpectrumStatusLight)d;
                    slider.UpdateColors();
                }));

        public StatusLightVariant StatusLightColor
        {
            get { return (StatusLightVariant)GetValue(StatusLightColorProperty); }
            set { SetValue(StatusLightColorProperty, value); }
        }

        public SpectrumStatusLight()
        {
            DefaultStyleKey = typeof(SpectrumStatusLight);
            IsEnabledChanged += OnIsEnabledChanged;
        }

        private void UpdateColors()
        {
            // Only the dot is checked, which covers the time before the template is applied
            // because both parts are assigned together there.
            if (dot == null)
                return;
            // Resets the text style and color first, so that leaving Neutral drops its gray italic
            // text. The enabled branch may override both below.
            textBlock.FontStyle = FontStyle.Normal;
            textBlock.Foreground = (SolidColorBrush)SpectrumResourceProvider.GetValue("SpectrumStatusLightDefaultStatesDefaultTextColor");
            if (this.IsEnabled)
            {
                // A new brush is built on each call. A variant not matched below keeps the brush's
                // default color.
                SolidColorBrush brush = new SolidColorBrush();
                switch (StatusLightColor)
                {
                    case StatusLightVariant.Negative:
                        brush.Color = (Color)SpectrumResourceProvider.GetValue("SpectrumRed400");
                        break;

                    case StatusLightVariant.Notice:
                        brush.Color = (Color)SpectrumResourceProvider.GetValue("SpectrumOrange400");
                        break;

                    case StatusLightVariant.Positive:
                        brush.Color = (Color)SpectrumResourceProvider.GetValue("SpectrumGreen400");
                        break;

                    case StatusLightVariant.Neutral:
                        brush.Color = (Color)SpectrumResourceProvider.GetValue("SpectrumGray400");
                        textBlock.Foreground = new SolidColorBrush((Color)SpectrumResourceProvider.GetValue("SpectrumGray700"));
                        textBlock.FontStyle = FontStyle.Italic;
                        break;

                    case StatusLightVariant.Informative:
                        brush.Color = (Color)SpectrumResourceProvider.GetValue("SpectrumBlue400");
                        break;

                    // These eight variants share a key pattern, so Indigo looks up
                    // "SpectrumIndigo400".
                    case StatusLightVariant.Indigo:
                    case StatusLightVariant.Celery:
                    case StatusLightVariant.Magenta:
                    case StatusLightVariant.Yellow:
                    case StatusLightVariant.Fuchsia:
                    case StatusLightVariant.Seafoam:
                    case StatusLightVariant.Chartreuse:
                    case StatusLightVariant.Purple:
                        brush.Color = (Color)SpectrumResourceProvider.GetValue("Spectrum" + StatusLightColor.ToString() + "400");
                        break;
                }
                dot.Fill = brush;
            }
            else
            {
                // The disabled state ignores the variant. If a resource is not a SolidColorBrush,
                // the "as" casts yield null, so the fill or foreground is set to null.
                dot.Fill = SpectrumResourceProvider.GetValue("SpectrumStatusLightDefaultStatesDisabledDotColor") as SolidColorBrush;
                textBlock.Foreground = SpectrumResourceProvider.GetValue("SpectrumStatusLightDefaultStatesDisabledTextColor") as SolidColorBrush;
            }
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Fetches the parts and paints at once, applying any variant or enabled value set
            // before the template existed.
            dot = GetTemplateChild("StatusDot") as Ellipse;
            textBlock = GetTemplateChild("StatusText") as TextBlock;
            UpdateColors();
        }

        private void OnIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateColors();
        }
    }
}
