/*
 * Converts the projected PackageHandlerBridge class between managed and native form. It also wraps
 * one statics method that takes a document index, a file name and an overwrite flag, and returns
 * an ErrorBridge. The file name is passed as a pinned string reference and the flag as a byte. The
 * result comes back as a native reference that is wrapped and then released.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageHandlerBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PackageHandlerBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.PackageHandlerBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IPackageHandlerBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PackageHandlerBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IPackageHandlerBridgePublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.PackageHandlerBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.PackageHandlerBridge.FromAbi(thisPtr);
        public static nint FromManaged(global::gemini_uwp_bridge.PackageHandlerBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    internal static partial class __IPackageHandlerBridgeStaticsMethods
    {
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CopyToHostContainerAfterSave(global::WinRT.IObjectReference _obj, int docIndex, string fileName, bool overwrite)
        {
            var ThisPtr = _obj.ThisPtr;
            // Created before the try so the fixed statement can pin it. The pointer from GetAbi is
            // valid only inside the fixed block.
            global::WinRT.MarshalString.Pinnable __fileName = new(fileName);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___fileName = __fileName)
                {
                    // Arguments go in signature order: the index, the string, the flag as 1 or 0,
                    // then the address for the returned reference. An overwrite of true passes 1.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, byte, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, docIndex, global::WinRT.MarshalString.GetAbi(ref __fileName), (byte)(overwrite ? 1 : 0), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
                }
            }
            finally
            {
                // Releases the returned reference after FromAbi has wrapped it, and also runs if
                // the call throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

}
