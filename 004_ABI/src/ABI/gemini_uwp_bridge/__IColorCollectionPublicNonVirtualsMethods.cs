/*
 * Queries a native color collection through slots 6 to 18, in declaration order. It reads the
 * collection's name and identifier strings, a shared flag and four counts. Lookups turn an index
 * into a swatch, multi-color swatch or theme object, or turn a string identifier back into an
 * index. Object and string results are wrapped or converted to managed values, and their native
 * pointers are released in finally. String arguments are pinned for the duration of the call.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IColorCollectionPublicNonVirtualsMethods
    {
        public static unsafe string Name(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed string is built before finally frees the native string, so the
                // returned value stays usable.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string Guid(global::WinRT.IObjectReference _obj)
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
        public static unsafe bool IsShared(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The shared flag comes back as a byte, and any nonzero value reads as true.
            return __retval != 0;
        }
        public static unsafe int NumberOfSwatches(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int NumberOfMultiColorSwatches(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // Slot 10 is a separate native read from NumberOfSwatches; the two counts are fetched
            // independently.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int NumberOfThemes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int TotalNumberOfColors(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // TotalNumberOfColors is its own native call at slot 12. It is not computed here from
            // the three counts above.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::gemini_uwp_bridge.ColorSwatch SwatchAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // index is passed unchanged, with no check against NumberOfSwatches here. Whatever
                // the native method does with an out-of-range index, a failing HRESULT it returns
                // is thrown before FromAbi runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the out pointer as a ColorSwatch, and the finally then releases
                // the pointer written by the native call.
                return global::ABI.gemini_uwp_bridge.ColorSwatch.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfSwatch(global::WinRT.IObjectReference _obj, string guid)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable prepares the guid string so that, while the fixed block below pins it,
            // GetAbi can hand the native side a string handle over the managed characters.
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            int __retval = default;
            fixed (void* ___guid = __guid)
            {
                // The handle from GetAbi is usable only inside this fixed block, so the call and
                // the return both happen here.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned index is whatever the native method wrote. This code gives no
                // special meaning to a guid that is not found.
                return __retval;
            }
        }
        public static unsafe global::gemini_uwp_bridge.ColorSwatch MultiColorSwatchAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // index is sent as given, with no check against NumberOfMultiColorSwatches in this
                // code.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[15](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Multi-color swatches are wrapped as the same ColorSwatch type as plain swatches
                // but come from slot 15.
                return global::ABI.gemini_uwp_bridge.ColorSwatch.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfMultiColorSwatch(global::WinRT.IObjectReference _obj, string guid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            int __retval = default;
            fixed (void* ___guid = __guid)
            {
                // Same pinned-string lookup as IndexOfSwatch, run against multi-color swatches at
                // slot 16.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe global::gemini_uwp_bridge.ColorTheme ThemeAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // index goes to slot 17 unchecked here, matching the other index lookups.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[17](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Themes are wrapped as ColorTheme, and the raw out pointer is released in finally
                // as with the swatch lookups.
                return global::ABI.gemini_uwp_bridge.ColorTheme.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfTheme(global::WinRT.IObjectReference _obj, string guid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            int __retval = default;
            fixed (void* ___guid = __guid)
            {
                // Same pinned-string call as IndexOfSwatch, at slot 18 for themes.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[18](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }
}
