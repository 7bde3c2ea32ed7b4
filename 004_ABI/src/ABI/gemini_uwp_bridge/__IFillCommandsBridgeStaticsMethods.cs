/*
 * Forwards fill and paint-inside calls from managed code to a native WinRT interface, one method
 * per vtable slot from 6 through 19 in declaration order. Each method reads the interface pointer
 * from the passed object reference and turns DocumentBridge and AsyncProgressBridge arguments into
 * native pointers through marshalers, with bools sent as bytes. It then calls the slot and throws
 * if the returned HRESULT signals failure. Getters receive their result through a pointer to a
 * local that the native side fills. The methods keep no state, so nothing here enforces an order
 * between beginFill, continueFill and endFill.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IFillCommandsBridgeStaticsMethods
    {
        /// <summary>
        /// Slot 6 takes the document and progress objects, the point as a Vector2 passed by value,
        /// and isWand as a byte where true becomes 1 and false 0.
        /// </summary>
        public static unsafe void beginFill(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::System.Numerics.Vector2 point, bool isWand)
        {
            // ThisPtr is the raw interface pointer. The first pointer at that address is the
            // vtable, which the cast below indexes as an array of unmanaged stdcall function
            // pointers whose last type argument, int, is the HRESULT.
            var ThisPtr = _obj.ThisPtr;
            // Both marshalers start as default so the finally block has a defined value to pass
            // even when a CreateMarshaler2 call throws before assigning it.
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                // Each marshaler holds a native reference that must stay live until the call
                // returns, which is why disposal waits for the finally block.
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // Slots 0 to 5 belong to IUnknown and IInspectable, so 6 is this interface's first
                // method. The index must match the native method order, or a different method runs
                // with mismatched arguments. A failure HRESULT makes ThrowExceptionForHR throw,
                // which skips KeepAlive but still runs finally.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.Numerics.Vector2, byte, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), point, (byte)(isWand ? 1 : 0)));
                // KeepAlive holds _obj reachable until the native call has returned. Once ThisPtr
                // is read nothing else references _obj, and a collection during the call could
                // otherwise release the pointer in use.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the references taken by both CreateMarshaler2 calls on the success path
                // and on the exception path alike.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// continueFill uses slot 7 and passes fillColorMargin as a plain float, with no conversion
        /// or range check on this side.
        /// </summary>
        public static unsafe void continueFill(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, float fillColorMargin)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // The slot 7 signature has no byte argument; the float margin is the fourth and
                // last parameter after ThisPtr and the two object pointers.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, float, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), fillColorMargin));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// endFill marshals only the document, so it has a single marshaler and calls slot 8 with
        /// ThisPtr and one object pointer.
        /// </summary>
        public static unsafe void endFill(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// ConvertLayerAndFill passes the FillType enum by value in its underlying integer form,
        /// followed by the point, through slot 9.
        /// </summary>
        public static unsafe void ConvertLayerAndFill(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.FillType fillType, global::System.Numerics.Vector2 point)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.FillType, global::System.Numerics.Vector2, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), fillType, point));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe bool shouldPresentColorMarginSlider(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            // __retval is the out slot the native method writes through the pointer passed last;
            // it starts at 0, which would read as false.
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Any nonzero byte maps to true, so a native 1 or 255 both give true. The finally
                // block still runs after the value is computed.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// setColorMargin sends isWand as a byte ahead of the float margin in slot 11, matching the
        /// argument order of the native signature.
        /// </summary>
        public static unsafe void setColorMargin(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool isWand, float colorMargin)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, float, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), (byte)(isWand ? 1 : 0), colorMargin));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// This getter and those at slots 14, 15 and 16 share one shape: a document in, a byte out
        /// through a pointer, converted with != 0.
        /// </summary>
        public static unsafe bool GetPaintInsideEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 13 receives the enabled flag as 1 or 0 together with the document pointer.
        /// </summary>
        public static unsafe void SetPaintInsideEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool enabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), (byte)(enabled ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// CanPaintInside reads slot 14 and ToolSupportsPaintInside reads slot 15; both marshal
        /// only the document and return a byte converted to bool.
        /// </summary>
        public static unsafe bool CanPaintInside(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe bool ToolSupportsPaintInside(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// The parameter documentBridg and its marshaler __documentBridg play the same role that
        /// documentBridge plays in the other methods.
        /// </summary>
        public static unsafe bool GetPaintInsideTransparentAreasOnly(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridg)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridg = default;
            byte __retval = default;
            try
            {
                __documentBridg = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridg);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridg), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridg);
            }
        }
        /// <summary>
        /// tranparentOnly is sent to slot 17 as a byte, 1 for true and 0 for false.
        /// </summary>
        public static unsafe void SetPaintInsideTransparentAreasOnly(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool tranparentOnly)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), (byte)(tranparentOnly ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe float GetPaintInsideColorMargin(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridg)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridg = default;
            // Unlike the bool getters, the float result is returned exactly as the native side
            // wrote it, with no conversion.
            float __retval = default;
            try
            {
                __documentBridg = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridg);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, float*, int>**)ThisPtr)[18](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridg), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridg);
            }
        }
        /// <summary>
        /// Slot 19 is the last slot used for this interface and is the setter paired with the
        /// getter in slot 18.
        /// </summary>
        public static unsafe void SetPaintInsideColorMargin(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, float colorMargin)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, float, int>**)ThisPtr)[19](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), colorMargin));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
    }
}
