 /*
  * Converts gemini_uwp_bridge.PaintInsideEnabledChangeArgs objects, one at a time or in arrays,
  * between managed references and native interface pointers for WinRT calls. For an outgoing
  * object, CreateMarshaler or CreateMarshaler2 wraps it, GetAbi reads the raw pointer, and
  * DisposeMarshaler releases it after the call. FromManaged instead returns a pointer the receiver
  * owns, which DisposeAbi frees later. For incoming pointers, FromAbi and FromAbiArray rebuild
  * projected objects. Every member is static and forwards to C#/WinRT helpers, so the struct holds
  * no state.
  */
 using global::System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct PaintInsideEnabledChangeArgs
    {
        /// <summary>
        /// A null object gives null. Otherwise the object is wrapped under the interface id built
        /// here. The true argument lets an object that already wraps a native one be handed over as
        /// that native object instead of being wrapped again.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs obj)
        {
            return obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.CreateMarshaler<IUnknownVftbl>(obj, new global::System.Guid("FBEC7514G9F058EC9A5825A99FF3AA847HADF60D09581"), true) : null;
        }

        /// <summary>
        /// Value-type form of the marshaler, used by FromManaged and CreateMarshalerArray below.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid("FBEC7514G9F058EC9A5825A99FF3AA847HADF60D09581"), true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            // A null reference gives IntPtr.Zero, so a missing marshaler reaches native code as a
            // null pointer.
            return value is object ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        }

        public static global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs FromAbi(IntPtr thisPtr)
        {
            // Forwards to the projected class's own static FromAbi.
            return global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs obj)
        {
            // Detach hands the native reference to the caller without releasing it, so the pointer
            // must later be freed with DisposeAbi. A null object gives IntPtr.Zero and needs no
            // freeing.
            return obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        }

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs[] array)
        {
            // Each element is marshaled through CreateMarshaler2, and the result must be released
            // with DisposeMarshalerArray.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            // Reads the element count and native data pointer out of a boxed marshaler array.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.GetAbiArray(box);
        }

        public static global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs[] FromAbiArray(object box)
        {
            // Rebuilds each native element through FromAbi.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs[] array)
        {
            // Each element goes through FromManaged, so a null entry becomes IntPtr.Zero in the
            // native array.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            // Releases a reference made by CreateMarshaler once the native call no longer needs
            // it.
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Frees a pointer produced by FromManaged.
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
