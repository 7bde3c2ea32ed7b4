/*
 * Reads two properties of a native wrapper object: a repository path string from slot 6 and a
 * folder flag from slot 7.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAdobeAssetWrapperPublicNonVirtualsMethods
    {
        public static unsafe string get_RepoPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // The path handle is freed whether or not the copy happened, because the finally
                // also runs after an exception.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe bool get_IsFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Only a zero byte means not a folder; every other value is treated as a folder.
            return __retval != 0;
        }
    }
}
