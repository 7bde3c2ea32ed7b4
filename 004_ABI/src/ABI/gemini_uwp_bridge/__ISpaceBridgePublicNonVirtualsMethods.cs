/*
 * Forwards the per-instance methods of a native space interface. These cover the favorite flag,
 * edit, discard and leave operations, avatar loading, validation and refresh. They also cover
 * read-only properties for identifiers, names, dates, role, access, flags, folders, parent team,
 * colour and avatars. Each method calls a fixed slot of the interface's function table, from slot
 * 6 to slot 37, turns a failing HRESULT into an exception, and keeps the object reference alive
 * across the call. Object arguments go through marshalers disposed in a finally, and incoming
 * strings are pinned for the call. Returned strings and objects are converted from raw pointers,
 * which are then released.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ISpaceBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Slot 6 takes a byte: true is sent as 1 and false as 0; get_IsFavorite on slot 16 reads
        /// the flag back.
        /// </summary>
        public static unsafe void SetIsFavorite(global::WinRT.IObjectReference _obj, bool isFavorite)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[6](ThisPtr, (byte)(isFavorite ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 7 takes two strings, a colour interface, the access enum by value and a progress
        /// object, and writes a byte that becomes the returned bool; this method itself returns
        /// only after the slot has returned.
        /// </summary>
        public static unsafe bool EditSpaceAsync(global::WinRT.IObjectReference _obj, string name, string description, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.SpaceAccess access, global::gemini_uwp_bridge.AsyncProgressBridge progress)
        {
            var ThisPtr = _obj.ThisPtr;
            // The Pinnable wrappers are built before the try so that the fixed statements below
            // can pin the strings and hand them to the native call as string handles.
            global::WinRT.MarshalString.Pinnable __name = new(name);
            global::WinRT.MarshalString.Pinnable __description = new(description);
            // Both marshalers start as default outside the try, so the finally can dispose them
            // even when creating the second one throws.
            global::WinRT.ObjectReferenceValue __color = default;
            global::WinRT.ObjectReferenceValue __progress = default;
            byte __retval = default;
            try
            {
                // The colour object is marshaled as the IColorData interface, looked up by its
                // IID, whereas progress below goes through its class marshaler.
                __color = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(color, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                __progress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(progress);
                // Pins both strings so the garbage collector cannot move them while the native
                // call reads them; the return sits inside the blocks, so pinning lasts until the
                // call has finished.
                fixed (void* ___name = __name)
                {
                    fixed (void* ___description = __description)
                    {
                        // Argument order must match the native slot: this pointer, name,
                        // description, colour, access, progress, then the out byte.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.SpaceAccess, global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __name), global::WinRT.MarshalString.GetAbi(ref __description), global::WinRT.MarshalInspectable<object>.GetAbi(__color), access, global::WinRT.MarshalInspectable<object>.GetAbi(__progress), &__retval));
                        global::System.GC.KeepAlive(_obj);
                        return __retval != 0;
                    }
                }
            }
            finally
            {
                // Releases the colour and progress marshalers in the order they were made, whether
                // the call returned, threw for its HRESULT, or never ran.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__color);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progress);
            }
        }
        /// <summary>
        /// Slot 8 passes only the progress object and returns the native byte as a bool, with
        /// nonzero meaning true.
        /// </summary>
        public static unsafe bool DiscardSpaceAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge progress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __progress = default;
            byte __retval = default;
            try
            {
                __progress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(progress);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__progress), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progress);
            }
        }
        /// <summary>
        /// Slot 9 passes the progress object and then the confirmation object; LeaveSpace on slot
        /// 11 is a separate call that takes neither.
        /// </summary>
        public static unsafe bool LeaveSpaceAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge progress, global::gemini_uwp_bridge.AwaitConfirmation confirmation)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __progress = default;
            global::WinRT.ObjectReferenceValue __confirmation = default;
            byte __retval = default;
            try
            {
                __progress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(progress);
                // If this marshaler cannot be created, the finally still disposes the progress
                // marshaler made on the line above.
                __confirmation = global::ABI.gemini_uwp_bridge.AwaitConfirmation.CreateMarshaler2(confirmation);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__progress), global::WinRT.MarshalInspectable<object>.GetAbi(__confirmation), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progress);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__confirmation);
            }
        }
        /// <summary>
        /// Slot 10 takes no arguments and returns nothing beyond the HRESULT, so the caller gets no
        /// operation object to wait on.
        /// </summary>
        public static unsafe void LoadAvatarsAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 11, 12 and 13 share one shape: no arguments, no result, and failure reported only
        /// as an exception from the HRESULT.
        /// </summary>
        public static unsafe void LeaveSpace(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void ValidateSpace(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RefreshSpace(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 14 hands back a native string handle; MarshalString.FromAbi converts it and the
        /// finally releases the handle even if conversion throws, the same pattern every string
        /// getter below uses.
        /// </summary>
        public static unsafe string get_SpaceResourceID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[14](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 15.
        /// </summary>
        public static unsafe string get_Description(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[15](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 16 returns a byte; any nonzero value reads as true.
        /// </summary>
        public static unsafe bool get_IsFavorite(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 17 writes the SpaceRole enum through an out pointer, returned unchanged.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SpaceRole get_Role(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SpaceRole __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SpaceRole*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 18 writes an int count; no range check is made here.
        /// </summary>
        public static unsafe int get_ContributorCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 19 returns a raw 64-bit value; no conversion into a date type happens here, and
        /// get_Created on slot 20 behaves the same.
        /// </summary>
        public static unsafe long get_Modified(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe long get_Created(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 21 string getter.
        /// </summary>
        public static unsafe string get_PathName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[21](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 22 returns the parent team's name as a string; get_ParentTeam on slot 34 returns
        /// the team object itself.
        /// </summary>
        public static unsafe string get_ParentTeamName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[22](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 23 writes the SpaceAccess enum, the same type EditSpaceAsync sends in.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SpaceAccess get_Access(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SpaceAccess __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SpaceAccess*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 24 string getter.
        /// </summary>
        public static unsafe string get_RepositoryName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[24](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 25 string getter.
        /// </summary>
        public static unsafe string get_RepositoryID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[25](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 26 string getter.
        /// </summary>
        public static unsafe string get_Name(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[26](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 27 string getter; get_SpaceResourceID on slot 14 is a separate string.
        /// </summary>
        public static unsafe string get_SpaceID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[27](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 28, 29 and 30 each return a byte converted to bool, with nonzero meaning true.
        /// </summary>
        public static unsafe bool get_CanLeave(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_IsDeleted(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[29](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_CanDelete(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[30](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 31 returns an object pointer that the asset wrapper's FromAbi turns into a managed
        /// wrapper; get_WorkingFilesFolder on slot 36 has the same shape.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AdobeAssetWrapper get_ArtifactsFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[31](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.FromAbi(__retval);
            }
            finally
            {
                // Runs after FromAbi has built the result or thrown, and releases the raw pointer
                // either way.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 32 returns an IObservableVector projection, so callers can listen for its
        /// VectorChanged events rather than reading the list again.
        /// </summary>
        public static unsafe global::Windows.Foundation.Collections.IObservableVector<global::gemini_uwp_bridge.Avatar> get_AvatarFacePile(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[32](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.Collections.IObservableVector<global::gemini_uwp_bridge.Avatar>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.Collections.IObservableVector<global::gemini_uwp_bridge.Avatar>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 33 returns a colour bridge object, built from the raw pointer by
        /// ColorValueBridge.FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorValueBridge get_Color(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[33](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ColorValueBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 34 returns the parent team as a TeamBridge built from the raw pointer.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TeamBridge get_ParentTeam(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[34](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.TeamBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 35 returns a space object pointer that SpaceBridge.FromAbi turns into a managed
        /// SpaceBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SpaceBridge get_Self(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[35](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.SpaceBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 36 returns a folder pointer wrapped the same way as get_ArtifactsFolder.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AdobeAssetWrapper get_WorkingFilesFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[36](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 37 is the last slot used; it returns a string like the getters above, but is
        /// exposed as a method rather than a get_ accessor.
        /// </summary>
        public static unsafe string dcxProjectRelativePath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[37](ThisPtr, &__retval));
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
