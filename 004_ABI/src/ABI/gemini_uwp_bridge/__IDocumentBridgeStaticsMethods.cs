/*
 * Wraps the static methods of a native WinRT document-bridge interface. They create, open, export,
 * download, import and copy documents and assets, and they also answer queries by asset or
 * document index. Each method reads the raw interface pointer from the object reference and
 * converts its arguments to ABI form: strings become pinned HSTRING references, DocumentFormat
 * values and progress callbacks become object-reference marshalers, and booleans become bytes. It
 * then calls one vtable slot between 6 and 35 and throws when the HRESULT reports failure.
 * Marshalers and returned native references are disposed in finally blocks, so this cleanup runs
 * whether the call succeeds or throws.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IDocumentBridgeStaticsMethods
    {
        public static unsafe global::gemini_uwp_bridge.DocumentBridge CreateGEMAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat format, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            // The marshalers are declared before the try and assigned inside it. If creating the
            // second marshaler throws, the finally still disposes the first one.
            global::WinRT.ObjectReferenceValue __format = default;
            // The Pinnable wraps documentName so that an HSTRING reference can be built without
            // allocating. It has no entry in the finally, and the fixed block below pins it for
            // the call.
            global::WinRT.MarshalString.Pinnable __documentName = new(documentName);
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            global::System.IntPtr __retval = default;
            try
            {
                __format = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(format);
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Pins the string's characters so that the HSTRING reference returned by GetAbi
                // stays valid for the whole native call. That reference must not be used after
                // this block ends.
                fixed (void* ___documentName = __documentName)
                {
                    // Slot 6 takes the format, the name and the progress pointer, then writes the
                    // new document bridge to __retval. The arguments must follow the exact order
                    // of the function pointer type, because the native side reads them by
                    // position. Reordering them would pass, for example, the name pointer where
                    // the format is expected.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__format), global::WinRT.MarshalString.GetAbi(ref __documentName), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), &__retval));
                    // Keeps _obj alive until the native call has finished, so the interface
                    // pointer read into ThisPtr cannot be released while it is in use.
                    global::System.GC.KeepAlive(_obj);
                    // FromAbi wraps the returned pointer in a managed DocumentBridge. The finally
                    // block then disposes the native reference held in __retval.
                    return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
                }
            }
            finally
            {
                // Runs on every exit path, including a thrown HRESULT exception. It disposes both
                // marshalers and the returned reference.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__format);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.DocumentBridge CreateGEMForTesting(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat format, string documentName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __format = default;
            global::WinRT.MarshalString.Pinnable __documentName = new(documentName);
            global::System.IntPtr __retval = default;
            try
            {
                __format = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(format);
                fixed (void* ___documentName = __documentName)
                {
                    // Slot 7 has the same layout as slot 6, except that it takes no progress
                    // callback. It receives only the format and the pinned name before the out
                    // pointer.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__format), global::WinRT.MarshalString.GetAbi(ref __documentName), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__format);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.DocumentBridge CreateCPSDAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat format, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __format = default;
            global::WinRT.MarshalString.Pinnable __documentName = new(documentName);
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            global::System.IntPtr __retval = default;
            try
            {
                __format = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(format);
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                fixed (void* ___documentName = __documentName)
                {
                    // Slot 8 has exactly the same signature as slot 6: format, name, progress,
                    // then the out document. Only the slot index tells the two calls apart, so
                    // swapping 6 and 8 would still compile but would call the other native method.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__format), global::WinRT.MarshalString.GetAbi(ref __documentName), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__format);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.DocumentBridge CreateSessionForPreviewView(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 9 receives nothing but the interface pointer and returns a new document
                // bridge through __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.DocumentBridge OpenDocumentAtIndex(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool isSharedDoc)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            global::System.IntPtr __retval = default;
            try
            {
                // This method passes no strings, so it needs no fixed block. Only the progress
                // marshaler has to be disposed.
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // isSharedDoc crosses the ABI as a byte: 1 for true and 0 for false. The index is
                // a signed int, and this code does not check its range before passing it through.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, byte, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, index, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), (byte)(isSharedDoc ? 1 : 0), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.DocumentBridge OpenDocumentWithId(global::WinRT.IObjectReference _obj, string cloudID, string localId, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool openTriggeredExternally)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __cloudID = new(cloudID);
            global::WinRT.MarshalString.Pinnable __localId = new(localId);
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            global::System.IntPtr __retval = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // The two fixed blocks are nested so that cloudID and localId stay pinned together
                // for as long as slot 11 runs.
                fixed (void* ___cloudID = __cloudID)
                {
                    fixed (void* ___localId = __localId)
                    {
                        // The argument order is cloud ID, local ID, progress pointer, then
                        // openTriggeredExternally as a byte (1 or 0), then the out document. It
                        // matches the function pointer type position by position.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __cloudID), global::WinRT.MarshalString.GetAbi(ref __localId), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), (byte)(openTriggeredExternally ? 1 : 0), &__retval));
                        global::System.GC.KeepAlive(_obj);
                        return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
                    }
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.DocumentBridge OpenPSDAsync(global::WinRT.IObjectReference _obj, string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __path = new(path);
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            global::System.IntPtr __retval = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                fixed (void* ___path = __path)
                {
                    // The path goes as an HSTRING reference and the progress callback as an
                    // inspectable pointer. Slot 12 returns the opened document bridge through
                    // __retval.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __path), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.DocumentBridge ExportDocumentAtIndexAsPSD(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string psdExportPath)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            global::WinRT.MarshalString.Pinnable __psdExportPath = new(psdExportPath);
            global::System.IntPtr __retval = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                fixed (void* ___psdExportPath = __psdExportPath)
                {
                    // Slot 13 takes the index, the progress pointer and the pinned export path, in
                    // that order. Like the open methods, it returns a DocumentBridge rather than
                    // only an HRESULT.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, index, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), global::WinRT.MarshalString.GetAbi(ref __psdExportPath), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.DocumentBridge OpenImportedAsset(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge importProgressBridge, global::gemini_uwp_bridge.AsyncProgressBridge openProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __importProgressBridge = default;
            global::WinRT.ObjectReferenceValue __openProgressBridge = default;
            global::System.IntPtr __retval = default;
            try
            {
                // This method uses two different marshaler types: one for the import-progress
                // bridge and one for the open-progress bridge. If the second creation throws, the
                // finally still disposes the first marshaler.
                __importProgressBridge = global::ABI.gemini_uwp_bridge.ImportAssetAsyncProgressBridge.CreateMarshaler2(importProgressBridge);
                __openProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(openProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__importProgressBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__openProgressBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__importProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__openProgressBridge);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe void NavigateToSelectedFolder(global::WinRT.IObjectReference _obj, int folderIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            // Methods with no result still get an HRESULT back from the vtable call, and that
            // HRESULT is the only outcome checked here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[15](ThisPtr, folderIndex));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool IsAvailableOffline(global::WinRT.IObjectReference _obj, int assetIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte*, int>**)ThisPtr)[16](ThisPtr, assetIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The native boolean comes back as a byte, and any nonzero value counts as true. For
            // example, 1 and 255 both yield true, and only 0 yields false.
            return __retval != 0;
        }
        public static unsafe void DownloadAsync(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool forceDownload, bool checkPresence)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // forceDownload and checkPresence are each converted to 1 or 0 and passed as the
                // last two byte arguments. Slot 17 writes no result, so the HRESULT is the only
                // return value checked.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, byte, byte, int>**)ThisPtr)[17](ThisPtr, index, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), (byte)(forceDownload ? 1 : 0), (byte)(checkPresence ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        public static unsafe void DownloadAssetWithCloudIdAsync(global::WinRT.IObjectReference _obj, string cloudId, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool forceDownload, bool checkPresence)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __cloudId = new(cloudId);
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                fixed (void* ___cloudId = __cloudId)
                {
                    // This matches slot 17 except that the asset is named by a pinned cloud ID
                    // string instead of an int index. The two flags follow in the same order.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, byte, int>**)ThisPtr)[18](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __cloudId), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), (byte)(forceDownload ? 1 : 0), (byte)(checkPresence ? 1 : 0)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        public static unsafe void AddRecentFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat format)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __format = default;
            try
            {
                // format is marshaled as an object reference, in the same way as the callback
                // bridges, so the finally must dispose it.
                __format = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(format);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__format)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__format);
            }
        }
        public static unsafe void CreateFolderAsync(global::WinRT.IObjectReference _obj, string folderName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __folderName = new(folderName);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                fixed (void* ___folderName = __folderName)
                {
                    // Slot 20 takes the pinned folder name and the progress pointer, and gives
                    // back only an HRESULT.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __folderName), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void ImportAssetAsync(global::WinRT.IObjectReference _obj, string path, string name, global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge asyncAssetImportProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __path = new(path);
            global::WinRT.MarshalString.Pinnable __name = new(name);
            global::WinRT.ObjectReferenceValue __asyncAssetImportProgress = default;
            try
            {
                __asyncAssetImportProgress = global::ABI.gemini_uwp_bridge.ImportAssetAsyncProgressBridge.CreateMarshaler2(asyncAssetImportProgress);
                fixed (void* ___path = __path)
                {
                    fixed (void* ___name = __name)
                    {
                        // path and name are pinned in nested fixed blocks and passed before the
                        // import-progress pointer, in the order of the function pointer type.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __path), global::WinRT.MarshalString.GetAbi(ref __name), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncAssetImportProgress)));
                        global::System.GC.KeepAlive(_obj);
                    }
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncAssetImportProgress);
            }
        }
        public static unsafe void CopyAssetToCloudDocAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // In this method the progress pointer comes before the index, in both the C#
                // parameters and the native call. Callers that copy the argument order from the
                // other index-taking methods must keep this in mind.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[22](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void CopyAndPurgeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // Same argument layout as slot 22, with the progress pointer first and then the
                // index, sent to slot 23.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[23](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe string GetAssetContentID(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[24](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Builds a managed string from the returned HSTRING. The finally then disposes the
                // native HSTRING that the callee handed back.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string GetAssetName(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[25](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The same string-return pattern as GetAssetContentID, through slot 25.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe bool IsOrgAsset(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte*, int>**)ThisPtr)[26](ThisPtr, index, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Uses the same byte-to-bool rule as IsAvailableOffline: nonzero means true.
            return __retval != 0;
        }
        public static unsafe bool HasOwnership(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte*, int>**)ThisPtr)[27](ThisPtr, index, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Slot 27 returns ownership as a byte, which is converted with the same nonzero test.
            return __retval != 0;
        }
        public static unsafe bool isPieInitialized(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slot 28 takes no index and reports one flag for the whole interface as a byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void StartTimelapseRecordings(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 29 receives only the interface pointer. A failure shows up only as the
            // exception thrown for a failing HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[29](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CommitTimelapsesAndSave(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 30 has the same shape as slot 29: no arguments, and no result beyond the
            // HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[30](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe int SourceDocIndexForTemporaryDocIndex(global::WinRT.IObjectReference _obj, int docIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int*, int>**)ThisPtr)[31](ThisPtr, docIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The int from slot 31 is returned unchanged, and this code applies no check to its
            // value.
            return __retval;
        }
        public static unsafe string GetDocumentLocalIdFromDocIndex(global::WinRT.IObjectReference _obj, int docIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[32](ThisPtr, docIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converts the returned HSTRING into a managed string before the finally disposes
                // the native HSTRING.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe void SetAssetNameForDocIndex(global::WinRT.IObjectReference _obj, int docIndex, string assetName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __assetName = new(assetName);
            // There is no try/finally here because only a pinned string is passed and nothing is
            // returned, so nothing needs disposing.
            fixed (void* ___assetName = __assetName)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[33](ThisPtr, docIndex, global::WinRT.MarshalString.GetAbi(ref __assetName)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void InitiateWatchDog(global::WinRT.IObjectReference _obj, int docIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 34 receives the document index and returns only an HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[34](ThisPtr, docIndex));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void CreateDocumentAsync(global::WinRT.IObjectReference _obj, string formatIdentifier, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __formatIdentifier = new(formatIdentifier);
            global::WinRT.MarshalString.Pinnable __documentName = new(documentName);
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                fixed (void* ___formatIdentifier = __formatIdentifier)
                {
                    fixed (void* ___documentName = __documentName)
                    {
                        // Unlike slots 6 and 8, this call sends the format as a pinned identifier
                        // string rather than as a DocumentFormat marshaler. Slot 35 returns no
                        // document bridge.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[35](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __formatIdentifier), global::WinRT.MarshalString.GetAbi(ref __documentName), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress)));
                        global::System.GC.KeepAlive(_obj);
                    }
                }
            }
            finally
            {
                // Only the progress marshaler needs disposing here. The two strings stop being
                // pinned when their fixed blocks end.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
    }
}
