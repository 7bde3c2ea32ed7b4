/*
 * Describes one font collection entry through a Windows Runtime interface. It exposes the
 * collection's name, index, font count and premium flag, and a selected font item with explicit
 * get and set methods. It also offers indexed font lookup and UI state for loader visibility and a
 * rendition image.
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
    [global::System.Runtime.InteropServices.Guid("F3AD227D-2483-39B1-B3F1-CC1D6DD4BFCF")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals))]
    internal interface __IFontCollectionItemDataPublicNonVirtuals
    {
        void NotifyPropertyChanged(string prop);
        /// <summary>
        /// Selection uses a Get and a Set method rather than a property, both typed
        /// FontFamilyItemData.
        /// </summary>
        global::gemini_uwp_bridge.FontFamilyItemData GetSelectedFontItem();
        void SetSelectedFontItem(global::gemini_uwp_bridge.FontFamilyItemData value);
        /// <summary>
        /// Takes an int index; NumberOfFonts below is the matching count.
        /// </summary>
        global::gemini_uwp_bridge.FontFamilyItemData FontAtIndex(int index);
        Microsoft.UI.Xaml.Visibility LoaderVisibility { get; set; }
        Microsoft.UI.Xaml.Media.ImageSource RenditionSource { get; set; }
        int NumberOfFonts { get; }
        bool IsPremium { get; }
        int Index { get; }
        string CollectionName { get; }
    }
}
