using Adobe.SpectrumComponents.Utils;

namespace Adobe.SpectrumComponents.Controls
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    /// <summary>
    /// The SpectrumLinkButton class implements an inline hyperlink 
    /// </summary>
    public sealed partial class SpectrumLinkButton : HyperlinkButton
    {
        internal static readonly DependencyProperty VariantProperty = DependencyProperty.Register(nameof(Variant),
            typeof(SpectrumLinkVariant),
            typeof(SpectrumLinkButton),
            new PropertyMetadata(SpectrumLinkVariant.Default, (d, e) =>
            {
                ((SpectrumLinkButton)d).OnVariantPropertyChanged(e);
            }));

        /// <summary>
        /// Constructs the component
        /// </summary>
        public SpectrumLinkButton()
        {
            DefaultStyleKey = typeof(SpectrumLinkButton);
            // Theme and scale changes both restyle the button, because the style resources depend
            // on each of them.
            SpectrumThemeManager.ThemeChanged += OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnThemeChanged;
        }

        /// <summary>
        /// Occurs when theme changes
        /// </summary>
        /// <param name="sender">Object which triggered this event</param>
        /// <param name="e">event data</param>
        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            UpdateStyle();
        }

        /// <summary>
        /// Builds the visual tree of the SpectrumLinkButton
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Occurs when Variant changes. Will update the visual style of the SpectrumLinkButton
        /// </summary>
        /// <param name="e">Property change arguments</param>
        private void OnVariantPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // Values are compared as boxed objects, so this compares references, not enum values.
            if (e.OldValue != e.NewValue)
            {
                UpdateStyle();
            }
        }

        /// <summary>
        /// Updates the visual style of the SpectrumLinkButton
        /// </summary>
        private void UpdateStyle()
        {
            // An unlisted variant leaves the current style unchanged.
            switch (Variant)
            {
                case SpectrumLinkVariant.Default:
                    Style = SpectrumResourceProvider.GetValue("SpectrumLinkDefaultStyle") as Style;
                    break;

                case SpectrumLinkVariant.OverBackground:
                    Style = SpectrumResourceProvider.GetValue("SpectrumLinkOverBackgroundStyle") as Style;
                    break;

                case SpectrumLinkVariant.Quiet:
                    Style = SpectrumResourceProvider.GetValue("SpectrumLinkQuietStyle") as Style;
                    break;
            }
        }

        /// <summary>
        /// Gets / Sets the Variant for the signel link
        /// </summary>
        public SpectrumLinkVariant Variant
        {
            get
            {
                return (SpectrumLinkVariant)GetValue(VariantProperty);
            }
            set
            {
                SetValue(VariantProperty, value);
            }
        }
    }
}
