/*
 * Controls the grid overlay through a Windows Runtime interface. It adds and removes the overlay,
 * sizes it to the screen, and begins, ends or cancels grid edit mode. It reads grid settings:
 * type, spacing with its minimum and maximum, opacity, edit mode, vanishing-point option,
 * snapping, vanishing-point colors and the current receding plane. Five events report plane,
 * button-visibility, property, edit-mode and color changes.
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
    [global::System.Runtime.InteropServices.Guid("C54E6038-5C17-3506-88CE-34D64C0BAC6C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGridViewBridgePublicNonVirtuals))]
    internal interface __IGridViewBridgePublicNonVirtuals
    {
        void ReleaseDocumentSession();
        void AddGridOverlay();
        void RemoveGridOverlay();
        /// <summary>
        /// Size carries Width and Height as a pair; for example, a 1920 by 1080 screen is passed as
        /// new Size(1920, 1080).
        /// </summary>
        void SetGridViewSize(global::Windows.Foundation.Size screenSize);
        /// <summary>
        /// Edit mode has one opening call and two closing calls, End and Cancel; IsGridInEditMode
        /// and GetGridEditMode read its state.
        /// </summary>
        void BeginGridEditMode();
        void EndGridEditMode();
        void CancelGridEditMode();
        bool IsGridEnabled();
        global::gemini_uwp_bridge.GridType GetGridType();
        /// <summary>
        /// Spacing, its two bounds and opacity all come back as ints.
        /// </summary>
        int GetGridSpacing();
        int GetMinSpacing();
        int GetMaxSpacing();
        int GetGridOpacity();
        global::gemini_uwp_bridge.GridEditMode GetGridEditMode();
        bool IsGridInEditMode();
        global::gemini_uwp_bridge.GridVanishingPointOption GetGridVanishingPointOption();
        bool IsSnapToLines();
        /// <summary>
        /// Returns a C# array, which crosses the ABI as a receive array: a length plus a buffer the
        /// callee allocates, copied into a managed array by the projection.
        /// </summary>
        global::gemini_uwp_bridge.IColorData[] GridVanishingPointColors();
        global::gemini_uwp_bridge.PerspectiveRecedingPlane CurrentPerspectiveRecedingPlane();
        event global::gemini_uwp_bridge.PerspectivePlaneChanged PerspectivePlaneChangedEvent;
        event global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged CyclePerspectivePlaneButtonVisibilityChangedEvent;
        event global::gemini_uwp_bridge.GridPropertyChangedHandler GridPropertyChangedEvent;
        event global::gemini_uwp_bridge.GridEditModeChangedHandler GridEditModeChangedEvent;
        event global::gemini_uwp_bridge.GridColorChangedHandler GridColorChangedEvent;
        void ClearItemRecentlySelectedFlag();
    }
}
