/*
 * Converts the projected color palette popup class between its managed object and a native
 * interface pointer, and calls two methods on that native interface. The struct's helpers wrap a
 * managed instance as a reference to the interface whose ID is
 * __IColorPalettePopupBridgePublicNonVirtuals, and turn a raw pointer back into the managed class.
 * The two call helpers take an object reference, read its native pointer and call one vtable slot,
 * turning a failing HRESULT into an exception.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorPalettePopupBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorPalettePopupBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorPalettePopupBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorPalettePopupBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorPalettePopupBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorPalettePopupBridgePublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.ColorPalettePopupBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ColorPalettePopupBridge.FromAbi(thisPtr);
        /// <summary>
        /// A null instance becomes a zero pointer. Otherwise Detach hands the new reference to the
        /// caller, who must later release it, for example through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorPalettePopupBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    internal static partial class __IColorPalettePopupBridgePublicNonVirtualsMethods
    {
        public static unsafe bool IsColorPaletteAvailable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slot 6 is the first method after the three IUnknown and three IInspectable slots.
            // Native code writes a byte, and any nonzero value, such as 1, reads as true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void DisplayColorPalettePopup(global::WinRT.IObjectReference _obj, double pageWidth, double pageHeight, global::Microsoft.UI.Xaml.HorizontalAlignment horizontalAlignment)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 7 is the next method. The two doubles and the alignment enum go by value, and
            // nothing comes back but the HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, global::Microsoft.UI.Xaml.HorizontalAlignment, int>**)ThisPtr)[7](ThisPtr, pageWidth, pageHeight, horizontalAlignment));
            global::System.GC.KeepAlive(_obj);
        }
    }

}
