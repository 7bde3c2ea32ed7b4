/*
 * Provides static members for image libraries. They count collections, find a collection's index
 * by Guid string, fetch an image file path asynchronously by image and collection index, and find
 * an image's index. They also cancel thumbnail loading and read an image's size from a path.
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
    [global::System.Runtime.InteropServices.Guid("EB686270-2944-3911-A3A8-3A0DDDE558FE")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStatics))]
    internal interface __IImageLibrariesBridgeStatics
    {
        int NumImageCollections();
        /// <summary>
        /// Takes a Guid string, like the Guid property of an image collection entry, and returns an
        /// int index.
        /// </summary>
        int IndexOfCollection(string collectionGuid);
        /// <summary>
        /// Image index comes first and collection index second; for example,
        /// ImageFilePathAtIndexAsync(3, 0) asks for image 3 in collection 0 and is awaited to a
        /// string.
        /// </summary>
        Windows.Foundation.IAsyncOperation<string> ImageFilePathAtIndexAsync(int imageIndex, int collectionIndex);
        /// <summary>
        /// Takes a string parameter named imageIndex plus an int collection index, and returns an
        /// int.
        /// </summary>
        int IndexOfImage(string imageIndex, int collectionIndex);
        void CancelLoadingLibraryImageThumbnails();
        /// <summary>
        /// Returns a Windows.Foundation.Size, whose Width and Height give the image's dimensions
        /// for the given path.
        /// </summary>
        Windows.Foundation.Size GetSizeOfImageFromImagePath(string imagePath);
    }
}
