/*
 * Holds one feature's configuration record, with five read-write properties: an availability flag,
 * an experimental level, a description, a name and a map from device characteristic to feature
 * level.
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
    [global::System.Runtime.InteropServices.Guid("CC427BA6-9127-3470-A96A-908C83CC2F05")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtuals))]
    internal interface __IFeatureConfigPublicNonVirtuals
    {
        bool IsAvailable { get; set; }
        /// <summary>
        /// ShowInExperimentalLevel uses the same FeatureLevel enum as the values of the
        /// FeatureLevels map below.
        /// </summary>
        global::gemini_uwp_bridge.FeatureLevel ShowInExperimentalLevel { get; set; }
        string Description { get; set; }
        string Name { get; set; }
        /// <summary>
        /// IDictionary crosses the ABI as an IMap. Assigning the property supplies a whole map,
        /// while changes to a dictionary returned by the getter go through the projection to the
        /// underlying map.
        /// </summary>
        global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel> FeatureLevels { get; set; }
    }
}
