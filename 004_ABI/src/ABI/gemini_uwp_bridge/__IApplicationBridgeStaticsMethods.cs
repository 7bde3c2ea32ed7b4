/*
 * Exposes a set of static native bridge functions as ordinary C# calls. Each method takes the
 * object reference for the statics interface, reads its native pointer, picks a fixed slot in that
 * object's function table, and calls it with the stdcall convention. Arguments are first turned
 * into their ABI forms: bools become a 0/1 byte, strings become pinned string handles, and runtime
 * objects become marshalers that hold a reference. Results come back through pointer
 * out-parameters. Every returned HRESULT goes through ExceptionHelpers.ThrowExceptionForHR, so a
 * failure code surfaces as a managed exception, and the methods keep no state of their own.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IApplicationBridgeStaticsMethods
    {
        /// <summary>
        /// Slot 6 is the first slot after the three IUnknown and three IInspectable entries that
        /// every WinRT interface starts with. Each later method here uses the next slot in order,
        /// up to 36, so inserting or reordering a slot shifts every call after it.
        /// </summary>
        public static unsafe void initializeApplicationAsync(global::WinRT.IObjectReference _obj, bool isTesting)
        {
            // ThisPtr is the native interface pointer. The first pointer-sized value at that
            // address is the function table, which is why the call below dereferences it once
            // before indexing.
            var ThisPtr = _obj.ThisPtr;
            // The ABI boolean is one byte, so isTesting is sent as exactly 1 or 0 rather than as a
            // managed bool.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[6](ThisPtr, (byte)(isTesting ? 1 : 0)));
            // This keeps _obj reachable until the native call has returned, so a finalizer cannot
            // release the native object while ThisPtr is still in use.
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void OnApplicationActivate(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The native call takes only the interface pointer, and its sole output is the HRESULT
            // checked here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void OnApplicationDeactivate(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool CheckSketchInitializationError(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The callee writes the result into this byte through the pointer passed below.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true, not only 1, so a value such as 0xFF still reads as
            // true.
            return __retval != 0;
        }
        public static unsafe bool IsDXFeatureLevelAtLeast12_1(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Returns a projected object built from the interface pointer that the native call hands
        /// back.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ApplicationBridge Instance(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the returned pointer as the managed ApplicationBridge projection.
                return global::ABI.gemini_uwp_bridge.ApplicationBridge.FromAbi(__retval);
            }
            finally
            {
                // The finally releases the reference delivered through the out-parameter on every
                // path, including when FromAbi throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 12 through 18 all share the same no-argument shape as OnApplicationActivate; only
        /// the slot index differs.
        /// </summary>
        public static unsafe void AppWillResignActive(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void AppDidBecomeActive(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void AppDidEnterBackground(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[14](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void PrepareForTerminate(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void Terminate(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void OnFontChanged(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void WriteLogsToDeviceIfNeeded(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Follows the same byte-to-bool pattern as CheckSketchInitializationError, read from slot
        /// 19.
        /// </summary>
        public static unsafe bool HasMinStorageToInitializePie(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The native value is returned as the raw 64-bit unsigned number, with no unit conversion
        /// on the managed side.
        /// </summary>
        public static unsafe ulong MinStorageToInitializePie(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads slot 21 the same way as MinStorageToInitializePie and passes the number through
        /// unchanged.
        /// </summary>
        public static unsafe ulong AvailableStorage(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Despite its name, this method returns nothing awaitable. It returns as soon as the
        /// native call returns, with the path and the progress bridge object passed along to it.
        /// </summary>
        public static unsafe void ImportBrushesAsync(global::WinRT.IObjectReference _obj, string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            // The Pinnable wrapper lets GetAbi produce a string handle from the managed string.
            // That handle is only valid while the wrapper is fixed, which is why the call sits
            // inside the fixed block.
            global::WinRT.MarshalString.Pinnable __path = new(path);
            // It starts as default so the finally block has a definitely assigned value to pass
            // even if CreateMarshaler2 throws.
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // The pin lasts only for this block. Moving the native call outside it would leave
                // the string handle pointing at memory the GC may relocate.
                fixed (void* ___path = __path)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[22](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __path), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Releases the marshaler's reference to the progress bridge after the call, and
                // also when ThrowExceptionForHR throws.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// This has the same shape as ImportBrushesAsync and differs only in using slot 23.
        /// </summary>
        public static unsafe void ImportAndConvertBrushesAsync(global::WinRT.IObjectReference _obj, string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __path = new(path);
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                fixed (void* ___path = __path)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[23](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __path), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// The bool is narrowed to a 0/1 byte, as in initializeApplicationAsync, and sent through
        /// slot 24.
        /// </summary>
        public static unsafe void SetIsShuttingDown(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[24](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void UpdateDeviceInfo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[25](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Passes a byte flag plus two runtime objects. Each object is converted to a marshaler
        /// that holds its own reference for the duration of the call.
        /// </summary>
        public static unsafe void SetAntiAliasSelection(global::WinRT.IObjectReference _obj, bool antiAlias, global::gemini_uwp_bridge.DocumentBridge docBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __docBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                __docBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(docBridge);
                // If this second conversion throws, the finally still disposes the first
                // marshaler, because both variables were default-initialized before the try.
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[26](ThisPtr, (byte)(antiAlias ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__docBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Both marshalers are disposed after the native call returns or throws, so neither
                // reference is held beyond this method.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        /// <summary>
        /// The native side returns a string handle. It is copied into a managed string and then
        /// released in the finally block.
        /// </summary>
        public static unsafe string latestWhatsNewVersionDisplayed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[27](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed string before the finally block runs, so the returned
                // value does not depend on the handle that is freed below.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Only a pinned string is passed here. Nothing owned needs releasing afterward, so there
        /// is no try/finally, unlike the object-passing methods.
        /// </summary>
        public static unsafe void setLatestWhatsNewVersionDisplayed(global::WinRT.IObjectReference _obj, string version)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __version = new(version);
            fixed (void* ___version = __version)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[28](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __version)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// The window goes over as an interface pointer, and the handle is passed by value as a
        /// 64-bit unsigned integer in the same call.
        /// </summary>
        public static unsafe void SetMainWindow(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Window window, ulong handle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __window = default;
            try
            {
                __window = global::ABI.Microsoft.UI.Xaml.Window.CreateMarshaler2(window);
                // GetAbi yields the raw pointer held by the window marshaler, which stays valid
                // until the finally disposes it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, ulong, int>**)ThisPtr)[29](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__window), handle));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__window);
            }
        }
        /// <summary>
        /// Follows the same marshal-call-dispose pattern as SetMainWindow, with a single object
        /// argument sent to slot 30.
        /// </summary>
        public static unsafe void SetXamlRoot(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.XamlRoot root)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __root = default;
            try
            {
                __root = global::ABI.Microsoft.UI.Xaml.XamlRoot.CreateMarshaler2(root);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[30](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__root)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__root);
            }
        }
        /// <summary>
        /// Reads back a window object through slot 31, using the same wrap-then-release pattern as
        /// Instance.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Window MainWindow(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[31](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Xaml.Window.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Returns a string from slot 32. The handle is freed in the finally block once it has been
        /// converted.
        /// </summary>
        public static unsafe string getDeviceGuid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[32](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Uses the plain no-argument shape, sending only the interface pointer to slot 33.
        /// </summary>
        public static unsafe void InitializeDispatcherQueue(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[33](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The hwnd is passed as a signed 64-bit value, whereas SetMainWindow takes its handle as
        /// unsigned, so callers must convert to the type each method expects.
        /// </summary>
        public static unsafe global::Windows.Graphics.Display.DisplayOrientations CurrentOrientation(global::WinRT.IObjectReference _obj, long hwnd)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Graphics.Display.DisplayOrientations __retval = default;
            // The callee writes the DisplayOrientations value directly through the pointer,
            // because the enum has the same layout on both sides of the call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long, global::Windows.Graphics.Display.DisplayOrientations*, int>**)ThisPtr)[34](ThisPtr, hwnd, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads a byte flag from slot 35, where any nonzero value counts as true.
        /// </summary>
        public static unsafe bool MediaFeaturesAvailable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[35](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// This is the last slot, 36, and it is read with the same byte-to-bool conversion.
        /// </summary>
        public static unsafe bool IsHapticsAvailable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[36](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }
}
