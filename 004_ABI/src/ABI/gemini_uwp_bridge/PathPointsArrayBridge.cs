 /*
  * Marshals gemini_uwp_bridge.PathPointsArrayBridge objects, one at a time or as arrays, across
  * the WinRT boundary. On the way out, a marshaler wraps the object, GetAbi exposes the interface
  * pointer for the call, and a Dispose method releases it afterwards. FromManaged gives a pointer
  * owned by the receiver. On the way in, FromAbi and FromAbiArray produce projected objects. All
  * methods are static pass-throughs to C#/WinRT helpers, and nothing is stored between calls.
  */
 using global::System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct PathPointsArrayBridge
    {
        /// <summary>
        /// Null stays null. Otherwise the object is wrapped under this type's interface id, with
        /// true allowing an object that already wraps a native one to be passed on as that native
        /// object.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PathPointsArrayBridge obj)
        {
            return obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.PathPointsArrayBridge>.CreateMarshaler<IUnknownVftbl>(obj, new global::System.Guid("7DB7J36O8UE8D9TA8R94DQAAFBS19R1F57FAB"), true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PathPointsArrayBridge obj)
        {
            // Value-type marshaler that FromManaged and the array builder rely on.
            return MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid("7DB7J36O8UE8D9TA8R94DQAAFBS19R1F57FAB"), true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            // Returns IntPtr.Zero for a null reference, so native code sees a null pointer.
            return value is object ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        }

        public static global::gemini_uwp_bridge.PathPointsArrayBridge FromAbi(IntPtr thisPtr)
        {
            // Delegates to the projected class's static FromAbi.
            return global::gemini_uwp_bridge.PathPointsArrayBridge.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.PathPointsArrayBridge obj)
        {
            // Detach keeps the native reference alive for the receiver, who frees it with
            // DisposeAbi. For example, a null object returns IntPtr.Zero and nothing is allocated.
            return obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        }

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.PathPointsArrayBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.PathPointsArrayBridge[] array)
        {
            // Builds one CreateMarshaler2 result per element. DisposeMarshalerArray must release
            // them after the call.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PathPointsArrayBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            // Returns the element count and pointer held by a boxed marshaler array.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PathPointsArrayBridge>.GetAbiArray(box);
        }

        public static global::gemini_uwp_bridge.PathPointsArrayBridge[] FromAbiArray(object box)
        {
            // Converts every native element with FromAbi.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PathPointsArrayBridge>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.PathPointsArrayBridge[] array)
        {
            // Uses FromManaged per element, so null entries become IntPtr.Zero.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PathPointsArrayBridge>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            // Ends the lifetime of a reference from CreateMarshaler.
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.PathPointsArrayBridge>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PathPointsArrayBridge>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Releases a pointer obtained through FromManaged.
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
