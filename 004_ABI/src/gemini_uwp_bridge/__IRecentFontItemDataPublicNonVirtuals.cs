/*
 * Describes a recent font for a XAML list item. Font names, availability, opacity and the
 * no-internet image visibility are read-only, while loader visibility, rendition image and
 * selection are writable.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("464BE63C-64F3-344D-BF5D-FA9B1B27D1B5")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtuals))]
    internal interface __IRecentFontItemDataPublicNonVirtuals
    {
        /// <summary>
        /// Takes the property name as a plain string, so a misspelled name is not caught at compile
        /// time.
        /// </summary>
        public void NotifyPropertyChanged(string prop);

        public global::Microsoft.UI.Xaml.Visibility NoInternetImageVisibility { get; }

        public global::Microsoft.UI.Xaml.Visibility LoaderVisibility { get; set; }

        public global::Microsoft.UI.Xaml.Media.ImageSource RenditionSource { get; set; }

        public bool IsSelected { get; set; }

        public string PostScriptName { get; }

        public string StyleName { get; }

        public string FontName { get; }

        public string FamilyName { get; }

        public global::gemini_uwp_bridge.FontAvailability Availability { get; }

        public double Opacity { get; }
    }
}
