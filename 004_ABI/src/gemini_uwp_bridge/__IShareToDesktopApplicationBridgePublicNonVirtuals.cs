/*
 * Starts or checks a desktop application named by a string identifier, and the launch call also
 * takes a source path. Both method names end in Async yet both return void, so the caller receives
 * nothing to await, and any outcome has to reach it by some other route than these calls.
 */
#pragma warning disable 0649

using ABI.Microsoft.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Interop;
using ABI.Microsoft.UI.Xaml.Media;
using WinRT;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.Foundation;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.GuidAttribute("58C975B4-78F0-31D7-BB37-EC6B06EC9CA3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtuals))]
    internal interface __IShareToDesktopApplicationBridgePublicNonVirtuals
    {
        void launchDesktopApplicationAsync(string sapIdentifier, string sourcePath);
        void checkInstalledDesktopApplicationAsync(string sapIdentifier);
    }
}
