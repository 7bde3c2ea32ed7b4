/*
 * Describes one image collection entry through a read-only Windows Runtime interface: a shared
 * flag, name, Guid string and image count.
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
    [global::System.Runtime.InteropServices.Guid("6F1934C2-7B42-3917-BFDA-0B971F791E39")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtuals))]
    internal interface __IImageCollectionItemDataPublicNonVirtuals
    {
        bool IsShared { get; }
        string Name { get; }
        /// <summary>
        /// Guid is a string property, not a System.Guid; IndexOfCollection on the image library
        /// statics takes a string of the same kind.
        /// </summary>
        string Guid { get; }
        int NumberOfImages { get; }
    }
}
