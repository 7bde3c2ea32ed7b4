/*
 * Mirrors the motion export progress interface member for member: a video path and a width and
 * height. It has its own Guid, so the runtime treats it as a distinct interface. Code holding one
 * of these cannot assume the other is also implemented.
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
    [global::System.Runtime.InteropServices.Guid("51E745D7-A731-313D-9F5B-65BE808545D4")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals))]
    internal interface __IExportTimelapseAsyncProgressBridgePublicNonVirtuals
    {
        /// <summary>
        /// Three parameterless getters, one string and two 32-bit ints, read in any order.
        /// </summary>
        string getVideoPath();
        int getVideoWidth();
        int getVideoHeight();
    }
}
