/*
 * Forwards four stroke commands from managed code to a native object: begin, add points, end and
 * cancel. Each command takes the document bridge it acts on. Every method reads the native
 * interface pointer, wraps its object arguments into short-lived native references and calls one
 * fixed function-table slot. It then turns a failing HRESULT into an exception and releases the
 * wrapped references in a finally block. The managed side keeps no state between calls, and
 * nothing here enforces an order among the four commands.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IStrokeCommandsBridgeStaticsMethods
    {
        public static unsafe void BeginStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool eraseWithCurrentBrush, bool eraseWithCurrentEraser, bool isTrimming)
        {
            // ThisPtr points at the native object, whose first field points to its function table;
            // dereferencing it and indexing picks the method to call.
            var ThisPtr = _obj.ThisPtr;
            // Both marshalers start as default and are filled only inside the try. The finally can
            // therefore release whichever ones were created; for example, if the second
            // CreateMarshaler2 throws, the first reference is still released.
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __bridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __bridge = global::ABI.gemini_uwp_bridge.StrokeSampleBridge.CreateMarshaler2(bridge);
                // Slot 6 is the first method after the three IUnknown and three IInspectable
                // entries. The five flags go as five bytes, 1 for true and 0 for false, in the
                // order the native signature expects. Reordering them would still compile but
                // would swap their meanings.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, byte, byte, byte, byte, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__bridge), (byte)(hasPressure ? 1 : 0), (byte)(isTap ? 1 : 0), (byte)(eraseWithCurrentBrush ? 1 : 0), (byte)(eraseWithCurrentEraser ? 1 : 0), (byte)(isTrimming ? 1 : 0)));
                // Keeps _obj reachable until the native call returns, so finalization cannot
                // release the pointer behind ThisPtr while the call is still running.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Runs whether the call returned or threw, dropping the references taken only for
                // the call.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__bridge);
            }
        }
        public static unsafe void AddPoint(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples, int numPredicted, bool eraseWithCurrentEraser)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __samples = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // The list is passed as an interface pointer under the IList IID, so the native
                // side reads the samples through that interface rather than from a copied array.
                __samples = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>.CreateMarshaler2(samples, global::ABI.System.Collections.Generic.IListMethods<global::gemini_uwp_bridge.StrokeSampleBridge>.IID);
                // Slot 7 receives numPredicted unchanged; no range check happens here, so any int
                // the caller passes reaches the native method.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, byte, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__samples), numPredicted, (byte)(eraseWithCurrentEraser ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__samples);
            }
        }
        public static unsafe void EndStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double time, bool eraseWithCurrentEraser)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // The double time is passed by value with no conversion, followed by the single
                // flag byte, through slot 8.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, double, byte, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), time, (byte)(eraseWithCurrentEraser ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe void CancelStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Slot 9 takes only the document, so cancelling needs no flags and no sample data.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
    }
}
