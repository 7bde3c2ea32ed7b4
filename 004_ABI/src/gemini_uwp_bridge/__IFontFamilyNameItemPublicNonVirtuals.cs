/*
 * Returns a font family name as two strings, one ASCII and one non-ASCII, through parameterless
 * getters.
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
    [global::System.Runtime.InteropServices.Guid("7586AF7D-94AF-36EF-937D-0AAC587053AB")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtuals))]
    internal interface __IFontFamilyNameItemPublicNonVirtuals
    {
        /// <summary>
        /// Each crosses the ABI as an HSTRING and arrives as a .NET string.
        /// </summary>
        string getAsciiName();
        string getNonAsciiName();
    }
}
