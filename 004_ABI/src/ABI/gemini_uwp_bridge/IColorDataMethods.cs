/*
 * Calls the four methods of the native IColorData interface, in vtable slots 6 to 9, on an object
 * reference. Two return runtime objects, which are wrapped before the returned reference is
 * released. One passes another IColorData in and gets a byte back as a bool. One returns a color
 * struct written straight into a local. Each call throws for a failing HRESULT.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class IColorDataMethods
    {
        // The table through which native code would call a managed implementation of the interface; no managed class implements it, so it stays empty.
        public static readonly nint AbiToProjectionVftablePtr;
        public static unsafe global::gemini_uwp_bridge.ColorCoords Color(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // ColorCoords is handled as a runtime object here. Its ABI helper wraps the
                // pointer, and the finally block releases the reference the call returned.
                return global::ABI.gemini_uwp_bridge.ColorCoords.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::Microsoft.UI.Xaml.Media.ImageBrush Image(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Xaml.Media.ImageBrush.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe bool IsEquivalentTo(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData other)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __other = default;
            byte __retval = default;
            try
            {
                // The other value is marshaled as IColorData, using the interface ID computed from
                // the type. The finally block disposes that marshaler whether or not the call
                // throws.
                __other = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(other, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__other), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Native code writes one byte: 0 gives false and any other value gives true.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__other);
            }
        }
        public static unsafe global::Windows.UI.Color ColorToUIColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.UI.Color __retval = default;
            // Windows.UI.Color is a plain four-byte struct, so native code fills the local
            // directly and nothing needs releasing afterwards.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
