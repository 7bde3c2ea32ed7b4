/*
 * Wraps the native methods of one WinRT interface for a font collection item as static calls that
 * take the object's IObjectReference. Every method reads ThisPtr and calls a fixed
 * function-pointer slot in that object's vtable with the stdcall convention. A failing HRESULT is
 * turned into a managed exception by ExceptionHelpers.ThrowExceptionForHR. Returned native
 * references and strings are converted to managed values and then released in a finally block,
 * while outgoing objects and strings are marshaled for one call only. The slots run from 6 to 17
 * in declaration order, after the six entries that belong to IUnknown and IInspectable.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IFontCollectionItemDataPublicNonVirtualsMethods
    {
        /// <summary>
        /// Sends a property name to slot 6. The Pinnable wrapper inside the fixed statement pins
        /// the managed string, so the HSTRING handle from GetAbi stays valid while native code
        /// runs. That handle is only usable inside this block, so the call must stay within it.
        /// </summary>
        public static unsafe void NotifyPropertyChanged(global::WinRT.IObjectReference _obj, string prop)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __prop = new(prop);
            fixed (void* ___prop = __prop)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __prop)));
                // Keeps _obj reachable until the native call has returned, so the object reference
                // cannot be collected, and the pointer read into ThisPtr released, while the call
                // is still running.
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Reads the selected item from slot 7 through an out pointer and wraps it with the
        /// FontFamilyItemData projection. The return expression is evaluated before the finally
        /// block, so FromAbi sees the pointer before DisposeAbi releases the reference handed back.
        /// The finally block also runs when ThrowExceptionForHR throws.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FontFamilyItemData GetSelectedFontItem(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.FontFamilyItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Marshals value into an ObjectReferenceValue and passes its raw pointer to slot 8. The
        /// marshaler is disposed in finally, so native code only borrows that pointer for the
        /// duration of the call.
        /// </summary>
        public static unsafe void SetSelectedFontItem(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::ABI.gemini_uwp_bridge.FontFamilyItemData.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }
        /// <summary>
        /// index goes to slot 9 unchanged, with no range check on this side; whatever the native
        /// code does with it, a failing HRESULT surfaces here as an exception.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FontFamilyItemData FontAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.FontFamilyItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Visibility is an enum, so slot 10 writes it through a pointer and slot 11 in the setter
        /// below takes it by value, with no conversion or cleanup.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Visibility get_LoaderVisibility(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.UI.Xaml.Visibility __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Xaml.Visibility*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_LoaderVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Xaml.Visibility, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Follows the same read-then-release pattern as GetSelectedFontItem on slot 12, but
        /// converts through the ImageSource projection. The setter's slot 13 borrows a marshaled
        /// pointer the way SetSelectedFontItem does.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Media.ImageSource get_RenditionSource(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Xaml.Media.ImageSource.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe void set_RenditionSource(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.ImageSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::ABI.Microsoft.UI.Xaml.Media.ImageSource.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }
        public static unsafe int get_NumberOfFonts(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The native boolean arrives as a byte and any nonzero value maps to true, so 1 or 255
        /// both give true and only 0 gives false.
        /// </summary>
        public static unsafe bool get_IsPremium(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe int get_Index(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 17 returns an HSTRING. MarshalString.FromAbi builds the managed string before the
        /// finally block frees the handle with MarshalString.DisposeAbi.
        /// </summary>
        public static unsafe string get_CollectionName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[17](ThisPtr, &__retval));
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
