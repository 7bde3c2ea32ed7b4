/*
 * Reads and writes the properties of one native feature configuration object through getter and
 * setter pairs in vtable slots 6 to 15. The properties are an availability flag, an experimental
 * level, a description, a name, and a map from DeviceCharacteristic to FeatureLevel. Getters pass
 * an out pointer and convert the result into a managed value. Setters turn the managed value into
 * an ABI form that stays valid only for the length of the call. Strings cross the boundary as
 * HSTRINGs and the dictionary as a WinRT map interface pointer.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IFeatureConfigPublicNonVirtualsMethods
    {
        public static unsafe bool get_IsAvailable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_IsAvailable(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // true is sent as byte 1 and false as 0, matching the ABI's one-byte boolean.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.FeatureLevel get_ShowInExperimentalLevel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FeatureLevel __retval = default;
            // FeatureLevel is an enum, so it crosses the ABI as its underlying integer with no
            // conversion.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FeatureLevel*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_ShowInExperimentalLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FeatureLevel value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FeatureLevel, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe string get_Description(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi copies the HSTRING's characters into a new managed string before finally
                // releases the handle.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Runs even when ThrowExceptionForHR throws, so a failed call does not leak the
                // handle.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe void set_Description(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable builds a string reference over value's own characters instead of allocating
            // a native copy. Under HSTRING reference rules, native code must duplicate the string
            // to keep it after the call.
            global::WinRT.MarshalString.Pinnable __value = new(value);
            // Pins the characters so the garbage collector cannot move them while native code
            // reads the handle.
            fixed (void* ___value = __value)
            {
                // GetAbi is called inside fixed because the handle points into the pinned buffer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe string get_Name(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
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
            // Same pinning pattern as set_Description, calling slot 13.
            fixed (void* ___value = __value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel> get_FeatureLevels(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[14](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the returned map pointer in a managed IDictionary; finally then releases
                // the reference the call handed back.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel>>.DisposeAbi(__retval);
            }
        }
        public static unsafe void set_FeatureLevels(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel> value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // The IID picks the interface the marshaler exposes for value, here the map of
                // DeviceCharacteristic to FeatureLevel, so a plain managed dictionary is presented
                // to native code as that map.
                __value = global::WinRT.MarshalInterface<global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel>>.CreateMarshaler2(value, global::ABI.System.Collections.Generic.IDictionaryMethods<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel>.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Drops this call's reference to the marshaled map even if the setter fails.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }
    }
}
