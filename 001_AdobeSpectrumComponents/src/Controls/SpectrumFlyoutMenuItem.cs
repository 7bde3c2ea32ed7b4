using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Utils;
using System;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Represents an option within a <see cref="SpectrumFlyoutMenu"/>.
    /// </summary>
    public sealed class SpectrumFlyoutMenuItem : MenuFlyoutItem
    {
        #region Cosntructors 
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumFlyoutMenuItem"/> class.
        /// </summary>
        public SpectrumFlyoutMenuItem()
        {
            // Ties the item to its own default template, which can show the Source icon.
            DefaultStyleKey = typeof(SpectrumFlyoutMenuItem);            
        }
        #endregion

        #region Dependency properties
        /// <summary>
        /// Private field, but the registered name still lets XAML and bindings reach Source through
        /// the CLR property.
        /// </summary>
        private static readonly DependencyProperty SourceProperty =
           DependencyProperty.Register(
               nameof(Source),
               typeof(Uri),
               typeof(SpectrumFlyoutMenuItem),
               new PropertyMetadata(null));

        #endregion

        #region CLR properties
        /// <summary>
        /// Gets or sets the icon to display within the content host.
        /// </summary>
        public Uri Source
        {
            get { return (Uri)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
        #endregion    
    }
}
