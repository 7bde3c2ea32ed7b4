/*
 * Provides a tooltip whose background and optional status icon follow the Type property, using
 * resource keys from SpectrumResourceProvider. UpdateType does the work: it runs when Type or
 * IsIconShown changes and again after OnApplyTemplate fetches the icon and message parts, and
 * before that it returns early. It also adjusts the message margin so the left padding is dropped
 * when an icon sits there. Setting IsDropShadowEnabled to false clears the Shadow.
 */
namespace Adobe.SpectrumComponents.Controls
{
    using Adobe.SpectrumComponents.Utils;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Media;
    using System;

    /// <summary>
    /// Spectrum Tooltip Control
    /// </summary>
    public sealed class SpectrumTooltip : ToolTip
    {
        /// <summary>
        /// Template parts found in OnApplyTemplate; UpdateType does nothing while icon is null.
        /// </summary>
        private BitmapIcon icon;

        private TextBlock text;

        /// <summary>
        /// SpectrumTooltipType Property
        /// </summary>
        internal static readonly DependencyProperty TypeProperty = DependencyProperty.Register(
            nameof(Type),
            typeof(SpectrumToolTipType),
            typeof(SpectrumTooltip),
            new PropertyMetadata(
                SpectrumToolTipType.Neutral,
                (d, e) =>
                    {
                        ((SpectrumTooltip)d).UpdateType();
                    }));

        /// <summary>
        /// Text property
        /// </summary>
        internal static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            nameof(Text),
            typeof(string),
            typeof(SpectrumTooltip),
            new PropertyMetadata(string.Empty));

        /// <summary>
        /// IsIconShown property
        /// </summary>
        internal static readonly DependencyProperty IsIconShownProperty = DependencyProperty.Register(
            nameof(IsIconShown),
            typeof(bool),
            typeof(SpectrumTooltip),
            new PropertyMetadata(
                false,
                (d, e) =>
                    {
                        ((SpectrumTooltip)d).UpdateType();
                    }));

        /// <summary>
        /// IsDropShadowEnabled property: false takes the shadow off the tooltip.
        /// </summary>
        internal static readonly DependencyProperty IsDropShadowEnabledProperty = DependencyProperty.Register(
            nameof(IsDropShadowEnabled),
            typeof(bool),
            typeof(SpectrumTooltip),
            new PropertyMetadata(
                true,
                (d, e) =>
                    {
                        // Only false acts here; setting the property back to true leaves Shadow as
                        // it is.
                        if (!(bool)e.NewValue)
                        {
                            ((SpectrumTooltip)d).Shadow = null;
                        }
                    }));

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumTooltip"/> class.
        /// </summary>
        public SpectrumTooltip()
        {
            this.DefaultStyleKey = typeof(SpectrumTooltip);
        }

        /// <inheritdoc/>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.icon = this.GetTemplateChild("ToolTipIcon") as BitmapIcon;
            this.text = this.GetTemplateChild("ToolTipMessage") as TextBlock;

            // Applies Type and IsIconShown values that were set before the template existed, which
            // UpdateType skipped at that time.
            this.UpdateType();
        }

        private void UpdateType()
        {
            if (this.icon == null)
            {
                return;
            }

            // The resource must resolve to a boxed Thickness, or this unboxing cast throws.
            var paddingMargin = (Thickness)SpectrumResourceProvider.GetValue(("SpectrumTooltipDefaultDimensionsTextPadding"))!;

            // Set from IsIconShown first; the Neutral case below overrides it and hides the icon.
            this.icon.Visibility = this.IsIconShown ? Visibility.Visible : Visibility.Collapsed;

            switch (this.Type)
            {
                // Neutral never shows an icon, whatever IsIconShown says, and it drops the icon
                // source.
                case SpectrumToolTipType.Neutral:
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumTooltipDefaultStatesDefaultBackgroundColor") as SolidColorBrush;
                    this.icon.Visibility = Visibility.Collapsed;
                    this.icon.UriSource = null;
                    break;
                case SpectrumToolTipType.Positive:
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumTooltipSuccessStatesDefaultBackgroundColor") as SolidColorBrush;
                    // The resource holds the icon's URI as a string; with IsIconShown false the
                    // source is cleared instead.
                    this.icon.UriSource = this.IsIconShown ? new Uri((SpectrumResourceProvider.GetValue("SpectrumSuccessSmall") as string)!) : null;

                    break;
                case SpectrumToolTipType.Info:
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumTooltipInfoStatesDefaultBackgroundColor") as SolidColorBrush;
                    this.icon.UriSource = this.IsIconShown ? new Uri((SpectrumResourceProvider.GetValue("SpectrumInfoSmall") as string)!) : null;

                    break;
                case SpectrumToolTipType.Negative:
                    this.Background = SpectrumResourceProvider.GetValue("SpectrumTooltipErrorStatesDefaultBackgroundColor") as SolidColorBrush;
                    this.icon.UriSource = this.IsIconShown ? new Uri((SpectrumResourceProvider.GetValue("SpectrumAlertSmall") as string)!) : null;

                    break;
            }

            // With the icon hidden, the text gets both left and right padding; with it shown, the
            // left side is 0 so the text sits next to the icon. Example: a padding of Left 8,
            // Right 8 gives (8, 0, 8, 0) without the icon and (0, 0, 8, 0) with it.
            this.text.Margin = this.icon.Visibility == Visibility.Collapsed ? SpectrumThicknessHelper.FromLengths(paddingMargin.Left, 0, paddingMargin.Right, 0) : SpectrumThicknessHelper.FromLengths(0, 0, paddingMargin.Right, 0);

            this.ApplyTemplate();
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Tooltip icon is shown
        /// </summary>
        public bool IsIconShown
        {
            get { return (bool)this.GetValue(IsIconShownProperty); }
            set { this.SetValue(IsIconShownProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Tooltip casts a drop shadow
        /// </summary>
        public bool IsDropShadowEnabled
        {
            get { return (bool)this.GetValue(IsDropShadowEnabledProperty); }
            set { this.SetValue(IsDropShadowEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Tooltip text
        /// </summary>
        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Tooltip type
        /// </summary>
        public SpectrumToolTipType Type
        {
            get { return (SpectrumToolTipType)this.GetValue(TypeProperty); }
            set { this.SetValue(TypeProperty, value); }
        }
    }
}
