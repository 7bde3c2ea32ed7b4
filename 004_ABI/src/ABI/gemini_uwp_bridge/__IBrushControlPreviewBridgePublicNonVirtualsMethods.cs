using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IBrushControlPreviewBridgePublicNonVirtualsMethods
    {
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CreateDrawingWithSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, int>**)ThisPtr)[11](ThisPtr, size));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void IntializeDrawingView(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __swapChainPanel = default;
            try
            {
                __swapChainPanel = global::ABI.Microsoft.UI.Xaml.Controls.SwapChainPanel.CreateMarshaler2(swapChainPanel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__swapChainPanel)));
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
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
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
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.UI.Color, int>**)ThisPtr)[14](ThisPtr, clrToUse));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RecenterPreview(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size drawingSize)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, int>**)ThisPtr)[15](ThisPtr, drawingSize));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void ClearPreview(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void EndStroke(global::WinRT.IObjectReference _obj, double time)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[17](ThisPtr, time));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CancelStroke(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
