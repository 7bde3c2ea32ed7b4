/*
 * Reports a produced video's path and its width and height through three parameterless getters.
 * The member list matches the timelapse progress interface, but the two carry different Guids. An
 * object implementing one is therefore not castable to the other through this declaration.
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
    [global::System.Runtime.InteropServices.Guid("1A282180-576C-3A7A-B0FA-4575442847A8")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals))]
    internal interface __IExportMotionAsyncProgressBridgePublicNonVirtuals
    {
        /// <summary>
        /// The path crosses the ABI as an HSTRING; width and height come back as 32-bit ints.
        /// </summary>
        string getVideoPath();
        int getVideoWidth();
        int getVideoHeight();
    }
}
