using System;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary> a header item for the popover menu </summary>
    public sealed class SpectrumPopoverMenuHeader : Button
    {
        /// <summary>
        /// Kept private, so the icon can be set only through the RightIconSource wrapper or by its
        /// registered name in markup.
        /// </summary>
        private static readonly DependencyProperty RightIconSourceProperty = DependencyProperty.Register(
            "RightIconSource", typeof(Uri), typeof(SpectrumPopoverMenuHeader), new PropertyMetadata(null));
        
        /// <summary> Returns the right icon of this item </summary>
        public Uri RightIconSource
        {
            get { return (Uri)GetValue(RightIconSourceProperty); }
            set { SetValue(RightIconSourceProperty, value); }
        }

        public SpectrumPopoverMenuHeader()
        {
            DefaultStyleKey = typeof(SpectrumPopoverMenuHeader);
        }
    }
}
