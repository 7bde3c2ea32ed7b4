/*
 * Exposes twelve native methods of one static WinRT interface, vtable slots 6 through 17, as
 * static helpers. Each takes the interface's object reference and a DocumentBridge. The four
 * selection calls and the mode and vertex-count setters also send an AnalyticsViewDataModel. One
 * call sends an array of PathPointsArrayBridge as a length plus a data pointer, and three return a
 * byte read as a bool. Every helper marshals its object arguments before the call, turns a failing
 * HRESULT into an exception, and disposes the marshalers in finally, so references are released on
 * both paths.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IStencilCommandsBridgeStaticsMethods
    {
        /// <summary>
        /// Marshals the document and analytics objects to interface pointers and calls slot 6. The
        /// next three selection helpers differ only in slot: 7, 8 and 9.
        /// </summary>
        public static unsafe void SelectStraightEdge(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both marshalers start as default, so finally can dispose them even when creating the
            // first one throws before the second is assigned.
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsData = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __analyticsData = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsData);
                // Arguments go in the order this pointer, document, analytics. The trailing int in
                // the function pointer type is the HRESULT, not a result value.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsData)));
                // Reading ThisPtr alone does not keep _obj alive, so this call holds it reachable
                // until the native method has returned.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Runs after a successful call and after ThrowExceptionForHR throws, so neither
                // reference outlives the helper.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsData);
            }
        }
        public static unsafe void SelectSquare(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsData = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __analyticsData = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsData);
                // Slot 7. The signature matches the other selection helpers exactly, so a slot
                // mix-up would compile and call the wrong native method.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsData);
            }
        }
        public static unsafe void SelectEllipse(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsData = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __analyticsData = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsData);
                // Slot 8, with the same argument order of document then analytics.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsData);
            }
        }
        public static unsafe void SelectPolygon(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsData = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __analyticsData = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsData);
                // Slot 9, the last of the four selection calls that share this signature.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsData);
            }
        }
        public static unsafe void DeactivateStencil(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Only the document crosses in slot 10, so there is a single marshaler to dispose.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        /// <summary>
        /// Sends every element of paths as one WinRT array parameter, together with the document.
        /// </summary>
        public static unsafe void SetStencilPath(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.PathPointsArrayBridge[] paths)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            // __paths owns the per-element marshalers. The length and data pointer taken from it
            // must stay valid through the call, so it is disposed only in finally.
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.PathPointsArrayBridge>.MarshalerArray __paths = default;
            int __paths_length = default;
            global::System.IntPtr __paths_data = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // GetAbiArray then yields the array as a count and a data pointer; for example,
                // three paths give __paths_length 3.
                __paths = global::ABI.gemini_uwp_bridge.PathPointsArrayBridge.CreateMarshalerArray(paths);
                (__paths_length, __paths_data) = global::ABI.gemini_uwp_bridge.PathPointsArrayBridge.GetAbiArray(__paths);
                // A WinRT array parameter crosses as two arguments, length then data. Slot 11
                // therefore takes four arguments: this, document, length and data.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), __paths_length, __paths_data));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                // Releases what CreateMarshalerArray built, after the document marshaler has been
                // released.
                global::ABI.gemini_uwp_bridge.PathPointsArrayBridge.DisposeMarshalerArray(__paths);
            }
        }
        public static unsafe void SetStencilDrawingMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StencilDrawingMode stencilDrawingMode, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsData = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __analyticsData = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsData);
                // The StencilDrawingMode enum is sent by value as its underlying integer, placed
                // between the two interface pointers.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.StencilDrawingMode, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), stencilDrawingMode, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsData);
            }
        }
        public static unsafe void SetPolygonStencilVerticesCount(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, int count, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsData = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                __analyticsData = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsData);
                // count goes to slot 13 unchanged, with no check here for zero or negative values.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), count, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsData);
            }
        }
        public static unsafe bool CanChangePerspectiveProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Slot 14 writes a one-byte boolean into __retval, and only zero means false.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe void ChangePerspectiveProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Slot 15 takes just the document and returns nothing beyond its HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe bool StencilMaxLimitReached(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Slot 16 reports its answer through the same one-byte out parameter as slot 14.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe bool StencilLimitProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                // A returned byte of 1 becomes true and 0 becomes false; __retval is read only
                // after the HRESULT check passed.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
    }
}
