/*
 * Holds only two static setters, SetFeatureLevel and OverrideAvailability. Their signatures match
 * the same-named members of the feature-set statics interface, which also offers the readers.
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
    [global::System.Runtime.InteropServices.Guid("F0049FE2-7797-3DE2-8D59-FFFBF888EBEE")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureSetCommandsBridgeStatics))]
    internal interface __IFeatureSetCommandsBridgeStatics
    {
        void SetFeatureLevel(global::gemini_uwp_bridge.FeatureLevel featureLevel);
        /// <summary>
        /// Takes a string feature ID and a bool; the members that list valid IDs or read back
        /// levels are on the feature-set statics interface, not here.
        /// </summary>
        void OverrideAvailability(string featureID, bool availability);
    }
}
