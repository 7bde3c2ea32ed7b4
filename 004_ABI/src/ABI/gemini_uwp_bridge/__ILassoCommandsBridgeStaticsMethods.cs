/*
 * Forwards lasso and rubber-band commands to a native WinRT object by calling fixed slots, 6 to
 * 13, of its vtable. Each call passes the native DocumentBridge, and some also pass a
 * StrokeSampleBridge or a list of them. Every method follows one pattern: read the raw interface
 * pointer from the IObjectReference, marshal object arguments to ABI pointers and flags to bytes,
 * invoke the slot with the stdcall convention, and turn a failing HRESULT into an exception.
 * Argument marshalers are released in a finally block. The wrappers keep no state and enforce no
 * call order, so any begin, add and end sequence is left to callers and the native side.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILassoCommandsBridgeStaticsMethods
    {
        /// <summary>
        /// Calls vtable slot 6, the first slot after the three IUnknown and three IInspectable
        /// entries. It passes the document, one sample and the tap flag, and nothing comes back but
        /// the HRESULT.
        /// </summary>
        public static unsafe void BeginSamples(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool isTap)
        {
            // ThisPtr points at the native object, whose first field is the vtable pointer. The
            // double dereference below reads that table and indexes it by slot number.
            var ThisPtr = _obj.ThisPtr;
            // Both marshalers start as default so the finally block can dispose them whether or
            // not creation was reached, for example when the first CreateMarshaler2 throws before
            // the second runs.
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __bridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __bridge = global::ABI.gemini_uwp_bridge.StrokeSampleBridge.CreateMarshaler2(bridge);
                // The bool crosses as a byte, 1 for true and 0 for false. A failing HRESULT from
                // the slot is rethrown as a managed exception before KeepAlive runs.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__bridge), (byte)(isTap ? 1 : 0)));
                // KeepAlive holds _obj reachable until after the native call returns, so its
                // finalizer cannot release the native object while ThisPtr is still being used.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the references the marshalers took for the call; this runs on success
                // and on a thrown HRESULT alike.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__bridge);
            }
        }
        /// <summary>
        /// Slot 7 receives the document and the whole sample list in one call rather than one point
        /// per call.
        /// </summary>
        public static unsafe void AddPoint(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __samples = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // The list is marshaled as a WinRT interface keyed by the IList IID, so the native
                // side receives an interface pointer over the managed list rather than a flat
                // array of samples.
                __samples = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>.CreateMarshaler2(samples, global::ABI.System.Collections.Generic.IListMethods<global::gemini_uwp_bridge.StrokeSampleBridge>.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__samples)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__samples);
            }
        }
        /// <summary>
        /// Slot 8 takes the time as a plain double by value; only the document needs a marshaler
        /// and a matching dispose.
        /// </summary>
        public static unsafe void EndSamples(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double time)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), time));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slots 9 and 10 share an identical signature, passing just the document. Swapping their
        /// indices would compile and silently call the other native method.
        /// </summary>
        public static unsafe void CancelLasso(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe void CancelPath(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 11 mirrors BeginSamples without the tap byte, so its function pointer type has one
        /// parameter fewer and cannot be reused for slot 6.
        /// </summary>
        public static unsafe void BeginRubberBand(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __bridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __bridge = global::ABI.gemini_uwp_bridge.StrokeSampleBridge.CreateMarshaler2(bridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__bridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__bridge);
            }
        }
        public static unsafe void EndRubberBand(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Slot 13 writes its answer through a byte pointer; any nonzero byte becomes true, so 1
        /// and 255 both read as true.
        /// </summary>
        public static unsafe bool LassoBigEnough(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // __retval is a stack local, so its address stays fixed for the call without
                // pinning.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The return sits inside try, so the finally still disposes the document marshaler
                // after the value has been computed.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
    }
}
