/*
 * A Flyout that reuses one tooltip presenter, created with the flyout and returned from
 * CreatePresenter each time. Text, type, icon, beak and size settings live as dependency
 * properties on the flyout. The Opened handler copies them onto the presenter and then calls
 * UpdatePresenter, so changes made while the tooltip is open only reach it on the next open.
 * Opened and Closed also keep IsTooltipOpen in step.
 */
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Adobe.SpectrumComponents.Controls
{


    /// <summary>
    /// Values set on this flyout are only copied to the presenter when it opens.
    /// </summary>
    public sealed class SpectrumFlyoutTooltip : Flyout
    {
        #region Dependency Properties
        internal static readonly DependencyProperty TypeProperty = DependencyProperty.Register(nameof(Type), typeof(SpectrumToolTipType), typeof(SpectrumFlyoutTooltip), new PropertyMetadata(SpectrumToolTipType.Neutral));
        internal static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(SpectrumFlyoutTooltip), new PropertyMetadata(string.Empty));

        /// <summary>
        /// A default of 0.0 means "not set". The Opened handler skips values approximately equal to
        /// zero and leaves the presenter's own size alone.
        /// </summary>
        internal static readonly DependencyProperty WidthProperty = DependencyProperty.Register(nameof(Width), typeof(double), typeof(SpectrumFlyoutTooltip), new PropertyMetadata(0.0));
        internal static readonly DependencyProperty HeightProperty = DependencyProperty.Register(nameof(Height), typeof(double), typeof(SpectrumFlyoutTooltip), new PropertyMetadata(0.0));
        /// <summary>
        /// The metadata is null, so no default is registered. The Opened handler applies this value
        /// only when a local value exists.
        /// </summary>
        internal static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(SpectrumFlyoutTooltip), null);

        internal static readonly DependencyProperty IsIconShownProperty = DependencyProperty.Register(nameof(IsIconShown), typeof(bool), typeof(SpectrumFlyoutTooltip), new PropertyMetadata(false));
        /// <summary>
        /// The beak is shown unless it is turned off.
        /// </summary>
        internal static readonly DependencyProperty IsBeakVisibleProperty = DependencyProperty.Register(nameof(IsBeakVisible), typeof(bool), typeof(SpectrumFlyoutTooltip), new PropertyMetadata(true));



        #endregion

        #region Private fields
        private SpectrumFlyoutTooltipPresenter spectrumFlyoutToolTipPresenter = new SpectrumFlyoutTooltipPresenter();

        #endregion
        #region CLR properties
        public bool IsBeakVisible
        {
            get { return (bool)GetValue(IsBeakVisibleProperty); }
            set { SetValue(IsBeakVisibleProperty, value); }
        }


        public bool IsIconShown
        {
            get { return (bool)GetValue(IsIconShownProperty); }
            set { SetValue(IsIconShownProperty, value); }
        }
        /// <summary>
        /// A plain property with no change notification. It is true between Opened and Closed.
        /// </summary>
        public bool IsTooltipOpen
        {
            get;
            private set;

        }

        public double Height
        {
            get => (double)GetValue(HeightProperty);
            set => SetValue(HeightProperty, value);
        }
        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }
        public double Width
        {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public SpectrumToolTipType Type
        {
            get { return (SpectrumToolTipType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }
        #endregion


        #region Constructors
        public SpectrumFlyoutTooltip()
        {
            Opened += OnSpectrumFlyoutToolTipOpened;
            Closed += OnSpectrumFlyoutTooltipClosed;
            SpectrumThemeManager.ThemeChanged += OnSpectrumThemeManagerThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnSpectrumThemeManagerThemeChanged;
        }
        #endregion

        #region EventHandlers
        private void OnSpectrumFlyoutTooltipClosed(object sender, object e)
        {
            IsTooltipOpen = false;
        }

        private void OnSpectrumThemeManagerThemeChanged(object sender, RoutedEventArgs e)
        {
           
        }

        private void OnSpectrumFlyoutToolTipOpened(object sender, object e)
        {
            // Lets pointer input on the target pass through the flyout's overlay while it is open.
            OverlayInputPassThroughElement = Target;
            IsTooltipOpen = true;
            if (spectrumFlyoutToolTipPresenter != null)
            {
                spectrumFlyoutToolTipPresenter.TooltipPlacement = Placement;
                spectrumFlyoutToolTipPresenter.Text = Text;
                spectrumFlyoutToolTipPresenter.Type = Type;
                spectrumFlyoutToolTipPresenter.Target = Target;
                spectrumFlyoutToolTipPresenter.IsIconShown = IsIconShown;
                spectrumFlyoutToolTipPresenter.IsBeakVisible = IsBeakVisible;
                
                // Width 0 keeps the presenter's width, while Width 200 sets 200. Because the same
                // presenter is reused, a later return to 0 does not clear a width set earlier.
                if (!Adobe.SpectrumComponents.Utils.Helpers.SpectrumNumberUtilities.IsApproximately(Width, 0))
                {
                    spectrumFlyoutToolTipPresenter.Width = Width;
                }
                // ReadLocalValue returns UnsetValue when nothing was set locally, so the presenter
                // keeps its styled corner radius in that case.
                if (ReadLocalValue(CornerRadiusProperty) != DependencyProperty.UnsetValue)
                {
                    SpectrumProperties.SetCornerRadius(spectrumFlyoutToolTipPresenter, CornerRadius);
                }
                if (!Adobe.SpectrumComponents.Utils.Helpers.SpectrumNumberUtilities.IsApproximately(Height, 0))
                {
                    spectrumFlyoutToolTipPresenter.Height = Height;
                }
                // Runs after all values are copied, so the presenter rebuilds from the complete
                // set.
                spectrumFlyoutToolTipPresenter.UpdatePresenter();
            }
        }
        #endregion


        #region Overrides
       
     
        /// <summary>
        /// Always returns the same instance that the Opened handler configures.
        /// </summary>
        protected override Control CreatePresenter()
        {
            return spectrumFlyoutToolTipPresenter;
        }
        #endregion
    }
}
