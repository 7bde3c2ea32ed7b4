/*
 * Static wrappers that drive a native preview-drawing object through its WinRT interface: each
 * method reads the object's raw pointer, calls one slot of its method table, converts a failing
 * HRESULT into an exception and keeps the object reference alive until the call returns. The slots
 * run from 6 to 20 in declaration order, because slots 0 to 5 belong to IUnknown and IInspectable.
 * Object and list arguments get a temporary marshaler that the finally block disposes even when
 * the call throws. Returned interface pointers become managed objects, and the native reference is
 * released afterwards. The methods share no state, and the code here imposes no call order.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILiquifyPreviewBridgePublicNonVirtualsMethods
    {
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // ThisPtr points at the object, whose first field is the method table, so it is cast
            // to a pointer to a table of stdcall function pointers and entry 6 is read. The native
            // method returns an HRESULT, which is checked right away.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Without this, _obj could be collected during the native call and release the object
            // that ThisPtr still points to.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Size and both Color values are plain structs, so they are passed to slot 7 by value with
        /// no marshaler and nothing to clean up.
        /// </summary>
        public static unsafe void CreateDrawingWithSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size, global::Windows.UI.Color darkColor, global::Windows.UI.Color lightColor)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, global::Windows.UI.Color, global::Windows.UI.Color, int>**)ThisPtr)[7](ThisPtr, size, darkColor, lightColor));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void IntializeDrawingView(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __swapChainPanel = default;
            try
            {
                // The marshaler holds a reference to the native side of the panel. GetAbi passes
                // its raw pointer, and the finally block disposes it whether or not the HRESULT
                // check throws.
                __swapChainPanel = global::ABI.Microsoft.UI.Xaml.Controls.SwapChainPanel.CreateMarshaler2(swapChainPanel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__swapChainPanel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__swapChainPanel);
            }
        }
        /// <summary>
        /// Slot 9 writes an interface pointer into __retval. FromAbi wraps it as a FrameworkElement
        /// before the finally block releases the pointer the call returned.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Xaml.FrameworkElement.FromAbi(__retval);
            }
            finally
            {
                // This runs after the return value has been built, so the release cannot
                // invalidate the object being returned. If the call fails, __retval is still its
                // default value.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The colour goes to slot 10 by value as a struct, with nothing allocated.
        /// </summary>
        public static unsafe void SetBackgroundColour(global::WinRT.IObjectReference _obj, global::Windows.UI.Color clrToUse)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color, int>**)ThisPtr)[10](ThisPtr, clrToUse));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RecenterPreview(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size drawingSize)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, int>**)ThisPtr)[11](ThisPtr, drawingSize));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Sends a list of lists of samples together with a pressure flag to slot 12.
        /// </summary>
        public static unsafe void ReloadPreview(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> samples, bool hasPressure)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __samples = default;
            try
            {
                // The marshaler is created against the IID of IList<IList<StrokeSampleBridge>>, so
                // the native side receives that nested vector interface. AddPoint uses the IID of
                // the single-level list instead.
                __samples = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>>.CreateMarshaler2(samples, global::ABI.System.Collections.Generic.IListMethods<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>.IID);
                // The bool is sent as a single byte, 1 for true and 0 for false, matching the byte
                // parameter in the function-pointer type.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__samples), (byte)(hasPressure ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__samples);
            }
        }
        /// <summary>
        /// Slot 13 takes only the object pointer, with the same shape as ReleaseDocumentSession and
        /// CancelStroke. Only the slot index tells these calls apart.
        /// </summary>
        public static unsafe void ClearPreview(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Marshals one StrokeSampleBridge and three flags for slot 14.
        /// </summary>
        public static unsafe void BeginStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool isErasing)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __bridge = default;
            try
            {
                __bridge = global::ABI.gemini_uwp_bridge.StrokeSampleBridge.CreateMarshaler2(bridge);
                // All three flags travel as bytes in the order hasPressure, isTap, isErasing.
                // Because they share one type, swapping two arguments still compiles but changes
                // what the native side receives.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, byte, byte, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__bridge), (byte)(hasPressure ? 1 : 0), (byte)(isTap ? 1 : 0), (byte)(isErasing ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__bridge);
            }
        }
        /// <summary>
        /// Marshals a flat list of samples for slot 15, using the IID of
        /// IList&lt;StrokeSampleBridge&gt;.
        /// </summary>
        public static unsafe void AddPoint(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __samples = default;
            try
            {
                __samples = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>.CreateMarshaler2(samples, global::ABI.System.Collections.Generic.IListMethods<global::gemini_uwp_bridge.StrokeSampleBridge>.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__samples)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__samples);
            }
        }
        /// <summary>
        /// The time value goes to slot 16 as a raw double.
        /// </summary>
        public static unsafe void EndStroke(global::WinRT.IObjectReference _obj, double time)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[16](ThisPtr, time));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CancelStroke(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void ResetWatchersForSelectedBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __docBridge = default;
            try
            {
                __docBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(docBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__docBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docBridge);
            }
        }
        /// <summary>
        /// Slot 19 returns a nested list interface. MarshalInterface for
        /// IList&lt;IList&lt;StrokeSampleBridge&gt;&gt; handles both the conversion and the
        /// release, rather than MarshalInspectable.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> StrokeSamples(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[19](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>>.FromAbi(__retval);
            }
            finally
            {
                // The release uses the same generic marshaler that built the result, so wrapper
                // and release stay paired for this interface type.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 20 writes one byte. Any nonzero value reads as true: 1 and 2 both return true, and
        /// only 0 returns false.
        /// </summary>
        public static unsafe bool HasPressure(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }
}
