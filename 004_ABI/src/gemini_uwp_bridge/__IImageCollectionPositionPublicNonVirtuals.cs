/*
 * Holds a collection index in a single read-write int property.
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
    [global::System.Runtime.InteropServices.Guid("45C6C537-BC90-3B4E-B4FE-47E1E893C9ED")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageCollectionPositionPublicNonVirtuals))]
    internal interface __IImageCollectionPositionPublicNonVirtuals
    {
        /// <summary>
        /// Its int type matches the collectionIndex parameters taken by the image library statics,
        /// such as ImageFilePathAtIndexAsync and IndexOfImage.
        /// </summary>
        int CollectionIndex { get; set; }
    }
}
