/*
 * Reads and stores view-state values on a native object: color panel slider modes and tab, a
 * saved-colors library id and scroll positions, selected tool indexes, and typed key/value
 * settings. Every method calls one slot of the object's function table, from 6 through 33 in
 * declaration order, and turns a failing HRESULT into an exception. The ValueForKey and
 * SetValueForKey overloads differ only by key enum type and value type. Each overload has its own
 * slot, so the overload picked at compile time decides which native method runs. String arguments
 * are pinned for the call, and string results are freed after conversion.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IDocumentViewStateBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Slot 6 takes only the object pointer and returns nothing but the HRESULT.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads slot 7; the setter below writes slot 8 with the same ColorSpaceType.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorSpaceType ColorPanelSlidersMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ColorSpaceType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSpaceType*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The enum is passed by value, so no cleanup follows the call.
        /// </summary>
        public static unsafe void SetColorPanelSlidersMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSpaceType colorSpace)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSpaceType, int>**)ThisPtr)[8](ThisPtr, colorSpace));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads slot 9. This setting is separate from the slider mode in slot 7, even though both
        /// use ColorSpaceType.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorSpaceType ColorPanelBackgroundColorSlidersMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ColorSpaceType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSpaceType*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes slot 10, which pairs with the getter at slot 9.
        /// </summary>
        public static unsafe void SetColorPanelBackgroundColorSlidersMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSpaceType colorSpace)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSpaceType, int>**)ThisPtr)[10](ThisPtr, colorSpace));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads slot 11; SetSavedColorsTab writes slot 12.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ColorPanelTab SavedColorsTab(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ColorPanelTab __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorPanelTab*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The tab enum crosses by value with no marshaling.
        /// </summary>
        public static unsafe void SetSavedColorsTab(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorPanelTab tab)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorPanelTab, int>**)ThisPtr)[12](ThisPtr, tab));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The string handle from slot 13 is turned into a managed string before the finally block
        /// frees it. The value is handled as an ordinary string and is not parsed here.
        /// </summary>
        public static unsafe string SavedColorsLibraryGUID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Pinnable and fixed keep guid pinned while the handle from GetAbi is passed to slot 14,
        /// so that handle refers to memory that cannot move during the call.
        /// </summary>
        public static unsafe void SetSavedColorsLibraryGUID(global::WinRT.IObjectReference _obj, string guid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            fixed (void* ___guid = __guid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Reads slot 15, one of three scroll positions read by separate getters.
        /// </summary>
        public static unsafe double SavedColorsScrollPositionPaletteList(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads slot 16, the palette content position.
        /// </summary>
        public static unsafe double SavedColorsScrollPositionPaletteContent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads slot 17, the recents position.
        /// </summary>
        public static unsafe double SavedColorsScrollPositionRecents(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes all three positions in one call to slot 18, in the order list, content, recents.
        /// Arguments swapped in that order are stored under the wrong getter with no type error,
        /// because all three are doubles.
        /// </summary>
        public static unsafe void SetSavedColorsScrollPositions(global::WinRT.IObjectReference _obj, double paletteListPosition, double paletteContentPosition, double recentsPosition)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, double, int>**)ThisPtr)[18](ThisPtr, paletteListPosition, paletteContentPosition, recentsPosition));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads slot 19 as a 64-bit value.
        /// </summary>
        public static unsafe long toolGroupIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads slot 20. Both indexes are written together by SetSelectedToolIndex.
        /// </summary>
        public static unsafe long toolIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the group index and the tool index to slot 21 in that order; both are long, so a
        /// swap compiles without error.
        /// </summary>
        public static unsafe void SetSelectedToolIndex(global::WinRT.IObjectReference _obj, long toolGroupIndex, long toolIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long, long, int>**)ThisPtr)[21](ThisPtr, toolGroupIndex, toolIndex));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The bool overload sends defaultValue as byte 1 or 0 together with the key, then maps the
        /// returned byte to true when it is non-zero. This method does not fall back to
        /// defaultValue itself; it always returns what the native side wrote.
        /// </summary>
        public static unsafe bool ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorKeyType key, bool defaultValue)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorKeyType, byte, byte*, int>**)ThisPtr)[22](ThisPtr, key, (byte)(defaultValue ? 1 : 0), &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The long overload for ColorKeyType uses slot 23. The default and the result both cross
        /// as 64-bit values.
        /// </summary>
        public static unsafe long ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorKeyType key, long defaultValue)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorKeyType, long, long*, int>**)ThisPtr)[23](ThisPtr, key, defaultValue, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The ExportKeyType long overload uses slot 24, distinct from the ColorKeyType long
        /// overload despite the same value type.
        /// </summary>
        public static unsafe long ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportKeyType key, long defaultValue)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ExportKeyType, long, long*, int>**)ThisPtr)[24](ThisPtr, key, defaultValue, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Takes a string default and returns a string. The default is pinned for the call, and the
        /// result handle is freed in finally. The return runs inside the fixed block, so FromAbi
        /// converts the result before DisposeAbi releases the handle.
        /// </summary>
        public static unsafe string ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportKeyType key, string defaultValue)
        {
            var ThisPtr = _obj.ThisPtr;
            // Created before the try so that the fixed block inside the try can pin it; __retval
            // starts at zero so finally always has a defined value.
            global::WinRT.MarshalString.Pinnable __defaultValue = new(defaultValue);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___defaultValue = __defaultValue)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ExportKeyType, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[25](ThisPtr, key, global::WinRT.MarshalString.GetAbi(ref __defaultValue), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalString.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The MotionExportKeyType long overload uses slot 26, with the same steps as the other
        /// long overloads.
        /// </summary>
        public static unsafe long ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionExportKeyType key, long defaultValue)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionExportKeyType, long, long*, int>**)ThisPtr)[26](ThisPtr, key, defaultValue, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Same string handling as the ExportKeyType string overload, but through slot 27.
        /// </summary>
        public static unsafe string ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionExportKeyType key, string defaultValue)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __defaultValue = new(defaultValue);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___defaultValue = __defaultValue)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionExportKeyType, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[27](ThisPtr, key, global::WinRT.MarshalString.GetAbi(ref __defaultValue), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalString.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Writes the bool as byte 1 or 0 to slot 28.
        /// </summary>
        public static unsafe void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorKeyType key, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorKeyType, byte, int>**)ThisPtr)[28](ThisPtr, key, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The long value crosses as 64 bits to slot 29.
        /// </summary>
        public static unsafe void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorKeyType key, long value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorKeyType, long, int>**)ThisPtr)[29](ThisPtr, key, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The value crosses as a 32-bit int to slot 30, matching the delegate type used in the
        /// call.
        /// </summary>
        public static unsafe void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportKeyType key, int value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ExportKeyType, int, int>**)ThisPtr)[30](ThisPtr, key, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// value is pinned while its handle is passed to slot 31, as in SetSavedColorsLibraryGUID.
        /// </summary>
        public static unsafe void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportKeyType key, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ExportKeyType, global::System.IntPtr, int>**)ThisPtr)[31](ThisPtr, key, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// The int value goes to slot 32, the MotionExportKeyType counterpart of the ExportKeyType
        /// int setter.
        /// </summary>
        public static unsafe void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionExportKeyType key, int value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionExportKeyType, int, int>**)ThisPtr)[32](ThisPtr, key, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 33 is the last slot used in this file; the string is pinned for the duration of the
        /// call.
        /// </summary>
        public static unsafe void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionExportKeyType key, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.MotionExportKeyType, global::System.IntPtr, int>**)ThisPtr)[33](ThisPtr, key, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
    }
}
