// The ABI half of the WinUISplash projection: the helper types that the attributes and members of
// DesktopActivator, SplashScreen and UriOpenedEventArgs name, in the form of 004's ABI files.
// Vtable slots follow the order in which the projected classes declare their members; the IIDs of
// the three factory interfaces are not in this tree, so those interfaces carry no Guid.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinUISplash
{
    /// <summary>
    /// Marks the factory as a Windows Runtime type of the WinUISplash namespace and, through
    /// WindowsRuntimeHelperType, ties it to the ABI interface of the same name. Its CreateInstance
    /// takes the same two values that Program.Main passes when it constructs a DesktopActivator:
    /// the splash image path and the command-line arguments.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("WinUISplash")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.WinUISplash.IDesktopActivatorFactory))]
    internal interface IDesktopActivatorFactory
    {
        DesktopActivator CreateInstance(string splashScreenPath, global::System.Collections.Generic.IReadOnlyList<string> args);
    }

    /// <summary>
    /// Factory for SplashScreen: one path string in, the projected SplashScreen out, tied to its
    /// ABI counterpart in the same way as the activator factory.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("WinUISplash")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.WinUISplash.ISplashScreenFactory))]
    internal interface ISplashScreenFactory
    {
        SplashScreen CreateInstance(string path);
    }

    /// <summary>
    /// Factory for UriOpenedEventArgs, built from a single System.Uri.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("WinUISplash")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.WinUISplash.IUriOpenedEventArgsFactory))]
    internal interface IUriOpenedEventArgsFactory
    {
        UriOpenedEventArgs CreateInstance(global::System.Uri uri);
    }

    public sealed partial class DesktopActivator
    {
        /// <summary>
        /// The wrapped runtime object reference. Being readonly, it can only take a value other
        /// than this null in a constructor.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Interface references already obtained for this object, keyed by the managed interface
        /// type. A later query for the same type reuses the entry, and volatile makes each thread
        /// see the dictionary once it is set.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra data attached to this object per type, keyed like the query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        internal sealed partial class _IDesktopActivatorFactory
        {
            private readonly global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private static readonly _IDesktopActivatorFactory _instance;

            /// <summary>
            /// Returns the new object's ABI pointer as a bare nint; turning it into a managed
            /// DesktopActivator is left to the caller.
            /// </summary>
            public unsafe nint CreateInstance(string splashScreenPath, global::System.Collections.Generic.IReadOnlyList<string> args)
            {
                nint __retval = default;
                var __args = default(global::WinRT.ObjectReferenceValue);
                // Pinnable lets the string be pinned by the fixed statement below, so GetAbi can
                // give native code a reference to its characters for the duration of the call.
                global::WinRT.MarshalString.Pinnable __splashScreenPath = new(splashScreenPath);
                try
                {
                    // The pin must cover the native call. Outside the fixed block the garbage
                    // collector could move the characters the string reference points to.
                    fixed (void* ___splashScreenPath = __splashScreenPath)
                    {
                        // The list is marshaled as an inspectable object against the IID that
                        // GuidGenerator computes for IReadOnlyList<string>. The marshaler is
                        // created inside try, so the finally disposes it even when the call fails.
                        __args = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(args, global::WinRT.GuidGenerator.GetIID(typeof(global::System.Collections.Generic.IReadOnlyList<string>)));
                        // Slot 6 is the first method after the three IUnknown and three
                        // IInspectable slots every runtime interface starts with. The call passes
                        // the string reference, the list and an out pointer, and
                        // ThrowExceptionForHR turns a failing HRESULT into an exception before
                        // anything is returned.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __splashScreenPath), global::WinRT.MarshalInspectable<object>.GetAbi(__args), &__retval));
                        return __retval;
                    }
                }
                finally
                {
                    // Runs on success and on failure, releasing the list marshaler after the
                    // native side has returned.
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__args);
                }
            }
        }
    }

    public sealed partial class SplashScreen
    {
        private readonly global::WinRT.IObjectReference _inner = null;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// An empty generic struct: it carries a type argument and no data.
        /// </summary>
        private struct InterfaceTag<I> { };

        internal sealed partial class _ISplashScreenFactory
        {
            private readonly global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private static readonly _ISplashScreenFactory _instance;

            /// <summary>
            /// Same pattern as the activator factory, with a single pinned string and no object
            /// argument, so nothing needs disposing afterwards.
            /// </summary>
            public unsafe nint CreateInstance(string path)
            {
                nint __retval = default;
                global::WinRT.MarshalString.Pinnable __path = new(path);
                fixed (void* ___path = __path)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __path), &__retval));
                    return __retval;
                }
            }
        }
    }

    public sealed partial class UriOpenedEventArgs
    {
        private readonly global::WinRT.IObjectReference _inner = null;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        internal sealed partial class _IUriOpenedEventArgsFactory
        {
            private readonly global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// The URI travels as an inspectable object made by ABI.System.Uri, since System.Uri is
            /// projected to the runtime's own URI type.
            /// </summary>
            public unsafe nint CreateInstance(global::System.Uri uri)
            {
                nint __retval = default;
                var __uri = default(global::WinRT.ObjectReferenceValue);
                try
                {
                    __uri = global::ABI.System.Uri.CreateMarshaler2(uri);
                    // The raw interface pointer is read once from the factory reference and used
                    // both to find the slot and as the call's this argument.
                    var thisPtr = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)thisPtr)[6](thisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__uri), &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the URI marshaler whether or not the creation succeeded.
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__uri);
                }
            }
        }
    }
}

namespace ABI.WinUISplash
{
    /// <summary>
    /// The IID of the activator's default interface. The interface itself declares no members,
    /// because calls go through IDesktopActivatorMethods by vtable slot.
    /// </summary>
    [Guid("10615B54-C2B2-52D2-8AB7-BEEFC51303B4")]
    internal interface IDesktopActivator
    {
    }

    [Guid("07ED13D9-1669-5B38-B321-2547B2C89A7E")]
    internal interface ISplashScreen
    {
    }

    [Guid("F38150FF-C4FE-53AC-B59A-72DDD35D0256")]
    internal interface IUriOpenedEventArgs
    {
    }

    /// <summary>
    /// The factory interfaces named by the WindowsRuntimeHelperType attributes above.
    /// </summary>
    internal interface IDesktopActivatorFactory
    {
    }

    internal interface ISplashScreenFactory
    {
    }

    internal interface IUriOpenedEventArgsFactory
    {
    }

    /// <summary>
    /// Static callers for the activator's default interface. Each takes the object reference and
    /// calls through its vtable: slot 6 restarts, 7 and 8 add and remove UriOpened handlers, 9
    /// reads IsMainInstance and 10 reads SplashScreen.
    /// </summary>
    internal static class IDesktopActivatorMethods
    {
        /// <summary>
        /// Returns the restart operation as a projected IAsyncOperation. The finally disposes the
        /// raw pointer from the out parameter on every path, including when wrapping it throws.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.Core.AppRestartFailureReason> RequestRestartAsync(global::WinRT.IObjectReference _obj, string launchArguments)
        {
            var thisPtr = _obj.ThisPtr;
            nint __retval = default;
            global::WinRT.MarshalString.Pinnable __launchArguments = new(launchArguments);
            try
            {
                fixed (void* ___launchArguments = __launchArguments)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)thisPtr)[6](thisPtr, global::WinRT.MarshalString.GetAbi(ref __launchArguments), &__retval));
                    // Keeps _obj reachable until the native call has returned, so that its
                    // finalizer cannot release the object while ThisPtr is still in use.
                    global::System.GC.KeepAlive(_obj);
                    return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.Core.AppRestartFailureReason>>.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.Core.AppRestartFailureReason>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// One event source per managed activator object. The weak table drops an entry once its
        /// key object is collected, so the table does not keep wrappers alive.
        /// </summary>
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>>> _UriOpened_;

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>>> _UriOpened
        {
            get
            {
                // Creates the table on first use. If two threads race, CompareExchange keeps only
                // the first table stored, and both threads then return that same table.
                global::System.Threading.Interlocked.CompareExchange(ref _UriOpened_, new(), null);
                return _UriOpened_;
            }
        }

        /// <summary>
        /// Returns the add and remove actions for UriOpened, which App uses to subscribe
        /// OnUriOpened. GetValue builds the event source at most once per _thisObj, from the
        /// subscribe slot 7 and the unsubscribe slot 8.
        /// </summary>
        public static unsafe (Action<global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>>, Action<global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>>) Get_UriOpened(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _UriOpened.GetValue(_thisObj, (key) =>
            {
                var thisPtr = _obj.ThisPtr;
                return new global::WinRT._EventSource_global__Windows_Foundation_TypedEventHandler_global__WinUISplash_DesktopActivator__global__WinUISplash_UriOpenedEventArgs_(_obj,
                    (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[7],
                    (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[8],
                    0);
            }).EventActions;
        }

        /// <summary>
        /// A runtime boolean crosses the boundary as a byte: 0 is false and any other value is
        /// true. Program.Main reads this to decide whether to return at once.
        /// </summary>
        public static unsafe bool get_IsMainInstance(global::WinRT.IObjectReference _obj)
        {
            var thisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)thisPtr)[9](thisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// The splash screen, wrapped by FromAbi, with the raw out pointer released in the finally.
        /// MainWindow calls Start on it after navigating to the gallery.
        /// </summary>
        public static unsafe global::WinUISplash.SplashScreen get_SplashScreen(global::WinRT.IObjectReference _obj)
        {
            var thisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)thisPtr)[10](thisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.WinUISplash.SplashScreen.FromAbi(__retval);
            }
            finally
            {
                global::ABI.WinUISplash.SplashScreen.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Static callers for the splash screen: slot 6 starts it, 7 closes it and 8 reads whether it
    /// has been disposed.
    /// </summary>
    internal static class ISplashScreenMethods
    {
        public static unsafe void Start(global::WinRT.IObjectReference _obj)
        {
            var thisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)thisPtr)[6](thisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void Close(global::WinRT.IObjectReference _obj)
        {
            var thisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)thisPtr)[7](thisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Same byte-to-bool rule as IsMainInstance: a nonzero byte means the splash screen has
        /// been disposed.
        /// </summary>
        public static unsafe bool get_IsDisposed(global::WinRT.IObjectReference _obj)
        {
            var thisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)thisPtr)[8](thisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }

    internal static class IUriOpenedEventArgsMethods
    {
        /// <summary>
        /// Reads the opened URI from slot 6 and converts the runtime URI back to System.Uri. The
        /// raw pointer is released on every path.
        /// </summary>
        public static unsafe global::System.Uri get_Uri(global::WinRT.IObjectReference _obj)
        {
            var thisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)thisPtr)[6](thisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.System.Uri.FromAbi(__retval);
            }
            finally
            {
                global::ABI.System.Uri.DisposeAbi(__retval);
            }
        }
    }

    /// <summary>
    /// Marshaling helpers that share the projected class's name. EditorBrowsable Never keeps them
    /// out of editor completion lists.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DesktopActivator
    {
        /// <summary>
        /// A null activator becomes a null reference. Otherwise the object is marshaled against its
        /// default interface's IID, which InterfaceIIDData supplies.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::WinUISplash.DesktopActivator obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::WinUISplash.DesktopActivator>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::InterfaceIIDData.IDesktopActivator()), true);
        /// <summary>
        /// Same as CreateMarshaler, but it returns an ObjectReferenceValue struct instead of an
        /// object reference; unlike CreateMarshaler, it has no null check of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::WinUISplash.DesktopActivator obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::InterfaceIIDData.IDesktopActivator()), true);
        /// <summary>
        /// A null reference becomes the zero pointer, so callers can pass an absent object without
        /// a check.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::WinUISplash.DesktopActivator FromAbi(nint thisPtr) => global::WinUISplash.DesktopActivator.FromAbi(thisPtr);
        /// <summary>
        /// Detach gives the marshaled reference to the caller, who from then on is responsible for
        /// releasing it. A null object yields zero.
        /// </summary>
        public static nint FromManaged(global::WinUISplash.DesktopActivator obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a raw pointer received across the boundary, as the out-pointer cleanups in the
        /// methods classes do for their results.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    /// <summary>
    /// The same helper set for SplashScreen, using the splash screen's default-interface IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SplashScreen
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::WinUISplash.SplashScreen obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::WinUISplash.SplashScreen>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::InterfaceIIDData.ISplashScreen()), true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::WinUISplash.SplashScreen obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::InterfaceIIDData.ISplashScreen()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::WinUISplash.SplashScreen FromAbi(nint thisPtr) => global::WinUISplash.SplashScreen.FromAbi(thisPtr);
        /// <summary>
        /// As with the activator, a null splash screen yields zero, and otherwise the caller owns
        /// the detached reference.
        /// </summary>
        public static nint FromManaged(global::WinUISplash.SplashScreen obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    /// <summary>
    /// The same helper set for UriOpenedEventArgs, used when event arguments cross the boundary.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UriOpenedEventArgs
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::WinUISplash.UriOpenedEventArgs obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::WinUISplash.UriOpenedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(global::InterfaceIIDData.IUriOpenedEventArgs()), true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::WinUISplash.UriOpenedEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(global::InterfaceIIDData.IUriOpenedEventArgs()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::WinUISplash.UriOpenedEventArgs FromAbi(nint thisPtr) => global::WinUISplash.UriOpenedEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// A null value yields zero. Otherwise the detached reference belongs to the caller.
        /// </summary>
        public static nint FromManaged(global::WinUISplash.UriOpenedEventArgs obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }
}
