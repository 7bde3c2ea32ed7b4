/*
 * Declares the Windows Runtime interface through which managed code reads and writes per-document
 * view state kept by the object behind it. That state covers color-panel slider modes, the
 * saved-colors tab, library identifier and scroll offsets, the selected tool group and tool, and
 * typed key-value settings. Each call leaves managed code through the ABI helper type named in the
 * attributes, which marshals arguments and results across the boundary. Getters and setters come
 * in pairs, and the three scroll offsets are read one at a time but written together. An event
 * reports slider-mode changes.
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

    /// <summary>
    /// The string names the Windows Runtime namespace the type belongs to. The Guid is the
    /// interface identifier the runtime queries for, so it must stay in step with the implementing
    /// component. The helper type carries the vtable calls that marshal each member.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("6814CC50-C9E5-3506-B616-8F70CD2A9F8B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtuals))]
    internal interface __IDocumentViewStateBridgePublicNonVirtuals
    {
        void ReleaseDocumentSession();
        ColorSpaceType ColorPanelSlidersMode();
        void SetColorPanelSlidersMode(ColorSpaceType colorSpace);
        ColorSpaceType ColorPanelBackgroundColorSlidersMode();
        void SetColorPanelBackgroundColorSlidersMode(ColorSpaceType colorSpace);
        ColorPanelTab SavedColorsTab();
        void SetSavedColorsTab(ColorPanelTab tab);
        string SavedColorsLibraryGUID();
        void SetSavedColorsLibraryGUID(string guid);
        double SavedColorsScrollPositionPaletteList();
        double SavedColorsScrollPositionPaletteContent();
        double SavedColorsScrollPositionRecents();
        /// <summary>
        /// Writes all three offsets in one call, and there is no setter for a single offset. To
        /// change one offset, read the other two back through the getters above and pass them along
        /// unchanged.
        /// </summary>
        void SetSavedColorsScrollPositions(double paletteListPosition, double paletteContentPosition, double recentsPosition);
        long toolGroupIndex();
        long toolIndex();
        /// <summary>
        /// Sets group and tool together, matching the two separate getters above; both indexes
        /// cross the ABI as 64-bit integers.
        /// </summary>
        void SetSelectedToolIndex(long toolGroupIndex, long toolIndex);
        /// <summary>
        /// Windows Runtime cannot tell same-arity overloads apart by parameter type alone, so each
        /// one gets a distinct ABI name through Overload. For example, ValueForKey(colorKey, true)
        /// binds in C# to the bool version and goes out as ValueForKey6, while
        /// ValueForKey(colorKey, 0L) goes out as ValueForKey5.
        /// </summary>
        [global::Windows.Foundation.Metadata.Overload("ValueForKey6")]
        bool ValueForKey(global::gemini_uwp_bridge.ColorKeyType key, bool defaultValue);
        [global::Windows.Foundation.Metadata.Overload("ValueForKey5")]
        long ValueForKey(global::gemini_uwp_bridge.ColorKeyType key, long defaultValue);
        [global::Windows.Foundation.Metadata.Overload("ValueForKey4")]
        long ValueForKey(global::gemini_uwp_bridge.ExportKeyType key, long defaultValue);
        [global::Windows.Foundation.Metadata.Overload("ValueForKey3")]
        string ValueForKey(global::gemini_uwp_bridge.ExportKeyType key, string defaultValue);
        [global::Windows.Foundation.Metadata.Overload("ValueForKey2")]
        long ValueForKey(global::gemini_uwp_bridge.MotionExportKeyType key, long defaultValue);
        /// <summary>
        /// DefaultOverload marks this string version as the one chosen by projections that cannot
        /// pick among same-arity overloads by argument type.
        /// </summary>
        [global::Windows.Foundation.Metadata.Overload("ValueForKey1")]
        [global::Windows.Foundation.Metadata.DefaultOverload()]
        string ValueForKey(global::gemini_uwp_bridge.MotionExportKeyType key, string defaultValue);
        /// <summary>
        /// The setters use the same numbering as the getters. The ExportKeyType and
        /// MotionExportKeyType setters take int, while their paired getters return long, so a C#
        /// long argument needs an explicit cast to bind to those overloads.
        /// </summary>
        [global::Windows.Foundation.Metadata.Overload("SetValueForKey6")]
        void SetValueForKey(global::gemini_uwp_bridge.ColorKeyType key, bool value);
        [global::Windows.Foundation.Metadata.Overload("SetValueForKey5")]
        void SetValueForKey(global::gemini_uwp_bridge.ColorKeyType key, long value);
        [global::Windows.Foundation.Metadata.Overload("SetValueForKey4")]
        void SetValueForKey(global::gemini_uwp_bridge.ExportKeyType key, int value);
        [global::Windows.Foundation.Metadata.Overload("SetValueForKey3")]
        void SetValueForKey(global::gemini_uwp_bridge.ExportKeyType key, string value);
        [global::Windows.Foundation.Metadata.Overload("SetValueForKey2")]
        void SetValueForKey(global::gemini_uwp_bridge.MotionExportKeyType key, int value);
        [global::Windows.Foundation.Metadata.Overload("SetValueForKey1")]
        [global::Windows.Foundation.Metadata.DefaultOverload()]
        void SetValueForKey(global::gemini_uwp_bridge.MotionExportKeyType key, string value);
        /// <summary>
        /// Projects as an add/remove method pair on the ABI that exchanges an
        /// EventRegistrationToken; in C# a handler is detached with -= using an equal delegate.
        /// </summary>
        event global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler ColorPanelsSliderModeChanged;
    }
}
