/*
 * Holds the current colour state. Foreground and background colours are read as IColorData and set
 * through separate methods for colour, opacity and adjustment mode. The colour history is exposed
 * by size, by index, and by a reverse lookup from a colour to its index. Three events report
 * changes; BackgroundColorOptionEvent uses the standard EventHandler<bool>, and the other two use
 * their own delegate types.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("393EA9A7-C967-3BB1-AA29-5CCA3B9C1A6C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorStateBridgePublicNonVirtuals))]
    interface __IColorStateBridgePublicNonVirtuals
    {
        event global::System.EventHandler<bool> BackgroundColorOptionEvent;
        event global::gemini_uwp_bridge.ColorHistoryChangedHandler ColorHistoryChangedEvent;
        event global::gemini_uwp_bridge.CurrentColorChangedHandler CurrentColorChangedEvent;
        void ReleaseDocumentSession();
        global::gemini_uwp_bridge.IColorData CurrentColor();
        global::gemini_uwp_bridge.IColorData CurrentBackgroundColor();
        void SetCurrentColor(global::gemini_uwp_bridge.IColorData colorData);
        void SetCurrentBackgroundColor(global::gemini_uwp_bridge.IColorData colorData);
        void SetCurrentColorOpacity(double opacity);
        void SetCurrentBackgroundColorOpacity(double opacity);
        /// <summary>
        /// The mode and the saveToViewState flag travel together in one call; the background
        /// variant below takes the same pair.
        /// </summary>
        void SetColorAdjustmentMode(global::gemini_uwp_bridge.ColorSpaceType mode, bool saveToViewState);
        void SetBackgroundColorAdjustmentMode(global::gemini_uwp_bridge.ColorSpaceType mode, bool saveToViewState);
        /// <summary>
        /// Unlike SelectHistoryColor, which takes a colour, this method takes an int index and an
        /// isBackgroundColor flag.
        /// </summary>
        void SelectHistoryColorAtIndex(int index, bool isBackgroundColor);
        void SelectHistoryColor(global::gemini_uwp_bridge.IColorData colorData);
        void AddCurrentColorToHistory();
        void AddCurrentBackgroundColorToHistory();
        int GetColorHistorySize();
        global::gemini_uwp_bridge.IColorData ColorAtIndex(int index);
        int GetSelectedHistoryIndex(global::gemini_uwp_bridge.IColorData colorData);
        bool GetCurrentColorIsMultiColor();
        void SetColorPanelEyedropperEnabled(bool isEnabled);
        bool GetColorPanelEyedropperEnabled();
        void SwapColors();
        void SetColorSelected(global::gemini_uwp_bridge.ColorSource colorSelected);
        void SetEyedropperSource(global::gemini_uwp_bridge.ColorSource eyedropperSource);
        /// <summary>
        /// Takes an AsyncProgressBridge, the same argument type that CreateDocumentAsync uses,
        /// instead of returning an IAsyncOperation.
        /// </summary>
        void RequestColorPalette(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge);
    }
}
