/*
 * Reads and drives the state of a grid view through a native object, using one vtable slot per
 * method. Commands such as overlay changes and edit mode transitions pass only the interface
 * pointer and check the HRESULT. Getters pass an out pointer that the native side fills and return
 * it after the failure check. Byte results become bools by comparing with zero.
 * GridVanishingPointColors receives a native array and frees it after building the managed copy.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    static partial class __IGridViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Slot 6 takes only the interface pointer, so failure can show up only as the exception
        /// raised from the HRESULT.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Keeps the wrapper, and so the native object it holds, alive until the call has
            // finished, because the call itself sees only the raw pointer.
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void AddGridOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RemoveGridOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Size is a plain struct, so it goes to slot 9 by value with no marshaler and nothing to
        /// release.
        /// </summary>
        public static unsafe void SetGridViewSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size screenSize)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, int>**)ThisPtr)[9](ThisPtr, screenSize));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 10, 11 and 12 begin, end and cancel grid edit mode. No ordering between these
        /// calls is checked on the managed side.
        /// </summary>
        public static unsafe void BeginGridEditMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void EndGridEditMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CancelGridEditMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads slot 13 into a byte that starts at zero; a nonzero byte returns true.
        /// </summary>
        public static unsafe bool IsGridEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Enum results are read straight into a variable of the enum type, so any integer the
        /// native side writes is returned even if it names no declared member.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.GridType GetGridType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.GridType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.GridType*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Spacing, minimum spacing, maximum spacing and opacity come back as int values from slots
        /// 15 to 18.
        /// </summary>
        public static unsafe int GetGridSpacing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int GetMinSpacing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int GetMaxSpacing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int GetGridOpacity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 19 fills the edit mode enum. Slot 20 below separately reports whether edit mode is
        /// active, as a byte.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.GridEditMode GetGridEditMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.GridEditMode __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.GridEditMode*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe bool IsGridInEditMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe global::gemini_uwp_bridge.GridVanishingPointOption GetGridVanishingPointOption(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.GridVanishingPointOption __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.GridVanishingPointOption*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 22 returns the snapping flag as a byte, where nonzero means true.
        /// </summary>
        public static unsafe bool IsSnapToLines(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 23 returns an array as a length together with a pointer to a native buffer of
        /// interface pointers.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.IColorData[] GridVanishingPointColors(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr**, int>**)ThisPtr)[23](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // FromAbiArray builds a managed IColorData array of __retval_length elements from
                // the buffer before the finally block runs.
                return global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                // Runs even when the call fails. DisposeAbiArray releases the element references
                // and the native buffer once the managed array no longer needs them.
                global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        /// <summary>
        /// Slot 24 writes the current receding plane enum into __retval.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.PerspectiveRecedingPlane CurrentPerspectiveRecedingPlane(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.PerspectiveRecedingPlane __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.PerspectiveRecedingPlane*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 35 takes no arguments. Its number must match the native interface layout exactly,
        /// because a wrong slot calls another method with no error.
        /// </summary>
        public static unsafe void ClearItemRecentlySelectedFlag(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[35](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
