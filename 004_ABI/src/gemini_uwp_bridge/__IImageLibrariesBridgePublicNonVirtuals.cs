/*
 * Attaches and detaches image-context event listeners through two parameterless instance methods
 * that form a pair.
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
    [global::System.Runtime.InteropServices.Guid("9B66B708-F366-3ABE-B356-E91740FB7C3D")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtuals))]
    internal interface __IImageLibrariesBridgePublicNonVirtuals
    {
        /// <summary>
        /// Only these instance members live on this interface; collection and image lookups sit on
        /// the separate statics interface, reached through the class factory.
        /// </summary>
        void AttachImageContextEventListeners();
        void DetachImageContextEventListeners();
    }
}
