/*
 * Describes one font style entry through a Windows Runtime interface. It links back to its parent
 * family item and exposes group, script and several name strings. It also holds UI-facing state:
 * loader visibility, a rendition image and a selection flag. NotifyPropertyChanged takes the name
 * of a property as a string.
 */
namespace gemini_uwp_bridge
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Net.Http;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;
    using global::Windows.UI.Xaml.Interop;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("1B36E9A9-969B-39C7-B929-087888B11DC5")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtuals))]
    internal interface __IFontAccordionItemDataPublicNonVirtuals
    {
        void NotifyPropertyChanged(string prop);
        /// <summary>
        /// Visibility and ImageSource are XAML types, tying this interface to Microsoft.UI.Xaml. Of
        /// the members here, only LoaderVisibility, RenditionSource and IsSelected are writable.
        /// </summary>
        Microsoft.UI.Xaml.Visibility LoaderVisibility { get; set; }
        Microsoft.UI.Xaml.Media.ImageSource RenditionSource { get; set; }
        /// <summary>
        /// Getter-only link to a FontFamilyItemData, whose StyleItems list in turn holds
        /// FontAccordionItemData entries.
        /// </summary>
        global::gemini_uwp_bridge.FontFamilyItemData ParentFamilyItem { get; }
        global::gemini_uwp_bridge.FontGroup Group { get; }
        bool IsSelected { get; set; }
        global::gemini_uwp_bridge.FontScript Script { get; }
        string PostScriptName { get; }
        string DisplayString { get; }
        string StyleName { get; }
        string FamilyName { get; }
    }
}
