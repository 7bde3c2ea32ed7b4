/*
 * Reads and writes six properties of a Windows Runtime object by calling directly into its native
 * vtable. Each property has a getter in one slot and its setter in the next, covering slots 6 to
 * 17. Every method takes the object reference and pulls its raw interface pointer. It then calls
 * the slot with the stdcall convention and turns a failing HRESULT into a managed exception.
 * Strings cross as HSTRING handles through MarshalString, booleans as one byte, and counts as
 * unsigned 32-bit integers.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IDiscoverAssetDataPublicNonVirtualsMethods
    {
        /// <summary>
        /// Slot 6 follows the three IUnknown and three IInspectable entries; the native side writes
        /// a new HSTRING into __retval, which is converted to a managed string before the finally
        /// block releases the handle.
        /// </summary>
        public static unsafe string get_ProjectUrl(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Dereferencing ThisPtr yields the vtable, an array of function pointers; the
                // chosen entry is called with the object pointer as its first argument and a
                // pointer to the result slot.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps _obj reachable until the native call has returned, so the interface cannot
                // be released by finalization while ThisPtr is still in use.
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs whether the call succeeded or threw, so the returned handle is released
                // once, after its contents have been read.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Pinnable lets the managed string's characters be pinned for the fixed block, and GetAbi
        /// produces the handle passed to slot 7; that handle is only meaningful inside the block.
        /// </summary>
        public static unsafe void set_ProjectUrl(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe uint get_AppreciationCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // A uint needs no conversion, so the native side writes straight into the local and
            // nothing must be freed afterwards.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_AppreciationCount(global::WinRT.IObjectReference _obj, uint value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 9 receives the count by value, so any uint from 0 to 4294967295 is passed
            // through unchanged.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe string get_OwnerName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Follows the ProjectUrl getter pattern but reads slot 10.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe void set_OwnerName(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                // Follows the ProjectUrl setter pattern but writes through slot 11.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe bool get_MultipleOwners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The boolean arrives as one byte, and any nonzero byte reads as true, so both 1 and
            // 255 give true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_MultipleOwners(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // True is sent as 1 and false as 0, the only two byte values this setter produces.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[13](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe uint get_Index(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // Index uses slots 14 and 15 exactly as AppreciationCount uses 8 and 9.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_Index(global::WinRT.IObjectReference _obj, uint value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, int>**)ThisPtr)[15](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe string get_Name(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Name sits at slot 16, with its setter at slot 17, the highest slot called from
                // these methods.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[16](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe void set_Name(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
    }
}
