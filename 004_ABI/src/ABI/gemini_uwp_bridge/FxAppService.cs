/*
 * Converts the projected FxAppService class between managed and native form and wraps two native
 * calls: one on its statics interface that yields an instance, and one on the instance that takes
 * a file path. Though the namespace is ABI.Platform, the interface ID comes from the
 * gemini_uwp_bridge ID table.
 */
using System;

namespace ABI.Platform
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FxAppService
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Platform.FxAppService obj) => obj is null? null : global::WinRT.MarshalInspectable<global::Platform.FxAppService>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFxAppServicePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Platform.FxAppService obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFxAppServicePublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Platform.FxAppService FromAbi(nint thisPtr) => global::Platform.FxAppService.FromAbi(thisPtr);
        public static nint FromManaged(global::Platform.FxAppService obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    internal static partial class __IFxAppServiceStaticsMethods
    {
        /// <summary>
        /// The native call writes a new reference into __retval. FromAbi builds the managed object
        /// from it, and the finally block then releases that returned reference whether the wrap
        /// succeeded or threw.
        /// </summary>
        public static unsafe global::Platform.FxAppService Instance(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps _obj, and so the native object behind ThisPtr, from being collected before
                // the native call has returned.
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Platform.FxAppService.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class __IFxAppServicePublicNonVirtualsMethods
    {
        public static unsafe void ShowFileShareSmoke(global::WinRT.IObjectReference _obj, string filePath)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable sets up a string reference that points at the managed characters instead of
            // copying them. The fixed block pins them, so the pointer from GetAbi is valid only
            // inside that block.
            global::WinRT.MarshalString.Pinnable __filePath = new(filePath);
            fixed (void* ___filePath = __filePath)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __filePath)));
                global::System.GC.KeepAlive(_obj);
            }
        }
    }

}
