/*
 * Internal WinRT statics interface that returns app-wide limits. The two zoom limits take the
 * display scale as input, so callers pass the current scale each time they ask.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IAppDataConstantsBridgeStatics</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgeStatics))]
    [global::System.Runtime.InteropServices.Guid("8F87B144-A754-31CB-BEE4-7845D0F3D4C8")]
    internal interface __IAppDataConstantsBridgeStatics
    {
        float canvasMinimumZoom(float displayScale);
        float canvasMaximumZoom(float displayScale);
        uint maximumImageSize();
        float minimumAdditionalSpaceRequested();
        uint fullSaveDialogShowCount();
    }
}
