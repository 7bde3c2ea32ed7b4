/*
 * Describes one image entry through a Windows Runtime interface. It exposes 64-bit height, width
 * and last-modified values, and name, Guid and path strings. A thumbnail path and a loading flag
 * are writable.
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
    [global::System.Runtime.InteropServices.Guid("6EDD278D-AB5C-35D1-A69E-9A033A74FA9B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtuals))]
    internal interface __IImageItemDataPublicNonVirtuals
    {
        long Height { get; }
        long Width { get; }
        long LastModified { get; }
        string Name { get; }
        string Guid { get; }
        string Path { get; }
        /// <summary>
        /// ThumbnailPath and LoadingThumbnail are the only members with setters; the other six are
        /// getter-only.
        /// </summary>
        string ThumbnailPath { get; set; }
        bool LoadingThumbnail { get; set; }
    }
}
