/*
 * Forwards keyboard-shortcut actions and view transforms to the native keyboard-shortcut bridge
 * through vtable slots 6 to 12. CanPerformAction and PerformAction take a KeyAction, and the
 * touch-modifier methods set or flip a modifier state. ZoomAction and RotateAction send the
 * current drawing-view transform and get a new Matrix3x2 back, and IncrementBrushSize passes a
 * double. The managed side computes nothing: each result is whatever the native method writes, and
 * a failing HRESULT becomes an exception.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IKeyboardShortcutBridgePublicNonVirtualsMethods
    {
        public static unsafe bool CanPerformAction(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.KeyAction keyAction)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The answer is one byte written by the callee, and any nonzero value counts as true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.KeyAction, byte*, int>**)ThisPtr)[6](ThisPtr, keyAction, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void PerformAction(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.KeyAction keyAction)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.KeyAction, int>**)ThisPtr)[7](ThisPtr, keyAction));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetTouchModifierState(global::WinRT.IObjectReference _obj, bool state, bool isTouchModifierLocked)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both flags become separate bytes, true as 1 and false as 0, in the order state and
            // then isTouchModifierLocked, so passing (true, false) sends 1 and then 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, byte, int>**)ThisPtr)[8](ThisPtr, (byte)(state ? 1 : 0), (byte)(isTouchModifierLocked ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void ToggleTouchModifier(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::System.Numerics.Matrix3x2 ZoomAction(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point center, global::System.Numerics.Vector2 platformViewScale, global::System.Numerics.Matrix3x2 currentDrawingViewTransform, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            // Point, Vector2, the 3x2 matrix and the float are passed by value in the declared
            // order, and the new transform is written into __retval through a Matrix3x2*. Because
            // the input matrix is passed by value, the caller's copy is left unchanged.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Point, global::System.Numerics.Vector2, global::System.Numerics.Matrix3x2, float, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[10](ThisPtr, center, platformViewScale, currentDrawingViewTransform, value, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::System.Numerics.Matrix3x2 RotateAction(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 currentDrawingViewTransform, bool isClockwise)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            // The direction travels as a byte, 1 for clockwise and 0 otherwise. The resulting
            // matrix is only returned, not stored, so it takes effect only where the caller
            // applies it.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Matrix3x2, byte, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[11](ThisPtr, currentDrawingViewTransform, (byte)(isClockwise ? 1 : 0), &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void IncrementBrushSize(global::WinRT.IObjectReference _obj, double amount)
        {
            var ThisPtr = _obj.ThisPtr;
            // amount is a double passed by value with no range check here, so a negative or zero
            // amount reaches the native side unchanged.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[12](ThisPtr, amount));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
