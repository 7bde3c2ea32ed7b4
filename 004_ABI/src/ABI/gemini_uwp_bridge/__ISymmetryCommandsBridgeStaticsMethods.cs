/*
 * Sends four symmetry commands to a native object: switching symmetry on or off, choosing a
 * preset, enabling its transform and resetting that transform. Each method marshals the state
 * bridges it needs (symmetry, view, history or edit state) into native references. It calls one
 * slot from 6 to 9 in declaration order, throws on a failing HRESULT and releases the references
 * in finally. The set of state objects differs per command, so a caller must supply exactly the
 * ones each signature lists; nothing is cached between calls.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ISymmetryCommandsBridgeStaticsMethods
    {
        public static unsafe void SetEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled)
        {
            var ThisPtr = _obj.ThisPtr;
            // All three marshalers start as default outside the try so the finally can release any
            // that were created before a failure. For example, if the history state marshaler
            // throws, the symmetry and view references are still dropped.
            global::WinRT.ObjectReferenceValue __documentSymmetry = default;
            global::WinRT.ObjectReferenceValue __viewState = default;
            global::WinRT.ObjectReferenceValue __historyState = default;
            try
            {
                __documentSymmetry = global::ABI.gemini_uwp_bridge.DocumentSymmetryBridge.CreateMarshaler2(documentSymmetry);
                __viewState = global::ABI.gemini_uwp_bridge.DocumentViewStateBridge.CreateMarshaler2(viewState);
                __historyState = global::ABI.gemini_uwp_bridge.HistoryStateBridge.CreateMarshaler2(historyState);
                // The argument order must match the native slot 6 signature: three interface
                // pointers, then enabled as one byte (true 1, false 0).
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentSymmetry), global::WinRT.MarshalInspectable<object>.GetAbi(__viewState), global::WinRT.MarshalInspectable<object>.GetAbi(__historyState), (byte)(enabled ? 1 : 0)));
                // Holding _obj alive past the call stops finalization from freeing the native
                // pointer while slot 6 is still executing.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentSymmetry);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__viewState);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__historyState);
            }
        }
        public static unsafe void SetPreset(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.DocumentSymmetryType type, byte count, global::gemini_uwp_bridge.DocumentSymmetryOrientation orientation)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentSymmetry = default;
            global::WinRT.ObjectReferenceValue __viewState = default;
            try
            {
                // Only symmetry and view state are marshaled here; choosing a preset passes no
                // history state.
                __documentSymmetry = global::ABI.gemini_uwp_bridge.DocumentSymmetryBridge.CreateMarshaler2(documentSymmetry);
                __viewState = global::ABI.gemini_uwp_bridge.DocumentViewStateBridge.CreateMarshaler2(viewState);
                // The type and orientation enums pass by value as their underlying integers, and
                // count passes as a raw byte. Any value from 0 to 255 reaches the native side with
                // no range check here; for example, count 4 is sent as 4.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.DocumentSymmetryType, byte, global::gemini_uwp_bridge.DocumentSymmetryOrientation, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentSymmetry), global::WinRT.MarshalInspectable<object>.GetAbi(__viewState), type, count, orientation));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentSymmetry);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__viewState);
            }
        }
        public static unsafe void SetTransformEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentSymmetry = default;
            global::WinRT.ObjectReferenceValue __historyState = default;
            try
            {
                __documentSymmetry = global::ABI.gemini_uwp_bridge.DocumentSymmetryBridge.CreateMarshaler2(documentSymmetry);
                __historyState = global::ABI.gemini_uwp_bridge.HistoryStateBridge.CreateMarshaler2(historyState);
                // Slot 8 receives symmetry and history state plus the flag byte, but no view
                // state.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentSymmetry), global::WinRT.MarshalInspectable<object>.GetAbi(__historyState), (byte)(enabled ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentSymmetry);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__historyState);
            }
        }
        public static unsafe void ResetTransform(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.EditStateBridge editState)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentSymmetry = default;
            global::WinRT.ObjectReferenceValue __viewState = default;
            global::WinRT.ObjectReferenceValue __editState = default;
            try
            {
                __documentSymmetry = global::ABI.gemini_uwp_bridge.DocumentSymmetryBridge.CreateMarshaler2(documentSymmetry);
                __viewState = global::ABI.gemini_uwp_bridge.DocumentViewStateBridge.CreateMarshaler2(viewState);
                __editState = global::ABI.gemini_uwp_bridge.EditStateBridge.CreateMarshaler2(editState);
                // Slot 9 passes three pointers and no value arguments; of these four commands,
                // only this one takes an EditStateBridge.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentSymmetry), global::WinRT.MarshalInspectable<object>.GetAbi(__viewState), global::WinRT.MarshalInspectable<object>.GetAbi(__editState)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Released after the call whether it returned or threw, so no reference taken for
                // slot 9 outlives the method.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentSymmetry);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__viewState);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__editState);
            }
        }
    }
}
