namespace gemini_uwp_bridge
{
    /// <summary>
    /// Class AdobeAsset.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.AdobeAsset))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IAdobeAssetPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class AdobeAsset : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Initializes a new instance of the <see cref="AdobeAsset"/> class.
        /// </summary>
        /// <param name="assetlocalId">The assetlocalId.</param>
        /// <param name="assetcloudId">The assetcloudId.</param>
        /// <param name="assetName">The assetName.</param>
        /// <param name="assetPath">The assetPath.</param>
        /// <param name="repositoryId">The repositoryId.</param>
        /// <param name="creationDate">The creationDate.</param>
        /// <param name="modificationDate">The modificationDate.</param>
        /// <param name="sharedDate">The sharedDate.</param>
        /// <param name="assetSize">The assetSize.</param>
        /// <param name="isFolder">The isFolder.</param>
        /// <param name="isPinned">The isPinned.</param>
        /// <param name="isSharedWithYou">The isSharedWithYou.</param>
        /// <param name="isEnabled">The isEnabled.</param>
        /// <param name="syncStatus">The syncStatus.</param>
        public AdobeAsset(string assetlocalId, string assetcloudId, string assetName, string assetPath, string repositoryId, long creationDate, long modificationDate, long sharedDate, ulong assetSize, bool isFolder, bool isPinned, bool isSharedWithYou, bool isEnabled, global::gemini_uwp_bridge.DocumentSyncStatus syncStatus)
        {
            // The factory is reached through a static singleton, so the first asset constructed
            // triggers activation-factory lookup. Every argument crosses to the native side in the
            // order the factory method declares, and reordering the parameters would silently swap
            // values of the same type (the three long dates, the four bools, the five strings).
            nint ptr = global::gemini_uwp_bridge.AdobeAsset.___IAdobeAssetFactory.Instance.CreateInstance(assetlocalId, assetcloudId, assetName, assetPath, repositoryId, creationDate, modificationDate, sharedDate, assetSize, isFolder, isPinned, isSharedWithYou, isEnabled, syncStatus);
            try
            {
                // _inner must be assigned before anything reads ThisPtr, because ThisPtr and every
                // property getter go through it.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // DisposeAbi releases the reference that CreateInstance handed back, and it sits
                // in a finally block so that reference is released even when wrapping throws.
                // GetObjectReferenceForInterface has taken its own reference by this point, so
                // _inner stays valid after the release.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration runs only after _inner is set, because it reads ThisPtr. It ties this
            // managed instance to the native pointer, so a later FromAbi on the same pointer can
            // return this object instead of building a second wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Init runs last so it sees a fully assigned _inner and an object that is already
            // registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// RuntimeClass marshaling from ABI to Projected type
        /// </summary>
        /// <param name="thisPtr">The ABI pointer.</param>
        /// <returns>Projected AdobeAsset</returns>
        public static global::gemini_uwp_bridge.AdobeAsset FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AdobeAsset>.FromAbi(thisPtr) : default;

        internal AdobeAsset(global::WinRT.IObjectReference objRef)
        {
            // This constructor wraps an existing native object and queries it for the class's
            // default interface by IID. If the native object does not expose that interface, As
            // fails and no wrapper is built. Unlike the public constructor, it does not register
            // the instance.
            _inner = objRef.As(new global::System.Guid("3932b989-7815-58ea-9804-5c973364867a"));
        }

        /// <summary>
        /// Determines whether the specified <see cref="AdobeAsset"/> instances are considered equal.
        /// </summary>
        /// <param name="x">The first instance to compare.</param>
        /// <param name="y">The second instance to compare.</param>
        /// <returns><c>true</c> if both instances are equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(global::gemini_uwp_bridge.AdobeAsset x, global::gemini_uwp_bridge.AdobeAsset y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Determines whether the specified <see cref="AdobeAsset"/> instances are not considered equal.
        /// </summary>
        /// <param name="x">The first instance to compare.</param>
        /// <param name="y">The second instance to compare.</param>
        /// <returns><c>true</c> if both instances are not equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(global::gemini_uwp_bridge.AdobeAsset x, global::gemini_uwp_bridge.AdobeAsset y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="AdobeAsset"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if the specified <see cref="AdobeAsset"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public bool Equals(AdobeAsset other) => this == other;

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => (obj is global::gemini_uwp_bridge.AdobeAsset other) && this == other;

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returning true lets the runtime unwrap this object to its native object when it is
        /// passed back across the boundary.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Both QueryInterface handling and the interface cache resolve against this reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only while the field is still null. When
            // two threads race, the loser's dictionary is discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            // The return reads the field rather than the local new instance, so every caller gets
            // the single dictionary that won the race.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The null check is a lock-free fast path. Only the first accesses pay for the allocation
        /// and the CompareExchange.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same race rule as the query cache: one dictionary survives and every thread returns
            // it.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Equality and GetHashCode both use this pointer, so two wrappers over the same native
        /// interface pointer compare equal and hash alike. Two null operands both map to zero and
        /// compare equal.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals => _inner;
        /// <summary>
        /// This is always null; all members call through the object reference instead of this
        /// interface.
        /// </summary>
        private global::gemini_uwp_bridge.__IAdobeAssetPublicNonVirtuals _default => null;

        /// <summary>
        /// Gets the AssetCloudId property.
        /// </summary>
        public string AssetCloudId => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_AssetCloudId(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the AssetCreationDate property.
        /// </summary>
        public long AssetCreationDate => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_AssetCreationDate(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the AssetLocalId property.
        /// </summary>
        public string AssetLocalId => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_AssetLocalId(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the AssetModificationDate property.
        /// </summary>
        public long AssetModificationDate => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_AssetModificationDate(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the AssetName property.
        /// </summary>
        public string AssetName => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_AssetName(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the AssetPath property.
        /// </summary>
        public string AssetPath => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_AssetPath(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the AssetSharedDate property.
        /// </summary>
        public long AssetSharedDate => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_AssetSharedDate(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the AssetSize property.
        /// </summary>
        public ulong AssetSize => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_AssetSize(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the IsEnabled property.
        /// </summary>
        public bool IsEnabled => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_IsEnabled(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the IsPinned property.
        /// </summary>
        public bool IsPinned => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_IsPinned(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the IsSharedWithYou property.
        /// </summary>
        public bool IsSharedWithYou => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_IsSharedWithYou(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the RepositoryId property.
        /// </summary>
        public string RepositoryId => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_RepositoryId(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the SyncStatus property.
        /// </summary>
        public global::gemini_uwp_bridge.DocumentSyncStatus SyncStatus => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_SyncStatus(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// Gets the Type property.
        /// </summary>
        public global::gemini_uwp_bridge.AssetType Type => global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtualsMethods.get_Type(_objRef_global__gemini_uwp_bridge___IAdobeAssetPublicNonVirtuals);

        /// <summary>
        /// This always returns false, so no IID is ever routed to a managed override; every query
        /// falls through to the checks below.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so every NotHandled path leaves it at zero.
            ppv = default;
            // IInspectable is left unhandled here, so the runtime's own handling answers it rather
            // than the native object's.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success with ppv
            // holding the interface pointer. A failing HRESULT falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IAdobeAssetFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            public unsafe nint CreateInstance(string assetlocalId, string assetcloudId, string assetName, string assetPath, string repositoryId, long creationDate, long modificationDate, long sharedDate, ulong assetSize, bool isFolder, bool isPinned, bool isSharedWithYou, bool isEnabled, global::gemini_uwp_bridge.DocumentSyncStatus syncStatus)
            {
                nint __assetlocalId = default;
                nint __assetcloudId = default;
                nint __assetName = default;
                nint __assetPath = default;
                nint __repositoryId = default;
                nint __retval = default;
                try
                {
                    __assetlocalId = global::WinRT.MarshalString.FromManaged(assetlocalId);
                    __assetcloudId = global::WinRT.MarshalString.FromManaged(assetcloudId);
                    __assetName = global::WinRT.MarshalString.FromManaged(assetName);
                    __assetPath = global::WinRT.MarshalString.FromManaged(assetPath);
                    __repositoryId = global::WinRT.MarshalString.FromManaged(repositoryId);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, nint, nint, long, long, long, ulong, byte, byte, byte, byte, global::gemini_uwp_bridge.DocumentSyncStatus, nint*, int>**)__this)[6](__this, __assetlocalId, __assetcloudId, __assetName, __assetPath, __repositoryId, creationDate, modificationDate, sharedDate, assetSize, (byte)(isFolder ? 1 : 0), (byte)(isPinned ? 1 : 0), (byte)(isSharedWithYou ? 1 : 0), (byte)(isEnabled ? 1 : 0), syncStatus, &__retval));
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalString.DisposeAbi(__assetlocalId);
                    global::WinRT.MarshalString.DisposeAbi(__assetcloudId);
                    global::WinRT.MarshalString.DisposeAbi(__assetName);
                    global::WinRT.MarshalString.DisposeAbi(__assetPath);
                    global::WinRT.MarshalString.DisposeAbi(__repositoryId);
                }
            }
            private static ___IAdobeAssetFactory _instance;
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// The static constructor builds the one factory instance on first use of the type. If
            /// activation fails here, the type initializer fails, and every later AdobeAsset
            /// construction throws TypeInitializationException.
            /// </summary>
            static ___IAdobeAssetFactory()
            {
                _instance = new global::gemini_uwp_bridge.AdobeAsset.___IAdobeAssetFactory();
            }

            public ___IAdobeAssetFactory()
            {
                // The IID is computed from the helper type of __IAdobeAssetFactory rather than
                // written out, so it follows that interface's definition.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AdobeAsset>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IAdobeAssetFactory))));
            }

            /// <summary>
            /// All constructions share this one instance.
            /// </summary>
            internal static global::gemini_uwp_bridge.AdobeAsset.___IAdobeAssetFactory Instance => _instance;

            private nint ThisPtr => _obj.ThisPtr;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here means the factory is not unwrapped to its native object when passed
            /// across the boundary, unlike the projected classes, which return true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same single-winner lazy initialization as the outer class. The factory may be
                // used from several threads at once.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Only the dictionary that wins the CompareExchange is kept and returned.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}

namespace gemini_uwp_bridge
{
    /// <summary>
    /// Class AdobeAssetWrapper.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.AdobeAssetWrapper))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class AdobeAssetWrapper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// RuntimeClass marshaling from ABI to Projected type
        /// </summary>
        /// <param name="thisPtr">The ABI pointer.</param>
        /// <returns>Projected AdobeAssetWrapper</returns>
        public static global::gemini_uwp_bridge.AdobeAssetWrapper FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AdobeAssetWrapper>.FromAbi(thisPtr) : default;

        /// <summary>
        /// This wraps an existing native object by querying it for the wrapper's default interface.
        /// The wrapper has no public constructor, so instances only arrive from the native side
        /// through FromAbi or this path.
        /// </summary>
        internal AdobeAssetWrapper(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid("470b2dd5-b9fa-5674-8dd9-49084962678f"));
        }

        /// <summary>
        /// Determines whether the specified <see cref="AdobeAssetWrapper"/> instances are considered equal.
        /// </summary>
        /// <param name="x">The first instance to compare.</param>
        /// <param name="y">The second instance to compare.</param>
        /// <returns><c>true</c> if both instances are equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(global::gemini_uwp_bridge.AdobeAssetWrapper x, global::gemini_uwp_bridge.AdobeAssetWrapper y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Determines whether the specified <see cref="AdobeAssetWrapper"/> instances are not considered equal.
        /// </summary>
        /// <param name="x">The first instance to compare.</param>
        /// <param name="y">The second instance to compare.</param>
        /// <returns><c>true</c> if both instances are not equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(global::gemini_uwp_bridge.AdobeAssetWrapper x, global::gemini_uwp_bridge.AdobeAssetWrapper y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="AdobeAssetWrapper"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if the specified <see cref="AdobeAssetWrapper"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public bool Equals(AdobeAssetWrapper other) => this == other;

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => (obj is global::gemini_uwp_bridge.AdobeAssetWrapper other) && this == other;

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True lets the runtime hand back the underlying native object when this wrapper crosses
        /// the boundary again.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Racing threads may each allocate, but only the first stored dictionary survives.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            // Reading the field again returns the winning instance, not the local allocation.
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Identity for ==, Equals and GetHashCode is this native pointer, not the values of
        /// IsFolder or RepoPath.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAdobeAssetWrapperPublicNonVirtuals => _inner;
        /// <summary>
        /// This is always null; the two properties go through the object reference.
        /// </summary>
        private global::gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtuals _default => null;

        /// <summary>
        /// Gets the IsFolder property.
        /// </summary>
        public bool IsFolder => global::ABI.gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtualsMethods.get_IsFolder(_objRef_global__gemini_uwp_bridge___IAdobeAssetWrapperPublicNonVirtuals);

        /// <summary>
        /// Gets the RepoPath property.
        /// </summary>
        public string RepoPath => global::ABI.gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtualsMethods.get_RepoPath(_objRef_global__gemini_uwp_bridge___IAdobeAssetWrapperPublicNonVirtuals);

        /// <summary>
        /// This always returns false, so no query is diverted to managed code.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // On any NotHandled return, ppv stays zero.
            ppv = default;
            // IInspectable requests are left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace gemini_uwp_bridge
{
    /// <summary>
    /// Class AnalyticsBridge.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.AnalyticsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IAnalyticsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class AnalyticsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAnalyticsBridgeStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyticsBridge"/> class.
        /// </summary>
        public AnalyticsBridge() : this((global::WinRT.IObjectReference) global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AnalyticsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // By the time this body runs, the chained constructor has activated a native instance
            // and set _inner, so ThisPtr is valid for registration.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Init follows registration, matching the order used by AdobeAsset.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Gets an object for the statics interface.
        /// </summary>
        /// <typeparam name="I">The type of the interface.</typeparam>
        /// <returns>The object for the interface.</returns>
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AnalyticsBridge>.AsInterface<I>();

        /// <summary>
        /// The statics interface is fetched lazily, so the first reportEvent call pays for the
        /// activation-factory lookup and the query.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAnalyticsBridgeStatics()
        {
            // The factory query runs on every thread that reaches this point during a race, but
            // CompareExchange keeps only the first stored reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAnalyticsBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AnalyticsBridge>.As(new System.Guid("7201be3f-9df2-5137-8fa9-cf8cd4f2b8b0")), null);
            // Returning the field gives all callers the surviving reference.
            return ___objRef_global__gemini_uwp_bridge___IAnalyticsBridgeStatics;
        }
        /// <summary>
        /// After the first successful call, reportEvent goes straight to the cached reference
        /// without any interlocked work.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAnalyticsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IAnalyticsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IAnalyticsBridgeStatics();

        /// <summary>
        /// ReportEvent.
        /// </summary>
        /// <param name="analyticsDataModel">AnalyticsDataModel.</param>
        public static void reportEvent(global::gemini_uwp_bridge.AnalyticsDataModel analyticsDataModel) => global::ABI.gemini_uwp_bridge.__IAnalyticsBridgeStaticsMethods.reportEvent(_objRef_global__gemini_uwp_bridge___IAnalyticsBridgeStatics, analyticsDataModel);

        /// <summary>
        /// RuntimeClass marshaling from ABI to Projected type
        /// </summary>
        /// <param name="thisPtr">The ABI pointer.</param>
        /// <returns>Projected AnalyticsBridge</returns>
        public static global::gemini_uwp_bridge.AnalyticsBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AnalyticsBridge>.FromAbi(thisPtr) : default;

        internal AnalyticsBridge(global::WinRT.IObjectReference objRef)
        {
            // This wraps an existing native object by querying it for the class's default
            // interface; the query fails if that interface is absent.
            _inner = objRef.As(new global::System.Guid("391752a8-d5da-52ff-9cf0-f1fb071dc9db"));
        }

        /// <summary>
        /// Determines whether the specified <see cref="AnalyticsBridge"/> instances are considered equal.
        /// </summary>
        /// <param name="x">The first instance to compare.</param>
        /// <param name="y">The second instance to compare.</param>
        /// <returns><c>true</c> if both instances are equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(global::gemini_uwp_bridge.AnalyticsBridge x, global::gemini_uwp_bridge.AnalyticsBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Determines whether the specified <see cref="AnalyticsBridge"/> instances are not considered equal.
        /// </summary>
        /// <param name="x">The first instance to compare.</param>
        /// <param name="y">The second instance to compare.</param>
        /// <returns><c>true</c> if both instances are not equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(global::gemini_uwp_bridge.AnalyticsBridge x, global::gemini_uwp_bridge.AnalyticsBridge y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="AnalyticsBridge"/> is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if the specified <see cref="AnalyticsBridge"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public bool Equals(AnalyticsBridge other) => this == other;

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => (obj is global::gemini_uwp_bridge.AnalyticsBridge other) && this == other;

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True allows the runtime to unwrap to the native object when this instance is passed back
        /// across the boundary.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange leaves an already stored dictionary untouched, so at most one
            // survives.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same single-winner rule for the type-data dictionary.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Equality and hashing for AnalyticsBridge compare this native pointer, so two separately
        /// constructed instances are unequal unless they share one native interface pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAnalyticsBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// This is always null and is not used for calls.
        /// </summary>
        private global::gemini_uwp_bridge.__IAnalyticsBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// This always returns false, so no IID is answered by managed code.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed so the NotHandled paths return no pointer.
            ppv = default;
            // IInspectable is left unhandled so the runtime answers it itself.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On a non-negative HRESULT, ppv carries the native interface and the query counts as
            // handled. Any failure returns NotHandled with ppv at zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
