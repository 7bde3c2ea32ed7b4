/*
 * Works on the feature set as a whole through static members. They get and set the current
 * FeatureLevel, override one feature's availability by string ID, report whether overrides exist,
 * and list every feature ID.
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
    [global::System.Runtime.InteropServices.Guid("EED91A14-2133-3737-BD22-77AF6C501D24")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureSetBridgeStatics))]
    internal interface __IFeatureSetBridgeStatics
    {
        global::gemini_uwp_bridge.FeatureLevel FeatureLevel();
        void SetFeatureLevel(global::gemini_uwp_bridge.FeatureLevel featureLevel);
        bool HasAvailabilityOverrides();
        /// <summary>
        /// featureID is a plain string key; AllFeatureIDs below lists the IDs this set knows.
        /// </summary>
        void OverrideAvailability(string featureID, bool availability);
        /// <summary>
        /// Returns IList&lt;string&gt;, an IVector on the ABI, which callers can enumerate to find
        /// IDs for OverrideAvailability.
        /// </summary>
        global::System.Collections.Generic.IList<string> AllFeatureIDs();
    }
}
