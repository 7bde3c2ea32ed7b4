/*
 * Projects a native WinRT DesktopActivator class into .NET. The public constructor gets a native
 * instance from a factory singleton that is built on first use, wraps it in _inner and registers
 * the wrapper against its native pointer. FromAbi and the internal constructor instead wrap an
 * object that already exists. Every member then passes _inner to a static ABI helper, and equality
 * and hashing compare native pointers rather than managed references. The per-object query and
 * type-data caches are created on first use with a compare-exchange, so concurrent callers share
 * one dictionary.
 */
namespace WinUISplash
{
    [global::WinRT.WindowsRuntimeTypeAttribute("WinUISplash")]
    [global::System.Runtime.InteropServices.Guid("10615B54-C2B2-52D2-8AB7-BEEFC51303B4")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.WinUISplash.IDesktopActivator))]
    internal interface IDesktopActivator
    {
        global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.Core.AppRestartFailureReason> RequestRestartAsync(string launchArguments);

        bool IsMainInstance { get; }
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("WinUISplash")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.WinUISplash.DesktopActivator))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::WinUISplash.IDesktopActivator))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.UI.Xaml.Data.Bindable]
    public sealed partial class DesktopActivator : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for equality, hashing and registration. It is read from _inner, so
        /// it is only meaningful once _inner has been assigned.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Every ABI call in this class passes this reference, which is simply _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__WinUISplash_IDesktopActivator => _inner;

        private global::WinUISplash.IDesktopActivator _default => null;

        /// <summary>
        /// Creates a new <see cref="global::WinUISplash.DesktopActivator"/>.
        /// </summary>
        public DesktopActivator(string splashScreenPath, global::System.Collections.Generic.IReadOnlyList<string> args)
        {
            // The factory returns a raw native pointer. Reaching Instance for the first time also
            // runs the factory's static constructor, which fetches the activation factory.
            nint instancePtr = _IDesktopActivatorFactory.Instance.CreateInstance(splashScreenPath, args);
            try
            {
                // Wraps the raw pointer as an object reference; from this point the class reaches
                // the native object only through _inner.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // Runs on every exit from the try block, so the pointer from CreateInstance is
                // passed to DisposeAbi even if wrapping throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // Must come after _inner is assigned, because ThisPtr reads it. This call associates
            // this managed object with its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the existing or creates a new <see cref="global::WinUISplash.DesktopActivator"/> for the provided pointer.
        /// </summary>
        /// <param name="thisPtr">Pointer to a native Windows Runtime object.</param>
        /// <returns>A <see cref="global::WinUISplash.DesktopActivator"/> object backed by the native Windows Runtime object.</returns>
        public static global::WinUISplash.DesktopActivator FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null without calling the marshaler.
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::WinUISplash.DesktopActivator>.FromAbi(thisPtr);
        }

        internal DesktopActivator(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IDesktopActivator interface id and keeps the
            // result. Unlike the public constructor, this constructor does no registration or
            // helper initialization.
            _inner = objRef.As(new global::System.Guid(global::InterfaceIIDData.IDesktopActivator()));
        }

        /// <summary>
        /// Checks two objects for reference equality. This compares the native instance pointer, not the given type.
        /// </summary>
        public static bool operator ==(DesktopActivator x, DesktopActivator y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);

        /// <summary>
        /// Checks two objects for reference inequality. This compares the native instance pointer, not the given type.
        /// </summary>
        public static bool operator !=(DesktopActivator x, DesktopActivator y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(DesktopActivator other) => this == other;
        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is DesktopActivator other && this == other;
        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// NativeObject and _objRef both return _inner, so interface queries and method calls share
        /// one reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only while the field is still null. If
            // two threads race, the losing thread's dictionary is dropped and both threads return
            // the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The field is checked first, so the allocation and compare-exchange happen only on first
        /// access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same once-only creation as the query cache, applied to the per-type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Requests a restart of the app with the (optional) specified command-line arguments.</summary>
        /// <param name="launchArguments">Any arguments for relaunch.</param>
        /// <returns>The reason for a failed restart request, or `AppRestartFailureReason.RestartPending`, if a restart is in progress.</returns>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.ApplicationModel.Core.AppRestartFailureReason> RequestRestartAsync(string launchArguments)
        {
            // Forwards the restart request and launchArguments to the ABI helper together with
            // this object's interface reference.
            return global::ABI.WinUISplash.IDesktopActivatorMethods.RequestRestartAsync(_objRef_global__WinUISplash_IDesktopActivator, launchArguments);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::WinUISplash.DesktopActivator, global::WinUISplash.UriOpenedEventArgs> UriOpened
        {
            // Each add or remove calls Get_UriOpened with the interface reference and this object.
            // Item1 of the returned pair subscribes the handler, and Item2 unsubscribes it.
            add => global::ABI.WinUISplash.IDesktopActivatorMethods.Get_UriOpened(
                this._objRef_global__WinUISplash_IDesktopActivator, this).Item1.Invoke(value);
            remove => global::ABI.WinUISplash.IDesktopActivatorMethods.Get_UriOpened(
                this._objRef_global__WinUISplash_IDesktopActivator, this).Item2.Invoke(value);
        }

        /// <summary>
        /// True if this is the first instance of the app to be run, false otherwise.
        /// </summary>
        public bool IsMainInstance
        {
            // Read from native code on every access; nothing is cached in this wrapper.
            get => global::ABI.WinUISplash.IDesktopActivatorMethods.get_IsMainInstance(_objRef_global__WinUISplash_IDesktopActivator);
        }


        public global::WinUISplash.SplashScreen SplashScreen
        {
            // Also forwarded to the native getter on each read; the ABI helper produces the
            // SplashScreen it returns.
            get => global::ABI.WinUISplash.IDesktopActivatorMethods.get_SplashScreen(_objRef_global__WinUISplash_IDesktopActivator);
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
            // ppv must be assigned on every path, and it stays zero whenever the result is
            // NotHandled.
            ppv = default;

            // IsOverridableInterface returns false for every iid, so this branch matches only an
            // IInspectable request. That request is declined and left to the runtime's default
            // handling.
            if (IsOverridableInterface(iid) ||
                 global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other iid is queried on the native object. A non-negative HRESULT counts as
            // success, and ppv then holds the native interface pointer. For example, asking for an
            // interface the object lacks gives a negative HRESULT and falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// The class implementation of factory 'WinUISplash.IDesktopActivatorFactory'.
        /// </summary>
        internal sealed partial class _IDesktopActivatorFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;

            public _IDesktopActivatorFactory()
            {
                // Gets the activation factory for DesktopActivator and queries it for the IID
                // computed from the helper type of IDesktopActivatorFactory.
                _obj = global::WinRT.ActivationFactory<global::WinUISplash.DesktopActivator>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::WinUISplash.IDesktopActivatorFactory))));
            }
            /// <summary>
            /// The single factory instance, created once by the static constructor below.
            /// </summary>
            internal static global::WinUISplash.DesktopActivator._IDesktopActivatorFactory Instance => _instance;
            /// <inheritdoc/>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <inheritdoc/>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same compare-exchange creation as in the outer class, so racing first accesses
                // end up sharing one dictionary.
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
            /// An explicit static constructor runs just before Instance is first used. The
            /// activation factory is therefore fetched on the first DesktopActivator construction,
            /// not when the assembly loads.
            /// </summary>
            static _IDesktopActivatorFactory()
            {
                _instance = new();
            }
        }
    }
}
