/*
 * Forwards seven calls on one WinRT instance interface to its native implementation, through
 * vtable slots 6 to 12 in declaration order. Size, Color and Point are plain structs sent by
 * value. A SwapChainPanel and a DocumentBridge are marshaled to interface pointers and released
 * after the call. One call returns a FrameworkElement built from a returned pointer, the rest
 * return nothing, and a failing HRESULT from any of them becomes an exception.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IStampPreviewBridgePublicNonVirtualsMethods
    {
        public static unsafe void Cleanup(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Passes only the this pointer, so the native method has no arguments and no output
            // besides its HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CreateDrawingWithSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size)
        {
            var ThisPtr = _obj.ThisPtr;
            // Size is a blittable struct, so it is pushed by value as the second argument with no
            // marshaler to free.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, int>**)ThisPtr)[7](ThisPtr, size));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void IntializeDrawingView(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __swapChainPanel = default;
            try
            {
                // The panel becomes an ABI pointer before the call, and its marshaler is disposed
                // in finally. Under COM reference rules, the native side has to take its own
                // reference if it keeps the panel after returning.
                __swapChainPanel = global::ABI.Microsoft.UI.Xaml.Controls.SwapChainPanel.CreateMarshaler2(swapChainPanel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__swapChainPanel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__swapChainPanel);
            }
        }
        public static unsafe global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 9 writes an interface pointer for the frame element into __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi creates the managed FrameworkElement from the returned pointer before
                // finally releases that pointer with DisposeAbi.
                return global::ABI.Microsoft.UI.Xaml.FrameworkElement.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe void SetBackgroundColour(global::WinRT.IObjectReference _obj, global::Windows.UI.Color clrToUse)
        {
            var ThisPtr = _obj.ThisPtr;
            // Windows.UI.Color is a four-byte struct of A, R, G and B, passed by value in slot 10.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color, int>**)ThisPtr)[10](ThisPtr, clrToUse));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RecenterPreview(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size drawingSize)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 11 uses the same Size-by-value signature as CreateDrawingWithSize at slot 7, so
            // only the slot number tells the two calls apart.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, int>**)ThisPtr)[11](ThisPtr, drawingSize));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RedrawStamp(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge toolsBridge, global::Windows.Foundation.Point position)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __toolsBridge = default;
            try
            {
                __toolsBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(toolsBridge);
                // The DocumentBridge goes as an interface pointer and the Point by value, in that
                // order, matching the function pointer type.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Foundation.Point, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__toolsBridge), position));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__toolsBridge);
            }
        }
    }
}
