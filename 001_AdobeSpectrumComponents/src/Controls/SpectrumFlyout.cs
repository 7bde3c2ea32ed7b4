using System;
using Adobe.SpectrumComponents.Utils.Helpers;

namespace Adobe.SpectrumComponents.Controls
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    /// <summary>
    /// The SpectrumFlyout class enables flyouts which are themed with Spectrum design language
    /// </summary>
    public sealed partial class SpectrumFlyout : Flyout
    {
        /// <summary>
        /// The flyout width's dependency property
        /// </summary>
        internal static readonly DependencyProperty WidthProperty = DependencyProperty.Register(nameof(Width),
            typeof(double),
            typeof(SpectrumFlyout),
            new PropertyMetadata(0d));

        /// <summary>
        /// The flyout height's dependency property
        /// </summary>
        internal static readonly DependencyProperty HeightProperty = DependencyProperty.Register(nameof(Height),
            typeof(double),
            typeof(SpectrumFlyout),
            new PropertyMetadata(0d));

        /// <summary>
        /// The instance of the customized Spectrum flyout presenter
        /// </summary>
        private readonly SpectrumFlyoutPresenter flyoutPresenter = new SpectrumFlyoutPresenter();

        /// <summary>
        /// Constructs the flyout
        /// </summary>
        public SpectrumFlyout()
        {
            // Values are copied into the presenter on each opening, so Width, Height and Content
            // changes take effect the next time the flyout opens.
            Opened += OnSpectrumFlyoutOpened;
        }

        /// <summary>
        /// Occurs when the flyout has opened
        /// </summary>
        /// <param name="sender">Object which triggered this event</param>
        /// <param name="e">event data</param>
        private void OnSpectrumFlyoutOpened(object sender, object e)
        {
            if (flyoutPresenter != null)
            {
                flyoutPresenter.Content = Content;
                // A width or height of about 0 means unset, and the presenter keeps its own
                // sizing.
                if(!SpectrumNumberUtilities.IsApproximately(Width, 0))
                {
                    flyoutPresenter.Width = Width;
                }
                if (!SpectrumNumberUtilities.IsApproximately(Height, 0))
                {
                    flyoutPresenter.Height = Height;
                }
            } 
        }

        /// <summary>
        /// Creates a customized flyout presenter (SpectrumFlyoutPresenter)
        /// </summary>
        /// <returns>An instance of the Spectrum flyout presenter</returns>
        protected override Control CreatePresenter()
        {
            // The same presenter instance is returned every time, so sizes set on earlier openings
            // persist.
            return flyoutPresenter;
        }

        /// <summary>
        /// Gets / Sets the Height of the flyout
        /// </summary>
        public double Height
        {
            get
            {
                return (double)GetValue(HeightProperty);
            }
            set
            {
                SetValue(HeightProperty, value);
            }
        }

        /// <summary>
        /// Gets / Sets the width of the flyout
        /// </summary>
        public double Width
        {
            get
            {
                return (double)GetValue(WidthProperty);
            }
            set
            {
                SetValue(WidthProperty, value);
            }
        }
    }
}
