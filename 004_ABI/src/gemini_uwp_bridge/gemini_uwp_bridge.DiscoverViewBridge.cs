/*
 * Wraps a native Windows Runtime object that offers asset lookup by index, returned as
 * DiscoverAssetData, along with a count, a page size, an asynchronous next-page fetch and an
 * asynchronous image download per asset index. Construction goes through a nested factory whose
 * single instance calls the native factory method with the collection id; the pointer it returns
 * becomes the object reference held in _inner. Every public method forwards to static ABI helpers
 * with that reference, so all state lives in the native object. Dispose is routed through an
 * IDisposable view of the same native object, built on first use. Equality, hashing and interface
 * queries resolve through the native pointer, as in the asset data wrapper.
 */
using WinRT;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
#pragma warning disable CA2252
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.DiscoverViewBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class DiscoverViewBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native object reference narrowed to the default interface; a constructor sets it once,
        /// and every forwarded call uses it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// IDisposable view of the native object, built on the first Dispose and reused after that;
        /// it is volatile so a value published by one thread is visible to the others.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type; an InterfaceTag&lt;I&gt; value only selects which AsInternal overload
        /// runs, by interface type, and carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        private nint ThisPtr
        {
            get
            {
                if (!(_inner is null))
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Publishes the view only if none exists yet, so concurrent first calls share one
            // instance; the view wraps _inner and falls back to NativeObject when _inner is null.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDiscoverViewBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtuals _default => null;
#pragma warning restore CA2252

        /// <summary>
        /// Asks the native factory to create an instance for the given collection id, then wraps
        /// the returned pointer.
        /// </summary>
        public DiscoverViewBridge(uint gallaryProjectCollectionId)
        {
            // The factory hands back a raw pointer; a failing HRESULT throws inside CreateInstance
            // before anything is wrapped.
            global::System.IntPtr ptr = global::gemini_uwp_bridge.DiscoverViewBridge.___IDiscoverViewBridgeFactory.Instance.CreateInstance(gallaryProjectCollectionId);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the reference that came with the raw pointer, even if wrapping throws;
                // _inner holds its own reference, so the native object stays alive through it.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Runs only after _inner is set, because ThisPtr reads it; it registers this wrapper
            // with the runtime for that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Returns the <see cref="global::gemini_uwp_bridge.DiscoverViewBridge" /> object for the native <see cref="global::WinRT.Interop.IInspectable*" /> object.</summary>
        /// <param name="thisPtr">Pointer to the native <see cref="global::WinRT.Interop.IInspectable*" /> object.</param>
        /// <returns>For the given <paramref name="thisPtr" /> pointer, an object of projected type <see cref="global::gemini_uwp_bridge.DiscoverViewBridge" /> for the spec-defined default interface.</returns>
        public static global::gemini_uwp_bridge.DiscoverViewBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DiscoverViewBridge>.FromAbi(thisPtr);
        }
        internal DiscoverViewBridge(global::WinRT.IObjectReference objRef)
        {
            // Keeps only the reference narrowed to the default interface's IID, which all
            // forwarded methods use.
            this._inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDiscoverViewBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Wrappers are equal when they share a native pointer; null counts as pointer zero, so two
        /// nulls are equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.DiscoverViewBridge x, global::gemini_uwp_bridge.DiscoverViewBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.DiscoverViewBridge x, global::gemini_uwp_bridge.DiscoverViewBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.DiscoverViewBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.DiscoverViewBridge otherTyped && this == otherTyped;
        /// <summary>
        /// Hashes the native pointer to stay consistent with the pointer-based equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs the dictionary only if the field is still null; a thread that loses the
            // race drops its own and returns the one that won.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
#pragma warning restore CA1416

        /// <summary>
        /// Returns the cached IDisposable view, creating it on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(global::gemini_uwp_bridge.DiscoverViewBridge.InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose()
        {
            // Disposal goes through the native object's IDisposable projection and clears nothing
            // here; _inner stays assigned, so what later calls do depends on the native object.
            AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }

        public global::gemini_uwp_bridge.DiscoverAssetData AssetAtIndex(uint index)
        {
            // Passes the index through unchanged; nothing here checks it against AssetCount, so
            // the native side decides what an out-of-range index does.
            return global::ABI.gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtualsMethods.AssetAtIndex(_objRef_global__gemini_uwp_bridge___IDiscoverViewBridgePublicNonVirtuals, index);
        }

        public uint AssetCount()
        {
            return global::ABI.gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtualsMethods.AssetCount(_objRef_global__gemini_uwp_bridge___IDiscoverViewBridgePublicNonVirtuals);
        }

        public uint PageSize()
        {
            return global::ABI.gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtualsMethods.PageSize(_objRef_global__gemini_uwp_bridge___IDiscoverViewBridgePublicNonVirtuals);
        }

        public global::Windows.Foundation.IAsyncOperation<bool> FetchNextPageContents()
        {
            // Returns an operation that completes later; its bool result comes from the native
            // side and is not interpreted here.
            return global::ABI.gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtualsMethods.FetchNextPageContents(_objRef_global__gemini_uwp_bridge___IDiscoverViewBridgePublicNonVirtuals);
        }

        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> DownloadImageForAsset(uint assetIndex)
        {
            // The returned operation yields a WriteableBitmap once complete; the asset index is
            // passed through as it is.
            return global::ABI.gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtualsMethods.DownloadImageForAsset(_objRef_global__gemini_uwp_bridge___IDiscoverViewBridgePublicNonVirtuals, assetIndex);
        }

        private bool IsOverridableInterface(System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime, and every other IID is forwarded to the native
            // object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs is a success, with ppv set; a failure falls
            // through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IDiscoverViewBridgeFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Creates one native instance for the id and returns its raw pointer; the caller owns
            /// that pointer's reference and must release it, as the outer constructor does.
            /// </summary>
            public unsafe nint CreateInstance(uint gallaryProjectCollectionId)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // Vtable slots 0 to 5 belong to IUnknown and IInspectable, so slot 6 is the
                    // factory interface's first own method; it takes the id and an out pointer,
                    // and a failing HRESULT becomes an exception before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, int>**)__this)[6](__this, gallaryProjectCollectionId, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Reference to the activation factory, narrowed to the factory interface; each
            /// CreateInstance call reads its pointer.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared factory, created by the static constructor.
            /// </summary>
            private static ___IDiscoverViewBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;

            public ___IDiscoverViewBridgeFactory()
            {
                // Gets the activation factory for DiscoverViewBridge and queries it for the IID
                // computed from the helper type of the factory interface.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.DiscoverViewBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgeFactory))));
            }

            static ___IDiscoverViewBridgeFactory()
            {
                // The static constructor runs before Instance can first be read, so every caller
                // sees this one factory.
                _instance = new DiscoverViewBridge.___IDiscoverViewBridgeFactory();
            }

            internal static DiscoverViewBridge.___IDiscoverViewBridgeFactory Instance => _instance;
            WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Installs the dictionary only if the field is still null, so racing threads share
                // the one that won.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
#pragma warning restore CA1416
        }
#pragma warning restore CA2252
    }
}
