/*
 * Static wrapper that multiplies two native projective transforms through slot 6 of a statics
 * interface. Each operand is marshaled to an interface pointer, the product comes back as a new
 * wrapped transform, and all three references are cleaned up in the finally block.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IProjectiveTransformStaticsMethods
    {
        public static unsafe global::gemini_uwp_bridge.ProjectiveTransform multiply(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ProjectiveTransform a, global::gemini_uwp_bridge.ProjectiveTransform b)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __a = default;
            global::WinRT.ObjectReferenceValue __b = default;
            global::System.IntPtr __retval = default;
            try
            {
                // a is marshaled and passed before b. Swapping the arguments changes the order of
                // the operands the native method receives.
                __a = global::ABI.gemini_uwp_bridge.ProjectiveTransform.CreateMarshaler2(a);
                __b = global::ABI.gemini_uwp_bridge.ProjectiveTransform.CreateMarshaler2(b);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__a), global::WinRT.MarshalInspectable<object>.GetAbi(__b), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ProjectiveTransform.FromAbi(__retval);
            }
            finally
            {
                // Both operand marshalers and the returned pointer are released on success and on
                // failure alike.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__a);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__b);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
