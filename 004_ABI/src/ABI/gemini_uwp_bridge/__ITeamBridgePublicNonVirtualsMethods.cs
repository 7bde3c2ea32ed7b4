/*
 * Exposes a native team object to managed code. It looks up spaces by ID or index, finds a space's
 * index, refreshes and creates spaces, and reads team properties such as status, counts, names,
 * IDs, flags, the parent list and the object itself. Each method reads the native interface
 * pointer, calls a fixed slot from 6 to 24 in declaration order and turns a failing HRESULT into
 * an exception. Strings go in as pinned references over the managed text and come back as native
 * handles that are copied and then freed. Object results come back as owned pointers that are
 * wrapped and then released in finally. No value is cached, so every property read goes to the
 * native object again.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ITeamBridgePublicNonVirtualsMethods
    {
        public static unsafe global::gemini_uwp_bridge.SpaceBridge SpaceWithID(global::WinRT.IObjectReference _obj, string spaceID)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable builds a native string reference over the managed characters. It is valid
            // only while the fixed block below keeps those characters pinned, so the native call
            // must sit inside that block.
            global::WinRT.MarshalString.Pinnable __spaceID = new(spaceID);
            // Starts at zero so the finally can run DisposeAbi on every path, including when the
            // call throws before writing a pointer.
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___spaceID = __spaceID)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __spaceID), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    // FromAbi builds the managed wrapper while the returned pointer is still held;
                    // the finally then releases the reference the native call handed out, and the
                    // wrapper keeps its own.
                    return global::ABI.gemini_uwp_bridge.SpaceBridge.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.SpaceBridge SpaceAtIndex(global::WinRT.IObjectReference _obj, int spaceIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // No bounds check happens here. An out-of-range spaceIndex only fails if slot 7
                // returns a failing HRESULT, which ThrowExceptionForHR turns into an exception.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, spaceIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.SpaceBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfSpaceWithID(global::WinRT.IObjectReference _obj, string spaceID)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __spaceID = new(spaceID);
            int __retval = default;
            // There is no try/finally: the result is a plain int, and the code frees nothing once
            // the fixed block ends.
            fixed (void* ___spaceID = __spaceID)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __spaceID), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe void RefreshSpaces(global::WinRT.IObjectReference _obj, bool delay)
        {
            var ThisPtr = _obj.ThisPtr;
            // delay travels as one byte through slot 9, 1 for true and 0 for false.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[9](ThisPtr, (byte)(delay ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool CreateSpaceAsync(global::WinRT.IObjectReference _obj, string name, global::gemini_uwp_bridge.SpaceAccess access, string description, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.AsyncProgressBridge progress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __name = new(name);
            global::WinRT.MarshalString.Pinnable __description = new(description);
            global::WinRT.ObjectReferenceValue __color = default;
            global::WinRT.ObjectReferenceValue __progress = default;
            byte __retval = default;
            try
            {
                // color is marshaled under the IID looked up from the IColorData type, while
                // progress uses its class's own CreateMarshaler2.
                __color = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(color, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                __progress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(progress);
                // The two strings are pinned in nested fixed blocks so that both stay valid for
                // the whole native call.
                fixed (void* ___name = __name)
                {
                    fixed (void* ___description = __description)
                    {
                        // Slot 10 receives name, access (an enum by value), description, color,
                        // progress and the address of the result byte, in that order.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.SpaceAccess, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __name), access, global::WinRT.MarshalString.GetAbi(ref __description), global::WinRT.MarshalInspectable<object>.GetAbi(__color), global::WinRT.MarshalInspectable<object>.GetAbi(__progress), &__retval));
                        global::System.GC.KeepAlive(_obj);
                        // Any nonzero byte counts as true; for example, 2 gives true and 0 gives
                        // false.
                        return __retval != 0;
                    }
                }
            }
            finally
            {
                // Both object references are dropped here even when the call throws, because they
                // were created inside the try.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__color);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progress);
            }
        }
        public static unsafe string get_ErrorString(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The native side writes an owned string handle into __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi copies the text into a managed string, so freeing the handle in the
                // finally leaves the returned string intact.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.SpacesStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SpacesStatus __retval = default;
            // Enum results need no marshaler: the native side writes the value directly into
            // __retval through its address.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SpacesStatus*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe bool get_HasFavoritedSpaces(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slots 13 to 15, 21 and 22 share this pattern: one out byte, read as true when
            // nonzero.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_SpaceListLoaded(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_IsEmpty(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe int get_NumberOfSpaces(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The count is returned exactly as the native side wrote it; nothing here clamps or
            // checks it.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe string get_RepositoryName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slots 17 to 20 each return a string handle that is copied and then freed in the
                // same way.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[17](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_RepositoryID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[18](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_Name(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[19](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_TeamID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[20](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe bool get_IsFromOtherTeams(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_IsDeleted(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe global::gemini_uwp_bridge.TeamListBridge get_ParentTeamList(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The parent list comes back as an owned pointer, is wrapped as a TeamListBridge,
                // and the returned reference is then released.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[23](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.TeamListBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.TeamBridge get_Self(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 24, the last in this table, returns a new TeamBridge wrapper built from the
                // native result rather than reusing _obj.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[24](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.TeamBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
