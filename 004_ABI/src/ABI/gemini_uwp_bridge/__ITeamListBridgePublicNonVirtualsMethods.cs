/*
 * Exposes a native team list to managed code. It sets the selected team and space IDs, looks up
 * teams by ID or index and refreshes. It also reads or writes list settings such as badge flags,
 * layout, sort field and direction, display status, load error and the selected IDs. Every method
 * calls one slot of the native function table, from 6 to 30 in declaration order, and throws when
 * the returned HRESULT signals failure. Getters give the native side the address of a local to
 * fill, and setters pass the value directly. Strings are pinned going in and copied then freed
 * coming out; object results are wrapped and then released. Nothing is cached here, so a getter
 * called after a setter reads whatever the native object reports at that moment.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ITeamListBridgePublicNonVirtualsMethods
    {
        public static unsafe void SetSelectedTeamIDAndSpaceID(global::WinRT.IObjectReference _obj, string selectedTeamID, string selectedSpaceID)
        {
            var ThisPtr = _obj.ThisPtr;
            // Each string becomes a native reference over its own characters and is valid only
            // inside its fixed block, which is why the call sits in the inner block.
            global::WinRT.MarshalString.Pinnable __selectedTeamID = new(selectedTeamID);
            global::WinRT.MarshalString.Pinnable __selectedSpaceID = new(selectedSpaceID);
            fixed (void* ___selectedTeamID = __selectedTeamID)
            {
                fixed (void* ___selectedSpaceID = __selectedSpaceID)
                {
                    // Team ID goes first, then space ID, matching slot 6. Swapping them would
                    // still compile, since both travel as IntPtr.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __selectedTeamID), global::WinRT.MarshalString.GetAbi(ref __selectedSpaceID)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
        public static unsafe global::gemini_uwp_bridge.TeamBridge TeamWithID(global::WinRT.IObjectReference _obj, string teamID)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __teamID = new(teamID);
            // Stays zero until the native call writes the owned team pointer, so the finally can
            // run on any path.
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___teamID = __teamID)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __teamID), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    // The wrapper is built first; only then does the finally release the reference
                    // that slot 7 handed out.
                    return global::ABI.gemini_uwp_bridge.TeamBridge.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.TeamBridge TeamAtIndex(global::WinRT.IObjectReference _obj, int teamIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // teamIndex reaches the native method unchecked; an out-of-range value surfaces
                // only if slot 8 reports a failing HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, teamIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.TeamBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfTeamWithID(global::WinRT.IObjectReference _obj, string teamID)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __teamID = new(teamID);
            int __retval = default;
            // The string is pinned only for this block, and the int result needs no cleanup, so
            // the method has no try/finally.
            fixed (void* ___teamID = __teamID)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __teamID), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe bool RefreshTeamsAndSpaces(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The outcome comes back as a byte, nonzero meaning true; the method takes no
            // arguments beyond the object.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_ShowingFromOtherTeams(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe string get_ErrorString(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // This is slot 12 on this interface, while the team interface reads ErrorString
                // from slot 11. The same property name maps to a different slot per interface, so
                // slots cannot be copied between them.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the native handle after the copy, and also on the throwing path.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.SpacesStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SpacesStatus __retval = default;
            // SpacesStatus is written directly into the local, as are the other enum values read
            // below.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SpacesStatus*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe bool get_SpaceListLoaded(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe int get_NumberOfTeams(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The team count is returned unchanged; a caller using it as an index bound for
            // TeamAtIndex gets no extra check here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe bool get_DisplayNewBadgeOnTeamInSpaceList(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_SpacesMenuBadgeShown(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The setter sits in the slot right after its getter (17, then 18).
        /// </summary>
        public static unsafe void set_SpacesMenuBadgeShown(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The value goes as one byte, 1 for true and 0 for false.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[18](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Getter and setter pairs occupy consecutive slots: layout at 19 and 20, sort field at 21
        /// and 22, sort direction at 23 and 24, display status at 25 and 26.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle get_Layout(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_Layout(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Enum values pass by value with no validation here, so any underlying integer a
            // caller casts in reaches the native side.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle, int>**)ThisPtr)[20](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.SpacesSortField get_SortField(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SpacesSortField __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SpacesSortField*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_SortField(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SpacesSortField value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SpacesSortField, int>**)ThisPtr)[22](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.SpacesSortDirection get_SortDirection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SpacesSortDirection __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SpacesSortDirection*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_SortDirection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SpacesSortDirection value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SpacesSortDirection, int>**)ThisPtr)[24](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.UAPStatus get_UAPDisplayStatus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.UAPStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.UAPStatus*, int>**)ThisPtr)[25](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_UAPDisplayStatus(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.UAPStatus value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.UAPStatus, int>**)ThisPtr)[26](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// LoadError is read-only here: it has a getter at slot 27 and no matching setter.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TeamsLoadError get_LoadError(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.TeamsLoadError __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TeamsLoadError*, int>**)ThisPtr)[27](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe string get_SelectedSpaceID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The handle is copied into a managed string before the finally frees it, so the
                // returned ID does not depend on native memory.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[28](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_SelectedTeamID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[29](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.TeamListBridge get_Self(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 30, the last in this table, returns a fresh TeamListBridge wrapper built
                // from the native pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[30](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.TeamListBridge.FromAbi(__retval);
            }
            finally
            {
                // Drops the reference that slot 30 returned; the wrapper already holds its own.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
