/*
 * Reads the fields of a native report-abuse source-data object, each from its own slot (6 to 10)
 * of the object's function table. These are three strings (Email, Name, Reason), a wrapped asset
 * and a choice option type. String getters receive a native string handle, turn it into a managed
 * string and free the handle in a finally block. The asset getter does the same with an object
 * pointer, while the option type is a plain value that needs no cleanup. Any failing HRESULT
 * becomes an exception.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IReportAbuseSourceDataPublicNonVirtualsMethods
    {
        public static unsafe string Email(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts as zero, so the finally block has a defined value to release even if the
            // native call never writes a handle.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed string before the finally block releases the native
                // handle, so the returned string does not depend on that handle.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs on success and on a thrown HRESULT alike, so the handle from slot 6 is
                // never left unreleased.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string Name(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.AdobeAssetWrapper Asset(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed wrapper is built from the pointer first. Only then does the finally
                // block release the reference the native call handed back.
                return global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.ReportAbuseChoiceOptionType OptionType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ReportAbuseChoiceOptionType __retval = default;
            // The enum is written straight into __retval through a typed pointer, so it must match
            // the native enum's size. Nothing has to be released afterwards.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ReportAbuseChoiceOptionType*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe string Reason(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Same pattern as Email at the last slot, 10. The handle is released even if
                // ThrowExceptionForHR throws.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
