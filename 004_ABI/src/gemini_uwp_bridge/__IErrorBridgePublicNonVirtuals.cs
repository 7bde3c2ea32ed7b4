/*
 * Describes one error through a read-only Windows Runtime interface: a NoError check, an integer
 * code, a domain string, a description and an actual-value string. No member takes an argument or
 * has a setter, so callers can only read an error through this interface.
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
    [global::System.Runtime.InteropServices.Guid("4C59F224-41EB-3F4D-9E8A-8F9933D71816")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals))]
    internal interface __IErrorBridgePublicNonVirtuals
    {
        /// <summary>
        /// NoError is a method, while the other four members are getter-only properties.
        /// </summary>
        bool NoError();
        string ActualValue { get; }
        string Description { get; }
        /// <summary>
        /// ErrorCode crosses the ABI as a 32-bit int, and Domain, Description and ActualValue as
        /// HSTRINGs that arrive as .NET strings.
        /// </summary>
        int ErrorCode { get; }
        string Domain { get; }
    }
}
