/*
 * Holds three storage amounts, one to free, one needed for save and one available, each a
 * read-write ulong.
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
    [global::System.Runtime.InteropServices.GuidAttribute("4CDF1A71-2CED-3FBC-A401-D8A7693116D3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtuals))]
    internal interface __IStorageInfoBridgePublicNonVirtuals
    {
        /// <summary>
        /// Because these are unsigned they cannot go negative, and in unchecked C# 5ul − 8ul wraps
        /// to 18446744073709551613, so callers should compare the values before subtracting one
        /// from another.
        /// </summary>
        ulong StorageAmountToFree { get; set; }
        ulong StorageNeededForSave { get; set; }
        ulong StorageAvailable { get; set; }
    }
}
