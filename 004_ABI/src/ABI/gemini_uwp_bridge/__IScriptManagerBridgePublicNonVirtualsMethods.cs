/*
 * Drives a native script manager. It queries and starts recording, stops recording into a
 * destination file and a temporary file, plays a script file against a document bridge, and sets
 * three boolean playback and logging options. Each method calls one slot (6 to 12) of the object's
 * function table and throws on a failing HRESULT. Methods that pass objects wrap them as native
 * references first and release them in finally. The wrappers hold no state, so any order between
 * starting, stopping and playing is enforced only by the native object.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IScriptManagerBridgePublicNonVirtualsMethods
    {
        public static unsafe bool isRecording(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // A nonzero byte from slot 6 reads as recording.
            return __retval != 0;
        }
        public static unsafe void startRecording(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // startRecording sends nothing beyond the interface pointer and gets back only an
            // HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void stopRecording(global::WinRT.IObjectReference _obj, global::Windows.Storage.StorageFile destinationFile, global::Windows.Storage.StorageFile tempDestinationFile)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __destinationFile = default;
            global::WinRT.ObjectReferenceValue __tempDestinationFile = default;
            try
            {
                // Each file is wrapped before the call. If the second wrap throws, the first is
                // still released in finally, because both holders began as default.
                __destinationFile = global::ABI.Windows.Storage.StorageFile.CreateMarshaler2(destinationFile);
                __tempDestinationFile = global::ABI.Windows.Storage.StorageFile.CreateMarshaler2(tempDestinationFile);
                // Destination comes first and the temporary file second, matching slot 8's
                // parameters. Both are IntPtr, so swapping them would compile but hand each file
                // to the wrong parameter.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__destinationFile), global::WinRT.MarshalInspectable<object>.GetAbi(__tempDestinationFile)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Released in finally so a thrown HRESULT does not leave either file reference
                // held.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__destinationFile);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__tempDestinationFile);
            }
        }
        public static unsafe void playFrescriptFile(global::WinRT.IObjectReference _obj, global::Windows.Storage.StorageFile file, global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __file = default;
            global::WinRT.ObjectReferenceValue __docBridge = default;
            try
            {
                __file = global::ABI.Windows.Storage.StorageFile.CreateMarshaler2(file);
                __docBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(docBridge);
                // Slot 9 receives the script file and the document bridge to play it into. Both
                // raw pointers are valid only inside this try block.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__file), global::WinRT.MarshalInspectable<object>.GetAbi(__docBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__file);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docBridge);
            }
        }
        public static unsafe void setClearDocumentBeforePlayback(global::WinRT.IObjectReference _obj, bool clearDoc)
        {
            var ThisPtr = _obj.ThisPtr;
            // Booleans cross the boundary as one byte: true becomes 1 and false becomes 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[10](ThisPtr, (byte)(clearDoc ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void setDocumentFormatBeforePlayback(global::WinRT.IObjectReference _obj, bool setDocSize)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 11 takes the flag in the same one-byte form. Only the byte value, not the
            // parameter name setDocSize, reaches the native side.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[11](ThisPtr, (byte)(setDocSize ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void setShouldLogScriptResults(global::WinRT.IObjectReference _obj, bool logResults)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 12, the last in this interface, takes the logging flag in the same form.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[12](ThisPtr, (byte)(logResults ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
