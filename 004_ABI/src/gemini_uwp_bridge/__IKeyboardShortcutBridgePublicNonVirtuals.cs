/*
 * Carries out keyboard shortcuts across Windows Runtime. It checks and performs a KeyAction,
 * manages a touch modifier, computes zoom and rotate view transforms, changes the brush size and
 * raises one event per kind of action. CanPerformAction and PerformAction take the same KeyAction
 * type that the key processor's ProcessKeyCombo returns, so a processed key combo can be passed
 * straight to them. KeyAlertEventInstance is the only event that does not use the KeyActionEvent
 * delegate.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("5695E016-4665-34AF-A0BA-84A0E9DBA97E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals))]
    internal interface __IKeyboardShortcutBridgePublicNonVirtuals
    {
        /// <summary>
        /// Returns whether the action may run now, so a caller can check before calling
        /// PerformAction. PerformAction returns void and reports no result directly.
        /// </summary>
        public bool CanPerformAction(global::gemini_uwp_bridge.KeyAction keyAction);
        public void PerformAction(global::gemini_uwp_bridge.KeyAction keyAction);
        /// <summary>
        /// Sets the touch modifier state and its lock flag in one call. ToggleTouchModifier flips
        /// the state and takes no lock argument.
        /// </summary>
        public void SetTouchModifierState(bool state, bool isTouchModifierLocked);
        public void ToggleTouchModifier();
        /// <summary>
        /// Returns a new transform instead of changing one in place. Matrix3x2 is a struct passed
        /// by value, so currentDrawingViewTransform is a copy and the caller must apply the
        /// returned matrix itself. The scale is a Vector2, which carries separate x and y factors.
        /// </summary>
        public global::System.Numerics.Matrix3x2 ZoomAction(global::Windows.Foundation.Point center, global::System.Numerics.Vector2 platformViewScale, global::System.Numerics.Matrix3x2 currentDrawingViewTransform, float value);
        /// <summary>
        /// Uses the same value semantics as ZoomAction. No angle is passed, only isClockwise, so
        /// the size of each rotation step is decided by the implementation.
        /// </summary>
        public global::System.Numerics.Matrix3x2 RotateAction(global::System.Numerics.Matrix3x2 currentDrawingViewTransform, bool isClockwise);
        /// <summary>
        /// Takes amount as a double, and the signature puts no limit on its sign or range.
        /// </summary>
        public void IncrementBrushSize(double amount);
        /// <summary>
        /// Uses its own delegate type, KeyAlertEvent. Every event after it shares KeyActionEvent,
        /// so one handler method can be attached to any number of them.
        /// </summary>
        public event global::gemini_uwp_bridge.KeyAlertEvent KeyAlertEventInstance;
        public event global::gemini_uwp_bridge.KeyActionEvent TransformModeEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent CutEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent PasteEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent CopyEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent RotateGestureEndEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent RotateGestureStartEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent PanGestureEndEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent PanGestureStartEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent LiveBrushEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent FlipCanvasVerticalEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent FlipCanvasHorizontalEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent QuickExportEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent PublishAndExportEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent ToggleFullScreenEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent SaveDocumentEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent NavigateHomeEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent ToggleColorPickerEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent DecreaseBrushSizeEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent IncreaseBrushSizeEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent RotateCCWEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent RotateCWEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent ZoomOutEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent ZoomInEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent ToggleTMEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent DeactivateTMEvent;
        public event global::gemini_uwp_bridge.KeyActionEvent ActivateTMEvent;
    }
}
