#pragma warning disable 0105
using ABI.gemini_uwp_bridge;
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning restore 0105

namespace gemini_uwp_bridge
{
    /// <summary>
    /// The attributes link this wrapper to its ABI helper type and to its default interface. They
    /// also name _inner as the field that holds the native object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.HomeViewBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class HomeViewBridge :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the IHomeViewBridge interface reference that all public members use through the
        /// property below. The internal constructor sets it, and the public constructor chains into
        /// that constructor, so it is set before any member runs.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Holds the protected-interface reference. It stays null until the property below first
        /// reads it, and then it keeps the first reference that was stored.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IHomeViewBridgeProtectedNonVirtuals;
        /// <summary>
        /// Keyed by managed type handle. It stays null until the runtime first reads
        /// QueryInterfaceCache, and the Make method then installs a single shared instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Uses the same lazy, install-once pattern as the cache above, and the runtime uses it to
        /// store extra data per type.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// This is the raw native pointer that equality, hashing and wrapper registration all
        /// depend on. Two wrappers over the same native object yield the same value.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Queries the native object for the IID computed from IHomeViewBridgeProtected. If two
        /// threads race, both run the query, but CompareExchange stores a result only while the
        /// field is still null.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IHomeViewBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IHomeViewBridgeProtectedNonVirtuals, (global::WinRT.IObjectReference)(((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.IHomeViewBridgeProtected)))), null);
            // Returns the field rather than the local query result, so every caller gets the
            // single reference that was actually stored.
            return ___objRef_global__gemini_uwp_bridge___IHomeViewBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// After the first access the stored reference is returned directly, and no further native
        /// query is made.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IHomeViewBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IHomeViewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IHomeViewBridgeProtectedNonVirtuals();

        private global::gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// First activates a new native instance through the class's activation factory. The
        /// chained internal constructor then narrows it to IHomeViewBridge in _inner. The body
        /// registers this wrapper for ThisPtr and only then initializes ComWrappers state, and both
        /// steps need _inner to be set already.
        /// </summary>
        public HomeViewBridge()
            : this(global::WinRT.ActivationFactory<HomeViewBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null. Any other pointer is resolved by MarshalInspectable, which
        /// returns a HomeViewBridge wrapper for that native object.
        /// </summary>
        public static global::gemini_uwp_bridge.HomeViewBridge FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.HomeViewBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference instead of activating one. It queries objRef for the
        /// IHomeViewBridge IID and stores the result as the default interface.
        /// </summary>
        internal HomeViewBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.IHomeViewBridge)));
        }
        /// <summary>
        /// Compares native pointers, not managed references, and treats null as a zero pointer. For
        /// example, two separate wrappers over pointer P are equal, two nulls are equal, and null
        /// never equals a live wrapper.
        /// </summary>
        public static bool operator ==(HomeViewBridge x, HomeViewBridge y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(HomeViewBridge x, HomeViewBridge y) => !(x == y);
        public bool Equals(HomeViewBridge other) => this == other;
        public override bool Equals(object obj) => obj is HomeViewBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// CompareExchange returns null when this call installed the new dictionary, and the ??
        /// then reads that dictionary back from the field. If another thread won, its dictionary is
        /// returned instead and the new one is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Uses the same install-once pattern for the additional type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Gets the network state on the UWP client.
        /// </summary>
        public unsafe global::gemini_uwp_bridge.NetworkState GetNetworkState()
        {
            // Like each method below, this passes the default-interface reference to the static
            // ABI helper, which makes the native call and converts the result. The wrapper itself
            // keeps no state between calls.
            return global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.GetNetworkState(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Gets the ready state of the assets from the client view.
        /// </summary>
        public unsafe bool AssetsReady()
        {
            return global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.AssetsReady(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Gets the ready state of the assets and brushes from the client view.
        /// </summary>
        public unsafe bool AssetsAndBrushesReady()
        {
            return global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.AssetsAndBrushesReady(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Gets all the asset info from the client view.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo()
        {
            // The list comes back from the ABI helper as an IList of asset records, and this
            // method does nothing further to it.
            return global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.GetAssetInfo(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Gets the asset info at the specified index from the client view.
        /// </summary>
        public unsafe global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(int index)
        {
            // The index goes to the native side unchecked. Any range rules or out-of-range
            // behaviour come from the native implementation.
            return global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.GetAssetAtIndex(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, index);
        }
        /// <summary>
        /// Gets the WriteableBitmap rendition of the asset from the client view.
        /// </summary>
        public unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(int index)
        {
            // Returns an asynchronous operation rather than a bitmap. Callers must await or
            // observe it to get the WriteableBitmap.
            return global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.RenditionForAssetAtIndex(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, index);
        }
        /// <summary>
        /// Sets the current folder to the Recents folder.
        /// </summary>
        public unsafe void SetRecentsFolderAsCurrentFolder()
        {
            global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.SetRecentsFolderAsCurrentFolder(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Renames an asset at the specified index.
        /// </summary>
        public unsafe void RenameAssetAtIndex(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index, string newName)
        {
            // The progress object, index and new name are forwarded unchanged, with no
            // managed-side validation of the name or index.
            global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.RenameAssetAtIndex(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, asyncProgressBridge, index, newName);
        }
        /// <summary>
        /// Duplicate an asset at the specified index.
        /// </summary>
        public unsafe void DuplicateAssetAtIndex(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            // As with rename, the progress object is passed through to the native method along
            // with the index.
            global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.DuplicateAssetAtIndex(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, asyncProgressBridge, index);
        }
        /// <summary>
        /// Delete an asset at the specified index.
        /// </summary>
        public unsafe void DeleteAssetAtIndex(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            // Forwards the delete request for the given index together with its progress object.
            global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.DeleteAssetAtIndex(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, asyncProgressBridge, index);
        }
        /// <summary>
        /// Pin an asset at the specified index.
        /// </summary>
        public unsafe void PinAssetAtIndex(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            // Forwards the pin request together with the progress object.
            global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.PinAssetAtIndex(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, asyncProgressBridge, index);
        }
        /// <summary>
        /// Unpin an asset at the specified index.
        /// </summary>
        public unsafe void UnpinAssetAtIndex(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            // Forwards the unpin request together with the progress object.
            global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.UnpinAssetAtIndex(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, asyncProgressBridge, index);
        }
        /// <summary>
        /// Check the asset at the specified index to bring the offline popup menu up.
        /// </summary>
        public unsafe bool ShouldShowOfflineMenuPopup(int index)
        {
            // The native side computes the answer for the asset at this index, and the result is
            // returned as a bool.
            return global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.ShouldShowOfflineMenuPopup(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, index);
        }
        /// <summary>
        /// Get the sync status for the asset at the specified index from the client view.
        /// </summary>
        public unsafe global::gemini_uwp_bridge.DocumentSyncStatus SyncStatusForAssetAtIndex(int index)
        {
            // Returns the sync status enum value that the ABI helper produced from the native
            // call.
            return global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.SyncStatusForAssetAtIndex(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, index);
        }
        /// <summary>
        /// Set the isViewLoaded flag to stop any queued tasks from processing in the UWP client.
        /// </summary>
        public unsafe void SetIsViewLoaded(bool isViewLoaded)
        {
            // Sends the flag to the native side, which the method's summary ties to stopping
            // queued tasks.
            global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.SetIsViewLoaded(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, isViewLoaded);
        }
        /// <summary>
        /// Hands the asset id string to the native side, where the ABI helper marshals it.
        /// </summary>
        public unsafe void SetNewAsset(string assetId) => global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.SetNewAsset(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, assetId);
        /// <summary>
        /// Reads the id string from the native side on each call and keeps no copy here.
        /// </summary>
        public unsafe string GetNewSpaceId() => global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.GetNewSpaceId(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals);
        /// <summary>
        /// Each accessor asks the ABI helper for this instance's event source pair. Item1 adds the
        /// handler and Item2 removes it, so the same delegate must be passed to remove a
        /// subscription. Passing this links the source to this wrapper.
        /// </summary>
        public event global::gemini_uwp_bridge.HomeViewReloadViewEventHandler ReloadViewEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_ReloadViewEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_ReloadViewEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <summary>
        /// Uses the same add-through-Item1 and remove-through-Item2 pattern as ReloadViewEvent.
        /// </summary>
        public event global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler MovedAssetEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_MovedAssetEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_MovedAssetEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <summary>
        /// Uses the same subscription pattern, applied to the per-index reload event.
        /// </summary>
        public event global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler ReloadAssetAtIndexEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_ReloadAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_ReloadAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <summary>
        /// Uses the same subscription pattern for the per-index delete notification.
        /// </summary>
        public event global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler DeleteAssetAtIndexEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_DeleteAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_DeleteAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <summary>
        /// Uses the same subscription pattern for the per-index insert notification.
        /// </summary>
        public event global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler InsertAssetAtIndexEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_InsertAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_InsertAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <summary>
        /// Uses the same subscription pattern for asset context changes.
        /// </summary>
        public event global::gemini_uwp_bridge.HomeAssetContextChangeHandler AssetContextChangeEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_AssetContextChangeEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtualsMethods.Get_AssetContextChangeEvent(_objRef_global__gemini_uwp_bridge___IHomeViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// This method always returns false, so GetInterface never skips straight to NotHandled for
        /// a particular IID.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // We don't fast path any interfaces since they might be overridden interfaces
            // and the override needs to be called.
            return false;
        }
        /// <summary>
        /// Answers interface queries made on this managed object. IInspectable is left to the
        /// runtime's own handling. Any other IID is forwarded to the native object, and a
        /// non-negative HRESULT from TryAs means ppv now holds that interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zeroes ppv so it has a defined value on every NotHandled path.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Returning NotHandled lets the runtime continue with its default lookup for this IID.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ImageCollectionItemData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ImageCollectionItemData :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the IImageCollectionItemData reference. Both constructors set it, and every
        /// property reads through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Is created on first read through the same install-once Make method used by
        /// HomeViewBridge.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// This raw pointer drives equality, hashing and the registration done in the public
        /// constructor.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImageCollectionItemDataPublicNonVirtuals => _inner;

        private global::gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtuals _default => null;
        /// <summary>
        /// The shared factory creates the native object and returns a raw pointer. That pointer is
        /// wrapped in an object reference stored in _inner, and the finally releases the raw
        /// pointer whether or not wrapping succeeded. Registration and Init run only after _inner
        /// is set, because ThisPtr reads it.
        /// </summary>
        public ImageCollectionItemData(int numberOfImages, string guid, string name, bool isShared)
        {
            var ____objRef = ___IImageCollectionItemDataFactory.Instance.CreateInstance(numberOfImages,guid,name,isShared);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____objRef);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____objRef);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer returns null, and any other pointer is resolved through
        /// MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.ImageCollectionItemData FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImageCollectionItemData>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the IImageCollectionItemData IID.
        /// </summary>
        internal ImageCollectionItemData(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.IImageCollectionItemData)));
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero, so equality follows native identity
        /// rather than the values of the fields.
        /// </summary>
        public static bool operator ==(ImageCollectionItemData x, ImageCollectionItemData y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(ImageCollectionItemData x, ImageCollectionItemData y) => !(x == y);
        public bool Equals(ImageCollectionItemData other) => this == other;
        public override bool Equals(object obj) => obj is ImageCollectionItemData that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each property read makes a fresh native call with no managed caching. For example,
        /// reading Guid twice crosses to native code twice.
        /// </summary>
        public string Guid => global::ABI.gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtualsMethods.get_Guid(_objRef_global__gemini_uwp_bridge___IImageCollectionItemDataPublicNonVirtuals);

        public bool IsShared => global::ABI.gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtualsMethods.get_IsShared(_objRef_global__gemini_uwp_bridge___IImageCollectionItemDataPublicNonVirtuals);

        public string Name => global::ABI.gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___IImageCollectionItemDataPublicNonVirtuals);

        /// <summary>
        /// Returns the count as the native object reports it, with no range check on this side.
        /// </summary>
        public int NumberOfImages => global::ABI.gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtualsMethods.get_NumberOfImages(_objRef_global__gemini_uwp_bridge___IImageCollectionItemDataPublicNonVirtuals);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // We don't fast path any interfaces since they might be overridden interfaces
            // and the override needs to be called.
            return false;
        }
        /// <summary>
        /// Follows the same rules as HomeViewBridge. IInspectable goes to the runtime, other IIDs
        /// go to the native object through TryAs, and any failure returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IImageCollectionItemDataFactory : global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Converts both strings to native strings and encodes isShared as byte 1 or 0. It then
            /// calls vtable slot 6, which is the first slot after the three IUnknown and three
            /// IInspectable methods. A failing HRESULT is thrown as an exception, and the finally
            /// frees both native strings on every path.
            /// </summary>
            public unsafe nint CreateInstance(int numberOfImages, string guid, string name, bool isShared)
            {
                nint __guid = default;
                nint __name = default;
                nint __retval = default;
                try
                {
                    __guid = global::WinRT.MarshalString.FromManaged(guid);
                    __name = global::WinRT.MarshalString.FromManaged(name);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, nint, byte, nint*, int>**)__this)[6](__this, numberOfImages, __guid, __name, (byte)(isShared ? 1 : 0), &__retval));
                    // The raw pointer is returned without being wrapped. The calling constructor
                    // wraps it and then releases it.
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalString.DisposeAbi(__guid);
                    global::WinRT.MarshalString.DisposeAbi(__name);
                }
            }
            /// <summary>
            /// Holds the activation factory reference for the class, narrowed to the factory
            /// interface, and it is fixed once construction is done.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Obtains the activation factory for ImageCollectionItemData and queries it for the
            /// IID of the factory interface's helper type.
            /// </summary>
            public ___IImageCollectionItemDataFactory()
            {
                var activationFactory = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ImageCollectionItemData>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionItemDataFactory).GetHelperType()));
                _obj = activationFactory;
            }
            /// <summary>
            /// Initialized once when the nested type is first used, so every
            /// ImageCollectionItemData construction shares this single factory.
            /// </summary>
            internal static global::gemini_uwp_bridge.ImageCollectionItemData.___IImageCollectionItemDataFactory Instance { get; } = new global::gemini_uwp_bridge.ImageCollectionItemData.___IImageCollectionItemDataFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the wrappers above, which report true, the factory reports false here.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
