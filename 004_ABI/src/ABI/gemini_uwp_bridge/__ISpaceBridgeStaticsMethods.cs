/*
 * Calls one native method of a WinRT interface for the given object reference. It marshals two
 * SpaceBridge objects to interface pointers, calls vtable slot 6 and returns the int the native
 * side writes. Both marshalers are released afterwards, even when the call fails.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ISpaceBridgeStaticsMethods
    {
        public static unsafe int CompareSpaceNames(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SpaceBridge space1, global::gemini_uwp_bridge.SpaceBridge space2)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __space1 = default;
            global::WinRT.ObjectReferenceValue __space2 = default;
            int __retval = default;
            try
            {
                __space1 = global::ABI.gemini_uwp_bridge.SpaceBridge.CreateMarshaler2(space1);
                __space2 = global::ABI.gemini_uwp_bridge.SpaceBridge.CreateMarshaler2(space2);
                // Slot 6 is the first slot after the three IUnknown and three IInspectable
                // methods. A failing HRESULT becomes an exception here, so __retval is returned
                // only after a successful call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__space1), global::WinRT.MarshalInspectable<object>.GetAbi(__space2), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__space1);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__space2);
            }
        }
    }
}
