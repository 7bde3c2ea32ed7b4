/*
 * Drives the annotation view container through its native interface. It toggles and queries
 * annotation visibility, records whether annotations are present, clears them, checks a pin
 * against the canvas and hands over a list of pins. Booleans cross the boundary as single bytes, 1
 * for true and 0 for false, and results count as true when non-zero. Object arguments are wrapped
 * in marshalers that the finally blocks dispose, so native references are released even when the
 * call throws.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAnnotationViewContainerBridgePublicNonVirtualsMethods
    {
        public static unsafe void SetAnnotationsVisible(global::WinRT.IObjectReference _obj, bool areVisible)
        {
            var ThisPtr = _obj.ThisPtr;
            // Converts the bool to the single byte that the native signature declares.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[11](ThisPtr, (byte)(areVisible ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetContainsAnnotation(global::WinRT.IObjectReference _obj, bool containsAnnotation)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[12](ThisPtr, (byte)(containsAnnotation ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RemoveAllAnnotations(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Uses slot 14 and returns true when the native side reports a non-zero byte; the pin is
        /// marshaled as an inspectable object reference for the duration of the call.
        /// </summary>
        public static unsafe bool CheckPinInsideCanvas(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnnotationPin pin)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __pin = default;
            byte __retval = default;
            try
            {
                // Created inside the try so that, if the native call after it fails, the finally
                // block still releases the reference to the pin.
                __pin = global::ABI.gemini_uwp_bridge.AnnotationPin.CreateMarshaler2(pin);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__pin), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__pin);
            }
        }
        public static unsafe bool AreAnnotationsVisible(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool ContainsAnnotation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Uses slot 10, which sits before the other methods' slots 11 to 16 even though this
        /// method is declared last.
        /// </summary>
        public static unsafe void SetAnnotationsData(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin> annotationsData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __annotationsData = default;
            try
            {
                // The list is exposed to native code under the IID of the generic IList interface
                // for AnnotationPin, which WinRT projects as a vector.
                __annotationsData = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin>>.CreateMarshaler2(annotationsData, global::ABI.System.Collections.Generic.IListMethods<global::gemini_uwp_bridge.AnnotationPin>.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__annotationsData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__annotationsData);
            }
        }
    }
}
