 /*
  * Translates gemini_uwp_bridge.PlatformImageBridge objects, one at a time or in arrays, to and
  * from native WinRT interface pointers. Outgoing objects are wrapped by a marshaler, read through
  * GetAbi during the call, and released afterwards. FromManaged instead yields a pointer the
  * receiver owns until DisposeAbi. Incoming pointers are turned back into projected objects by
  * FromAbi and FromAbiArray. The struct has only static members, and each one forwards to C#/WinRT
  * helper types.
  */
 using global::System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct PlatformImageBridge
    {
        /// <summary>
        /// A null image gives null. Otherwise it is wrapped under this type's interface id, and
        /// true lets an object that already wraps a native one be passed as that native object.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PlatformImageBridge obj)
        {
            return obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.PlatformImageBridge>.CreateMarshaler<IUnknownVftbl>(obj, new global::System.Guid("7DB7J36O8UF8D9SH8R94DQAAFBS19R1F57FAB"), true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PlatformImageBridge obj)
        {
            // Value-type marshaler used by FromManaged and CreateMarshalerArray.
            return MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid("7DB7J36O8UF8D9SH8R94DQAAFBS19R1F57FAB"), true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            // A null reference gives IntPtr.Zero instead of calling into the helper.
            return value is object ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        }

        public static global::gemini_uwp_bridge.PlatformImageBridge FromAbi(IntPtr thisPtr)
        {
            // Relies on the projected class's own FromAbi to build the object.
            return global::gemini_uwp_bridge.PlatformImageBridge.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.PlatformImageBridge obj)
        {
            // Detach leaves the reference count with the receiver, so DisposeAbi must free the
            // pointer later. Null maps to IntPtr.Zero.
            return obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        }

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.PlatformImageBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.PlatformImageBridge[] array)
        {
            // One CreateMarshaler2 result per element, released together by DisposeMarshalerArray.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PlatformImageBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            // Gives back the count and data pointer stored in the boxed marshaler array.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PlatformImageBridge>.GetAbiArray(box);
        }

        public static global::gemini_uwp_bridge.PlatformImageBridge[] FromAbiArray(object box)
        {
            // Each native element is rebuilt through FromAbi.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PlatformImageBridge>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.PlatformImageBridge[] array)
        {
            // FromManaged per element turns a null entry into IntPtr.Zero.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PlatformImageBridge>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            // Releases a reference made by CreateMarshaler.
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.PlatformImageBridge>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PlatformImageBridge>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Frees a pointer returned by FromManaged.
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
