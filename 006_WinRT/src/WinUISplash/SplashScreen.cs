/*
 * Projects a native WinRT SplashScreen class into .NET. The public constructor creates the native
 * object through a factory singleton that is built on first use. FromAbi and the internal
 * constructor wrap an object that already exists, and members forward the wrapped reference to
 * static ABI helpers. IDisposable is served by a separate single-interface object, created on
 * first Dispose and cached with a compare-exchange. Equality and hashing compare native pointers,
 * and the query and type-data caches are likewise created once, on first use.
 */
namespace WinUISplash
{
    [global::WinRT.WindowsRuntimeTypeAttribute("WinUISplash")]
    [global::System.Runtime.InteropServices.Guid("07ED13D9-1669-5B38-B321-2547B2C89A7E")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.WinUISplash.ISplashScreen))]
    internal interface ISplashScreen
    {
        void Start();

        void Close();

        bool IsDisposed { get; }
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("WinUISplash")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.WinUISplash.SplashScreen))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::WinUISplash.ISplashScreen))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.UI.Xaml.Data.Bindable]
    public sealed partial class SplashScreen : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer used for equality, hashing and registration. It is read from _inner, so it is
        /// valid only after _inner is assigned.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Builds the IDisposable view over _inner, or over NativeObject when _inner is null,
            // and stores it only if nothing is stored yet. A thread that loses a race drops its
            // object and returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// All ABI calls in this class pass this reference, which is _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__WinUISplash_ISplashScreen => _inner;

        private global::WinUISplash.ISplashScreen _default => null;

        /// <summary>
        /// Creates a new <see cref="global::WinUISplash.SplashScreen"/>.
        /// </summary>
        public SplashScreen(string path)
        {
            // Asks the shared factory to create the native object from path. Using Instance for
            // the first time runs the factory's static constructor.
            nint instancePtr = _ISplashScreenFactory.Instance.CreateInstance(path);
            try
            {
                // Wraps the raw pointer; afterwards the native object is reached only through
                // _inner.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // Executes on every exit from the try block, so the factory's raw pointer goes to
                // DisposeAbi even when wrapping throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // Needs _inner to be set already, because ThisPtr reads it. This call links this
            // managed object to its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the existing or creates a new <see cref="global::WinUISplash.SplashScreen"/> for the provided pointer.
        /// </summary>
        /// <param name="thisPtr">Pointer to a native Windows Runtime object.</param>
        /// <returns>A <see cref="global::WinUISplash.SplashScreen"/> object backed by the native Windows Runtime object.</returns>
        public static global::WinUISplash.SplashScreen FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer means there is no object, so null is returned without calling the
            // marshaler.
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::WinUISplash.SplashScreen>.FromAbi(thisPtr);
        }

        internal SplashScreen(global::WinRT.IObjectReference objRef)
        {
            // Narrows the given reference to the ISplashScreen interface id. Unlike the public
            // constructor, no registration or helper initialization follows.
            _inner = objRef.As(new global::System.Guid(global::InterfaceIIDData.ISplashScreen()));
        }

        /// <summary>
        /// Checks two objects for reference equality. This compares the native instance pointer, not the given type.
        /// </summary>
        public static bool operator ==(SplashScreen x, SplashScreen y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);

        /// <summary>
        /// Checks two objects for reference inequality. This compares the native instance pointer, not the given type.
        /// </summary>
        public static bool operator !=(SplashScreen x, SplashScreen y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(SplashScreen other) => this == other;
        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is SplashScreen other && this == other;
        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// NativeObject and the ABI calls both use _inner, so there is one shared reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs the dictionary only while the field is null, so racing callers all receive
            // the one that won.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Checks the field before allocating, so the creation cost is paid only on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy, once-only creation, applied to the per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Allows the app to notify the system that it is ready to start drawing (if it hasn't already done so).</summary>
        public void Start()
        {
            // Forwards to the native Start through the ABI helper on every call.
            global::ABI.WinUISplash.ISplashScreenMethods.Start(_objRef_global__WinUISplash_ISplashScreen);
        }

        /// <summary>
        /// Returns the cached IDisposable view, creating it on the first call. The InterfaceTag
        /// argument selects this overload by its type alone.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _)
        {
            return _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        }

        void global::System.IDisposable.Dispose()
        {
            // Dispose goes to the single-interface object over the native reference, not to an ABI
            // SplashScreen method. For example, the first Dispose creates that object and a second
            // Dispose reuses it.
            AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        }

        /// <summary>True if this instance has been disposed, false otherwise.</summary>
        public bool IsDisposed
        {
            // Read from native code on every access.
            get => global::ABI.WinUISplash.ISplashScreenMethods.get_IsDisposed(_objRef_global__WinUISplash_ISplashScreen);
        }

        /// <summary>
        /// Returns true if the interface is overridable, false otherwise.
        /// </summary>
        /// <param name="iid">Interface Id that is being checked.</param>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <inheritdoc/>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Assigned up front so that ppv is zero on each NotHandled return.
            ppv = default;

            // IsOverridableInterface is false for every iid, so only an IInspectable request
            // reaches this branch. It is declined and left to the runtime's default handling.
            if (IsOverridableInterface(iid) ||
                 global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other iids are queried on the native object. An HRESULT of zero or more means
            // success and ppv holds the returned pointer, while a failure such as a missing
            // interface falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// The class implementation of factory 'WinUISplash.ISplashScreenFactory'.
        /// </summary>
        internal sealed partial class _ISplashScreenFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;

            public _ISplashScreenFactory()
            {
                // Gets the activation factory for SplashScreen and queries it for the IID derived
                // from the ISplashScreenFactory helper type.
                _obj = global::WinRT.ActivationFactory<global::WinUISplash.SplashScreen>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::WinUISplash.ISplashScreenFactory))));
            }
            /// <summary>
            /// Shared factory instance, assigned once in the static constructor.
            /// </summary>
            internal static global::WinUISplash.SplashScreen._ISplashScreenFactory Instance => _instance;
            /// <inheritdoc/>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <inheritdoc/>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same once-only compare-exchange creation as in the outer class.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            /// <inheritdoc/>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            /// <inheritdoc/>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Runs before Instance is first read, so the factory is fetched on the first
            /// SplashScreen construction rather than when the assembly loads.
            /// </summary>
            static _ISplashScreenFactory()
            {
                _instance = new();
            }
        }
    }
}
