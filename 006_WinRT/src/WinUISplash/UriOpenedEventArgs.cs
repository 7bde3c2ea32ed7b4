/*
 * Wraps a Windows Runtime object that carries a Uri as the .NET class UriOpenedEventArgs, and
 * supplies the event source that connects managed TypedEventHandler<DesktopActivator,
 * UriOpenedEventArgs> delegates to native add and remove calls. The public constructor gets a
 * native instance from a shared activation factory, holds it in _inner and registers the managed
 * object against its pointer. FromAbi and the internal constructor wrap native objects that
 * already exist. Equality, hashing, the Uri property and interface queries all work through the
 * native pointer held in _inner. Two caches are created lazily and exposed to the runtime through
 * IWinRTObject.
 */
namespace WinUISplash
{
    [global::WinRT.WindowsRuntimeType("WinUISplash")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.WinUISplash.UriOpenedEventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::WinUISplash.IUriOpenedEventArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class UriOpenedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that gives this object its identity; the equality operators, GetHashCode
        /// and the registration in the public constructor all use it.
        /// </summary>
        private System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__WinUISplash_IUriOpenedEventArgs => _inner;
        private global::WinUISplash.IUriOpenedEventArgs _default => null;
        public UriOpenedEventArgs(global::System.Uri uri)
        {
            // The factory is a single shared instance; it returns a raw native pointer that this
            // constructor must release.
            global::System.IntPtr ptr = _IUriOpenedEventArgsFactory.Instance.CreateInstance(uri);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // The finally block releases the factory's raw pointer whether or not wrapping
                // succeeds, so afterwards only the reference in _inner is used.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // This call must come after _inner is assigned, because ThisPtr reads _inner to find
            // the pointer being registered.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer gives null rather than a wrapper; any other pointer is handed to the
        /// inspectable marshaler to get or make the managed object.
        /// </summary>
        public static UriOpenedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<UriOpenedEventArgs>.FromAbi(thisPtr);
        }
        internal UriOpenedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IUriOpenedEventArgs interface, so _inner always
            // refers to that interface and not to whatever objRef held.
            _inner = objRef.As(new global::System.Guid(global::InterfaceIIDData.IUriOpenedEventArgs()));
        }
        /// <summary>
        /// Identity is native pointer equality, and a null operand counts as a zero pointer: two
        /// nulls compare equal, while null and a live object compare unequal, since the live
        /// pointer is non-zero.
        /// </summary>
        public static bool operator ==(UriOpenedEventArgs x, UriOpenedEventArgs y) => (((object)x) != null ? x.ThisPtr : System.IntPtr.Zero) == (((object)y) != null ? y.ThisPtr : System.IntPtr.Zero);
        public static bool operator !=(UriOpenedEventArgs x, UriOpenedEventArgs y) => !(x == y);
        public bool Equals(UriOpenedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is UriOpenedEventArgs other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that compare equal also give equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only if the field is still null, so
            // threads that race here all end up returning the one dictionary that won.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy, race-tolerant creation as the query interface cache, but for per-type
            // data stored as plain objects.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Reads the Uri from the native object on every access; nothing is cached on the managed
        /// side.
        /// </summary>
        public global::System.Uri Uri => global::ABI.WinUISplash.IUriOpenedEventArgsMethods.get_Uri(_objRef_global__WinUISplash_IUriOpenedEventArgs);
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returning false means no interface IID is reserved for managed overriding, so only
            // IInspectable is passed back to the default handling.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            // IInspectable is left NotHandled so the runtime's own implementation answers for it
            // rather than the wrapped native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, where any value of zero or more means success and ppv then
            // holds the interface pointer; a failure leaves the query NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class _IUriOpenedEventArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private System.IntPtr ThisPtr => _obj.ThisPtr;
            public _IUriOpenedEventArgsFactory()
            {
                // Gets the activation factory for UriOpenedEventArgs as the
                // IUriOpenedEventArgsFactory interface, finding that interface's IID through its
                // helper type.
                _obj = global::WinRT.ActivationFactory<UriOpenedEventArgs>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::WinUISplash.IUriOpenedEventArgsFactory))));
            }
            /// <summary>
            /// Built once when the type is initialized and then shared by every call to the public
            /// UriOpenedEventArgs constructor.
            /// </summary>
            private static _IUriOpenedEventArgsFactory _instance { get; } = new _IUriOpenedEventArgsFactory();
            internal static _IUriOpenedEventArgsFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the outer class, the factory reports that its native object cannot be
            /// unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for handlers whose sender is a DesktopActivator and whose args are
    /// UriOpenedEventArgs, passing the native object, the add and remove function pointers and the
    /// event index to the base class.
    /// </summary>
    internal sealed class _EventSource_global__Windows_Foundation_TypedEventHandler_global__WinUISplash_DesktopActivator__global__WinUISplash_UriOpenedEventArgs_ : EventSource<global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>>
    {
        internal unsafe _EventSource_global__Windows_Foundation_TypedEventHandler_global__WinUISplash_DesktopActivator__global__WinUISplash_UriOpenedEventArgs_(IObjectReference obj,
            delegate* unmanaged[Stdcall]<System.IntPtr, System.IntPtr, EventRegistrationToken*, int> addHandler,
            delegate* unmanaged[Stdcall]<System.IntPtr, EventRegistrationToken, int> removeHandler, int index) : base(obj, addHandler, removeHandler, index)
        {
        }

        protected override ObjectReferenceValue CreateMarshaler(global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs> del)
        {
            // Turns the managed delegate into a native object reference that the add-handler
            // function pointer can be given.
            return ABI.Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>.CreateMarshaler2(del);
        }
        /// <summary>
        /// The state records the native object pointer and the event index, so each event on each
        /// native object has its own state.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override System.Delegate GetEventInvoke()
            {
                // Returns one delegate that reads del each time it is called rather than capturing
                // it, so handlers added or removed later are seen; when del is null (no handlers)
                // the call returns without doing anything.
                return new global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>((sender, args) =>
                {
                    var invoke = (global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, args);
                });
            }

            /// <summary>
            /// Does the same forwarding as the lambda above, written as a named method that takes
            /// the sender and the args.
            /// </summary>
            private void _TypedEventHandler_global__WinUISplash_DesktopActivator__global__WinUISplash_UriOpenedEventArgs__Invoke(global::WinUISplash.DesktopActivator sender, global::WinUISplash.UriOpenedEventArgs args)
            {
                var invoke = (global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs>)del;
                if (invoke is null)
                {
                    return;
                }
                invoke(sender, args);
            }
        }
    }
}
