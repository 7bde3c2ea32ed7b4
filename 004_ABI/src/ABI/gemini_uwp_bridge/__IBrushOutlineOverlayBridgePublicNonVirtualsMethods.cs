/*
 * Calls three methods of a native overlay interface through function pointers at vtable slots 6, 7
 * and 8, which come after the three IUnknown and three IInspectable slots. Each call's HRESULT is
 * turned into an exception when it signals failure.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IBrushOutlineOverlayBridgePublicNonVirtualsMethods
    {
        public static unsafe void Init(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Holding _obj alive until here stops its finalizer from releasing ThisPtr while the
            // native call still runs.
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void ReleaseOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetLiquifyOverlay(global::WinRT.IObjectReference _obj, bool isLiquifyPreview)
        {
            var ThisPtr = _obj.ThisPtr;
            // true is sent as byte 1 and false as byte 0, because the native slot takes a byte
            // rather than a managed bool.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[8](ThisPtr, (byte)(isLiquifyPreview ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
