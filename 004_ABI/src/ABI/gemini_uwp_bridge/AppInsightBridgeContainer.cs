/*
 * Marshals the projected AppInsightBridgeContainer runtime class and wraps two native methods that
 * take strings. The struct converts objects to and from interface pointers, using the
 * PublicNonVirtuals interface ID. The Statics methods class calls vtable slots 6 and 7 on an
 * object reference the caller supplies. Each string is passed as an HSTRING built over the pinned
 * managed text.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AppInsightBridgeContainer
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AppInsightBridgeContainer obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AppInsightBridgeContainer>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppInsightBridgeContainerPublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AppInsightBridgeContainer obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppInsightBridgeContainerPublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.AppInsightBridgeContainer FromAbi(nint thisPtr) => global::gemini_uwp_bridge.AppInsightBridgeContainer.FromAbi(thisPtr);
        public static nint FromManaged(global::gemini_uwp_bridge.AppInsightBridgeContainer obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    internal static partial class __IAppInsightBridgeContainerStaticsMethods
    {
        /// <summary>
        /// Both strings stay pinned for the whole native call. The nested fixed blocks keep each
        /// HSTRING handle valid, so a GetAbi result must not be kept past the inner block.
        /// </summary>
        public static unsafe void PostData(global::WinRT.IObjectReference _obj, string viewName, string section)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __viewName = new(viewName);
            global::WinRT.MarshalString.Pinnable __section = new(section);
            fixed (void* ___viewName = __viewName)
            {
                fixed (void* ___section = __section)
                {
                    // Arguments go in declared order after the this pointer: view name, then
                    // section. A failing HRESULT is thrown as an exception.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __viewName), global::WinRT.MarshalString.GetAbi(ref __section)));
                    // Keeps _obj reachable until the native call returns, so its finalizer cannot
                    // release the interface pointer while it is in use.
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
        public static unsafe void gemTrackEvent(global::WinRT.IObjectReference _obj, string eventName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __eventName = new(eventName);
            fixed (void* ___eventName = __eventName)
            {
                // Slot 7 follows PostData in slot 6. It uses the same pin, call and HRESULT check,
                // with one string argument.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __eventName)));
                global::System.GC.KeepAlive(_obj);
            }
        }
    }

}
