/*
 * Describes one font family entry through a Windows Runtime interface. It exposes name and display
 * strings, group, script and count, and flags for premium, selection, loaded state and the
 * more-fonts item. UI state includes a gradient color, three Visibility values and a rendition
 * image. StyleItems holds the per-style FontAccordionItemData entries. Two cancel methods cover
 * font loading and image loading separately, and GetFontIndex returns an int.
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
    [global::System.Runtime.InteropServices.Guid("DC0AE782-E67C-3201-AA64-6F7AFDE0DC7C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals))]
    internal interface __IFontFamilyItemDataPublicNonVirtuals
    {
        void NotifyPropertyChanged(string prop);
        void CancelFontLoading();
        void CancelImageLoading();
        int GetFontIndex();
        /// <summary>
        /// Windows.UI.Color is four bytes, A, R, G and B; for example, opaque mid-gray is A=255 and
        /// R=G=B=128.
        /// </summary>
        Windows.UI.Color GradientColor { get; set; }
        Microsoft.UI.Xaml.Visibility RenditionVisibility { get; set; }
        Microsoft.UI.Xaml.Visibility DisabledUIVisibility { get; set; }
        Microsoft.UI.Xaml.Visibility LoaderVisibility { get; set; }
        Microsoft.UI.Xaml.Media.ImageSource RenditionSource { get; set; }
        /// <summary>
        /// Has no setter, yet the IList it returns, an IVector on the ABI, carries mutating
        /// methods.
        /// </summary>
        global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontAccordionItemData> StyleItems { get; }
        bool IsMoreFontItem { get; }
        bool IsPremium { get; }
        bool IsSelected { get; set; }
        /// <summary>
        /// IsSelected and IsLoaded are the only writable bools here.
        /// </summary>
        bool IsLoaded { get; set; }
        global::gemini_uwp_bridge.FontScript Script { get; }
        string PostScriptName { get; }
        global::gemini_uwp_bridge.FontGroup Group { get; }
        int Count { get; }
        string DisplayFontName { get; }
        string FamilyNameWithCount { get; }
        string FontFamilyName { get; }
        string DisplayText { get; }
        string StyleName { get; }
    }
}
