/*
 * Asks a native WinRT object for the title and body text that go with an error object and a
 * DocumentWorkflow value, through vtable slots 6 and 7 of the interface _obj refers to. Each
 * method wraps the error object in a marshaler and passes its pointer to native code. It turns a
 * failing HRESULT into an exception and copies the returned HSTRING into a managed string. Both
 * native resources are released in finally.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IErrorMessageHelpersBridgeStaticsMethods
    {
        public static unsafe string getTitleTextForError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge errorBridge, global::gemini_uwp_bridge.DocumentWorkflow docWorkflow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __errorBridge = default;
            global::System.IntPtr __retval = default;
            try
            {
                // The marshaler holds a native reference to errorBridge for the length of the
                // call, and finally disposes it even when the call throws.
                __errorBridge = global::ABI.gemini_uwp_bridge.ErrorBridge.CreateMarshaler2(errorBridge);
                // The object's first field points to its vtable, and slots 0 to 5 belong to
                // IUnknown and IInspectable. The call passes this, the error pointer, the enum by
                // value and an out HSTRING, and the int it returns is an HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.DocumentWorkflow, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__errorBridge), docWorkflow, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__errorBridge);
                // Frees the HSTRING only after FromAbi has copied its characters, so the returned
                // string stays valid.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string getBodyTextForError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge errorBridge, global::gemini_uwp_bridge.DocumentWorkflow docWorkflow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __errorBridge = default;
            global::System.IntPtr __retval = default;
            try
            {
                __errorBridge = global::ABI.gemini_uwp_bridge.ErrorBridge.CreateMarshaler2(errorBridge);
                // Same argument layout as getTitleTextForError, but slot 7 selects the body text
                // function.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.DocumentWorkflow, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__errorBridge), docWorkflow, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__errorBridge);
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
