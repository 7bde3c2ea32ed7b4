/*
 * Exposes one static Windows Runtime method that takes three points and a distance and returns a
 * point.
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
    [global::System.Runtime.InteropServices.Guid("96EEBAB7-B3E5-3D18-B981-F46261D21402")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGeometricConstructionBridgeStatics))]
    internal interface __IGeometricConstructionBridgeStatics
    {
        /// <summary>
        /// The in modifier passes each Point by read-only reference on the C# side, while Windows
        /// Runtime passes structs by value across the ABI.
        /// </summary>
        global::Windows.Foundation.Point PointAlongNormalAtDistance(in global::Windows.Foundation.Point p0, in global::Windows.Foundation.Point p1, in global::Windows.Foundation.Point q, double d);
    }
}
