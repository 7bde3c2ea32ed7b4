/*
 * Exposes file path helpers of a native statics object, vtable slots 6 through 13, as managed
 * methods. Returned strings arrive as HSTRING handles; MarshalString.FromAbi turns each into a
 * managed string, and each finally block then releases the handle. String arguments are wrapped in
 * MarshalString.Pinnable and fixed, so their ABI form is only taken while pinned. The one object
 * argument is marshaled with CreateMarshaler2 and disposed afterward. IsValidAssetName is the only
 * method here returning a value type, so it needs no finally.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IUWPFileUtilitiesBridgeStaticsMethods
    {
        public static unsafe string GeminiTempDirectory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed string is built before finally frees the HSTRING, so the returned
                // value stays valid after the release.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the HSTRING owned by this method on both the success path and the
                // exception path.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string GeminiMotionDirectory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Same pattern as the temp directory getter above, but through slot 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string GeminiWhatsNewJsonPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 8 returns the path of the JSON file; ownership of the returned handle is
                // the same as in the getters above.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe bool IsValidAssetName(global::WinRT.IObjectReference _obj, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable wraps name for the ABI; GetAbi is used only inside the fixed block below,
            // while the string is pinned.
            global::WinRT.MarshalString.Pinnable __name = new(name);
            byte __retval = default;
            fixed (void* ___name = __name)
            {
                // GetAbi reads the pinned wrapper by ref, so it must stay a local that the fixed
                // block covers.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __name), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The native boolean is one byte; any nonzero value, not only 1, reads as true.
                return __retval != 0;
            }
        }
        public static unsafe string geminiUserAvatarfilePath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Slot 10 returns the avatar file path as an owned HSTRING, released in finally.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string BasenameWithoutExtension(global::WinRT.IObjectReference _obj, string fileName)
        {
            var ThisPtr = _obj.ThisPtr;
            // fileName is wrapped the same way as name in IsValidAssetName, but the returned
            // basename is still an owned handle, hence the try/finally.
            global::WinRT.MarshalString.Pinnable __fileName = new(fileName);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___fileName = __fileName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __fileName), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalString.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string GetExportedFilePath(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ServerDocumentsUtilityBridge serverDocumentsUtility, string assetName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __serverDocumentsUtility = default;
            global::WinRT.MarshalString.Pinnable __assetName = new(assetName);
            global::System.IntPtr __retval = default;
            try
            {
                // Marshaled inside try, so finally disposes it if CreateMarshaler2 or the native
                // call throws.
                __serverDocumentsUtility = global::ABI.gemini_uwp_bridge.ServerDocumentsUtilityBridge.CreateMarshaler2(serverDocumentsUtility);
                fixed (void* ___assetName = __assetName)
                {
                    // Arguments go in slot order: the object's ABI pointer, then the pinned asset
                    // name, then the out pointer for the path.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__serverDocumentsUtility), global::WinRT.MarshalString.GetAbi(ref __assetName), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalString.FromAbi(__retval);
                }
            }
            finally
            {
                // Both the object marshaler and the returned HSTRING are released here, on every
                // exit path.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__serverDocumentsUtility);
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string PathToAdobeStorageFolder(global::WinRT.IObjectReference _obj, string localId)
        {
            var ThisPtr = _obj.ThisPtr;
            // localId is pinned like the other string inputs; slot 13 is the highest slot this
            // file calls.
            global::WinRT.MarshalString.Pinnable __localId = new(localId);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___localId = __localId)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __localId), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalString.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
