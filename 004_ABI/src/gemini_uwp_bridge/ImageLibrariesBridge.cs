/*
 * Exposes a native Windows Runtime image-library object to C# through the CsWinRT runtime, with
 * every public member forwarding to a native interface reference and keeping no library data in
 * managed fields. Static queries go through one interface reference taken from the class's
 * activation factory and shared by all callers. These cover collection counts, lookups by index or
 * GUID string, image file paths and image sizes. Instance methods and the four events go through
 * _inner, the reference set when an instance is activated or wrapped. Interface references and
 * caches are built on first use with a compare-exchange, so concurrent first callers all end up
 * sharing one object. Identity, equality and hashing rest on the native pointer.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used field - they're used by the generated interop code
#pragma warning disable 1998 // async without await
namespace gemini_uwp_bridge
{
    [global::WinRT.ProjectedRuntimeClass(typeof(__IImageLibrariesBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ImageLibrariesBridge))]
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ImageLibrariesBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Shared by every static call in the process; stays null until the first static member
        /// runs and is never reset here, so all later static calls reuse the same factory
        /// reference.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics;
        /// <summary>
        /// Filled on first read of the matching property by querying the native object; volatile so
        /// a thread that sees it non-null also sees a fully built reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeProtectedNonVirtuals;
        /// <summary>
        /// Reference to the native public interface; ThisPtr, NativeObject, every instance method
        /// and every event accessor read it, so both constructors set it before anything else uses
        /// the object.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer that stands for this object's identity: ==, GetHashCode and the
        /// constructor's registration all use this value.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeProtectedNonVirtuals();
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeProtectedNonVirtuals()
        {
            // Compare-exchange against null stores the new reference only if no other thread
            // stored one first; a losing thread's reference is dropped and the field, now holding
            // the winner, is returned, so every caller shares one reference.
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageLibrariesBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeProtectedNonVirtuals;
        }
        private __IImageLibrariesBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance through the class's activation factory and passes the
        /// result to the internal constructor, which queries it for the public interface; the
        /// wrapper is registered only afterwards because ThisPtr needs _inner.
        /// </summary>
        public ImageLibrariesBridge() : this(global::WinRT.ActivationFactory<ImageLibrariesBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Associates this managed wrapper with its native pointer in the CsWinRT wrapper
            // tables, so the pointer and this object are linked for later marshaling.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the class's activation factory cast to interface I, for factory interfaces that
        /// have no named static method here.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<ImageLibrariesBridge>.AsInterface<I>();

        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics()
        {
            // Same first-writer-wins pattern as the instance reference above, applied to the
            // factory's statics interface, so concurrent first static calls leave exactly one
            // surviving reference in the shared field.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics, global::WinRT.ActivationFactory<ImageLibrariesBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageLibrariesBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics => ___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics();

        /// <summary>
        /// Each static member from here on reads the shared statics reference, creating it on first
        /// use, and hands its arguments to the matching native method without checking them here.
        /// </summary>
        public static int NumImageCollections() => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.NumImageCollections(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics);
        public static global::gemini_uwp_bridge.ImageCollectionItemData[] GetAllImageCollections() => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.GetAllImageCollections(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics);
        public static global::gemini_uwp_bridge.ImageCollectionItemData ImageCollectionAt(int collectionIndex) => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.ImageCollectionAt(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics, collectionIndex);
        public static int IndexOfCollection(string collectionGuid) => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.IndexOfCollection(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics, collectionGuid);
        public static global::gemini_uwp_bridge.ImageItemData[] GetAllImages(int collectionIndex) => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.GetAllImages(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics, collectionIndex);
        public static global::gemini_uwp_bridge.ImageItemData ImageAtIndex(int imageIndex, int collectionIndex) => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.ImageAtIndex(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics, imageIndex, collectionIndex);
        /// <summary>
        /// Returns the native async operation without waiting on it; the caller awaits it or
        /// attaches a completion handler to get the path.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<string> ImageFilePathAtIndexAsync(int imageIndex, int collectionIndex) => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.ImageFilePathAtIndexAsync(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics, imageIndex, collectionIndex);
        public static int IndexOfImage(string imageIndex, int collectionIndex) => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.IndexOfImage(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics, imageIndex, collectionIndex);
        public static void CancelLoadingLibraryImageThumbnails() => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.CancelLoadingLibraryImageThumbnails(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics);
        public static global::Windows.Foundation.Size GetSizeOfImageFromImagePath(string imagePath) => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeStaticsMethods.GetSizeOfImageFromImagePath(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgeStatics, imagePath);


        /// <summary>
        /// A zero pointer maps to null without touching the runtime; any other pointer is handed to
        /// CsWinRT's inspectable marshaler to obtain a wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.ImageLibrariesBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImageLibrariesBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Queries objRef for the public interface and keeps only that result; the public
        /// constructor calls this with the freshly activated reference.
        /// </summary>
        internal ImageLibrariesBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageLibrariesBridgePublicNonVirtuals);
        /// <summary>
        /// Equality is native identity, with null counted as pointer zero. Two wrappers are equal
        /// only when their ThisPtr values match, so null == null is true, while null compared with
        /// a wrapper whose pointer is non-zero is false.
        /// </summary>
        public static bool operator ==(ImageLibrariesBridge x, ImageLibrariesBridge y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ImageLibrariesBridge x, ImageLibrariesBridge y) => !(x == y);
        public bool Equals(ImageLibrariesBridge other) => this == other;
        public override bool Equals(object obj) => obj is ImageLibrariesBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal always share a
        /// hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Per-type cache of interface references, created on first access with the same
            // compare-exchange pattern so concurrent callers share one dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Per-type side data kept for the CsWinRT runtime, created lazily in the same
            // first-writer-wins way.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
       

        /// <summary>
        /// Forwards straight to the native object through _inner; any listener state these two
        /// calls change lives on the native side, not in this wrapper.
        /// </summary>
        public void AttachImageContextEventListeners() => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.AttachImageContextEventListeners(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals);
        public void DetachImageContextEventListeners() => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.DetachImageContextEventListeners(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals);
        /// <summary>
        /// Each accessor asks the interop helper for this event's pair of actions, passing this
        /// wrapper, then calls Item1 to register the handler or Item2 to unregister it; the pair is
        /// fetched again on every add and remove.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition> RemovedImageEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.Get_RemovedImageEvent(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.Get_RemovedImageEvent(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition> AddedImageEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.Get_AddedImageEvent(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.Get_AddedImageEvent(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition> RemovedImageCollectionEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.Get_RemovedImageCollectionEvent(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.Get_RemovedImageCollectionEvent(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        public event global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition> AddedImageCollectionEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.Get_AddedImageCollectionEvent(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals, this).Item1.Invoke(value);
            remove => global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtualsMethods.Get_AddedImageCollectionEvent(_objRef_global__gemini_uwp_bridge___IImageLibrariesBridgePublicNonVirtuals, this).Item2.Invoke(value);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Runs when native code queries this wrapper for an interface. IInspectable, and any IID
        /// IsOverridableInterface accepts (none, since it always returns false), is left to the
        /// .NET runtime's default handling, and every other IID is forwarded to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object did not supply the interface,
            // so the runtime is told NotHandled; otherwise ppv holds the native pointer and
            // Handled is returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 1998
