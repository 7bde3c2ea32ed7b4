/*
 * Wraps the native methods of the WinRT interface for a single font family item as static calls on
 * its IObjectReference, covering slots 6 through 35 in declaration order after the six IUnknown
 * and IInspectable entries. Each call reads ThisPtr, invokes the stdcall function pointer at its
 * slot, turns a failing HRESULT into an exception and keeps the reference alive until the call
 * returns. Int and enum values and the Color struct cross without conversion, booleans cross as
 * single bytes and strings as HSTRINGs released after conversion. Object and list results are
 * wrapped by their projections before the returned reference is released. No state is held between
 * calls, since all the data lives in the native object.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IFontFamilyItemDataPublicNonVirtualsMethods
    {
        /// <summary>
        /// Uses the same pinned-string call as the collection interface's slot 6. The HSTRING from
        /// GetAbi refers to the pinned managed string, so it must not be used after the fixed block
        /// ends.
        /// </summary>
        public static unsafe void NotifyPropertyChanged(global::WinRT.IObjectReference _obj, string prop)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __prop = new(prop);
            fixed (void* ___prop = __prop)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __prop)));
                // GC.KeepAlive comes after the native call, so _obj, and the interface pointer
                // copied into ThisPtr, cannot be collected and released while native code may
                // still use it.
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slots 7 and 8 take only the this pointer and return nothing but the HRESULT, so the only
        /// result seen here is an exception on failure.
        /// </summary>
        public static unsafe void CancelFontLoading(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CancelImageLoading(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The index comes back from slot 9 through an out pointer. __retval starts at 0, but a
        /// failing HRESULT throws before it is returned, so callers never receive that default from
        /// a failed call.
        /// </summary>
        public static unsafe int GetFontIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Windows.UI.Color is a plain struct of four bytes. Slot 10 writes it straight into
        /// __retval and the setter's slot 11 receives it by value, with nothing to free.
        /// </summary>
        public static unsafe global::Windows.UI.Color get_GradientColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.UI.Color __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_GradientColor(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 12 through 17 form three getter and setter pairs for Visibility values, each
        /// passing the enum through a pointer to read and by value to write.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Visibility get_RenditionVisibility(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.UI.Xaml.Visibility __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Xaml.Visibility*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The setter sends the value unchanged, and nothing here checks that it is a defined
        /// Visibility member.
        /// </summary>
        public static unsafe void set_RenditionVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Xaml.Visibility, int>**)ThisPtr)[13](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::Microsoft.UI.Xaml.Visibility get_DisabledUIVisibility(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.UI.Xaml.Visibility __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Xaml.Visibility*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_DisabledUIVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Xaml.Visibility, int>**)ThisPtr)[15](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::Microsoft.UI.Xaml.Visibility get_LoaderVisibility(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.UI.Xaml.Visibility __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Xaml.Visibility*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// This LoaderVisibility pair sits at slots 16 and 17, while the collection interface's
        /// pair of the same name uses slots 10 and 11. The two wrappers only work against their own
        /// interface pointers, so they are not interchangeable.
        /// </summary>
        public static unsafe void set_LoaderVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Xaml.Visibility, int>**)ThisPtr)[17](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 18 hands back an ImageSource reference. FromAbi runs as part of the return
        /// expression, before finally releases the native reference with DisposeAbi, and the
        /// finally block also runs if the call throws.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Media.ImageSource get_RenditionSource(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[18](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Xaml.Media.ImageSource.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The marshaler from CreateMarshaler2 owns the reference passed to slot 19. Native code
        /// borrows the raw pointer from GetAbi only during the call, and DisposeMarshaler releases
        /// it afterwards, even on failure.
        /// </summary>
        public static unsafe void set_RenditionSource(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.ImageSource value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::ABI.Microsoft.UI.Xaml.Media.ImageSource.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }
        /// <summary>
        /// Slot 20 returns a native collection interface, which MarshalInterface wraps as an IList
        /// of FontAccordionItemData before the returned reference is released.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontAccordionItemData> get_StyleItems(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[20](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontAccordionItemData>>.FromAbi(__retval);
            }
            finally
            {
                // The release uses the same MarshalInterface instantiation as the conversion
                // above, so the reference from slot 20 is dropped whether the conversion succeeded
                // or the call threw.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontAccordionItemData>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 21, 22, 23 and 25 each read a one-byte boolean where any nonzero byte means true;
        /// for example, a returned 1 gives true and 0 gives false.
        /// </summary>
        public static unsafe bool get_IsMoreFontItem(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_IsPremium(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// IsSelected and IsLoaded are the two flags with setters in this class, while
        /// IsMoreFontItem and IsPremium are only read here.
        /// </summary>
        public static unsafe bool get_IsSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The setter encodes the flag as exactly 1 or 0 before passing it to slot 24, and
        /// set_IsLoaded uses the same encoding for slot 26.
        /// </summary>
        public static unsafe void set_IsSelected(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[24](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool get_IsLoaded(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[25](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_IsLoaded(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[26](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// FontScript from slot 27 and FontGroup from slot 29 are enums read straight into
        /// __retval. Any numeric value the native side writes is returned as is, even if it matches
        /// no named member.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FontScript get_Script(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FontScript __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FontScript*, int>**)ThisPtr)[27](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slots 28 and 31 through 35 each return an HSTRING, which MarshalString.FromAbi turns
        /// into a managed string. MarshalString.DisposeAbi then frees the handle in finally, which
        /// also runs when the call fails.
        /// </summary>
        public static unsafe string get_PostScriptName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[28](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.FontGroup get_Group(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FontGroup __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FontGroup*, int>**)ThisPtr)[29](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 30 returns a plain int through an out pointer; nothing is allocated, so there is no
        /// cleanup step.
        /// </summary>
        public static unsafe int get_Count(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[30](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe string get_DisplayFontName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[31](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_FamilyNameWithCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[32](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// FontFamilyName, DisplayFontName, DisplayText, StyleName and FamilyNameWithCount are
        /// separate slots, so each read is its own native call and the five strings are not fetched
        /// together.
        /// </summary>
        public static unsafe string get_FontFamilyName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[33](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_DisplayText(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[34](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_StyleName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[35](ThisPtr, &__retval));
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
