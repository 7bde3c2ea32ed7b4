/*
 * Sets up a native selection drawing overlay with four flags, attaches it to a document bridge,
 * and releases that document session, through slots 6, 7 and 8 of the object's function table.
 * Each call throws on a failing HRESULT and keeps the object reference alive until it returns. The
 * document bridge is wrapped as a native reference only for the duration of the attach call.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ISelectionDrawingOverlayBridgePublicNonVirtualsMethods
    {
        public static unsafe void Init(global::WinRT.IObjectReference _obj, bool differenceCompositing, bool showStartIndicator, bool dashedLine, bool isSelection)
        {
            var ThisPtr = _obj.ThisPtr;
            // The four flags go as separate bytes in declared order: differenceCompositing,
            // showStartIndicator, dashedLine, isSelection. All four are byte-typed, so reordering
            // them would still compile.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, byte, byte, byte, int>**)ThisPtr)[6](ThisPtr, (byte)(differenceCompositing ? 1 : 0), (byte)(showStartIndicator ? 1 : 0), (byte)(dashedLine ? 1 : 0), (byte)(isSelection ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void AttachToCanvasSession(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __docBridge = default;
            try
            {
                __docBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(docBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__docBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the wrapper's reference after the call, or after a throw from the
                // HRESULT check.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docBridge);
            }
        }
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The wrapper itself does not check that AttachToCanvasSession ran first; any such
            // ordering rule lies with the native object.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
