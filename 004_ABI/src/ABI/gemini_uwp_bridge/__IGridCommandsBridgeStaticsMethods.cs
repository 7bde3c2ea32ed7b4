/*
 * Forwards grid settings and queries for a document to a native statics interface, using one
 * vtable slot per method from 6 to 15. Every method wraps its DocumentBridge argument in an
 * ObjectReferenceValue marshaler and passes that marshaler's raw ABI pointer into the call. A
 * failing HRESULT becomes an exception, and the marshaler is released in a finally block, so the
 * native reference is dropped on success and on failure alike. Booleans cross the boundary as a
 * single byte, while enums, ints and doubles go by value unchanged.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IGridCommandsBridgeStaticsMethods
    {
        /// <summary>
        /// Sends the enable flag through slot 6. True becomes 1 and false becomes 0, because the
        /// native signature takes a byte, not a managed bool.
        /// </summary>
        public static unsafe void EnableGrid(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool enable)
        {
            // ThisPtr is read once and serves both as the source of the vtable and as the first
            // argument, because the native method receives its own interface pointer as the
            // receiver.
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                // The marshaler is created inside the try so the finally block releases it whether
                // the native call succeeds or ThrowExceptionForHR throws.
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Dereferencing ThisPtr yields the vtable. Index 6 follows the six IUnknown and
                // IInspectable slots, and a wrong index would silently call a different method.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), (byte)(enable ? 1 : 0)));
                // Keeps _obj reachable until this point. Without it, the wrapper could be
                // collected after ThisPtr was read and release the native object while the call is
                // still running.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Drops the reference that the marshaler held for the duration of the call.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 7 takes the GridType enum by value, so its underlying integer reaches native code
        /// with no conversion or range check on this side.
        /// </summary>
        public static unsafe void SetGridType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.GridType gridType)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.GridType, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), gridType));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 8 receives the spacing as a double exactly as given; no clamping happens here.
        /// </summary>
        public static unsafe void SetGridSpacing(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double gridSpacing)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), gridSpacing));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 9 receives the opacity as a double, passed through unchanged.
        /// </summary>
        public static unsafe void SetGridOpacity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double opacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), opacity));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 10 takes the vanishing point option enum by value, unchecked.
        /// </summary>
        public static unsafe void SetGridVanishingPointOption(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.GridVanishingPointOption vanishingPointOption)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.GridVanishingPointOption, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), vanishingPointOption));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 11 sets line snapping, with the bool narrowed to a 0 or 1 byte as in EnableGrid.
        /// </summary>
        public static unsafe void SetSnapToLines(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool snapToLines)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), (byte)(snapToLines ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 12 sets grid visibility using the same one-byte encoding.
        /// </summary>
        public static unsafe void SetGridVisible(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool visible)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), (byte)(visible ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 13 takes two object arguments plus vanishingPointIndex. That index is forwarded as
        /// a plain int with no range check made here.
        /// </summary>
        public static unsafe void SetGridColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.IColorData colorData, int vanishingPointIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __colorData = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // IColorData is an interface, so its marshaler is built with the IID derived from
                // the type. This yields a pointer for that interface rather than for whatever
                // class implements it.
                __colorData = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(colorData, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__colorData), vanishingPointIndex));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Both marshalers are released here. If creating __colorData threw,
                // __documentBridge had already been created inside the try and is still released.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__colorData);
            }
        }
        /// <summary>
        /// Slot 14 reports the flag through an out byte that starts at zero. Any nonzero value
        /// returns true, so both 1 and 255 read as true.
        /// </summary>
        public static unsafe bool CanShowCyclePerspectivePlaneButton(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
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
        /// <summary>
        /// Slot 15 receives the document, the capture type and a progress bridge. The managed call
        /// returns once the native call returns, and both marshaler references are dropped right
        /// after.
        /// </summary>
        public static unsafe void CreateGridAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.PerspectiveCaptureType type, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Created after the document marshaler, but still inside the try, so a failure
                // here still releases __documentBridge in the finally block.
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.PerspectiveCaptureType, global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), type, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
    }
}
