/*
 * Wraps a native Windows Runtime document object so managed code can call it: every instance
 * method forwards to __IDocumentBridgePublicNonVirtualsMethods with the reference held in _inner,
 * and every static method forwards to __IDocumentBridgeStaticsMethods with a reference obtained
 * once from the class's activation factory. Wrappers come from the static factory methods or from
 * FromAbi and the internal constructor, and both routes end with _inner narrowed to the default
 * interface. Events use the same forwarding, fetching an add/remove pair on every subscription.
 * Equality and hashing compare native pointers, not wrapper identity. Lazily built references and
 * caches are published with Interlocked.CompareExchange, so concurrent first use settles on one
 * shared instance.
 */
#pragma warning disable 0108
#pragma warning disable 0169
#pragma warning disable 1591
#nullable enable
namespace gemini_uwp_bridge
{
    /// <summary>
    /// The attributes tie this class to the Windows Runtime interop layer: its runtime type name
    /// under the gemini_uwp_bridge namespace, the ABI helper type used to marshal it,
    /// __IDocumentBridgePublicNonVirtuals as its default interface, and _inner as the field holding
    /// its object reference, named through nameof so a rename stays in step. ICustomQueryInterface
    /// lets the class answer QueryInterface calls arriving from native code, IWinRTObject exposes
    /// the wrapped reference and per-instance caches, and IDynamicInterfaceCastable lets a cast to
    /// an interface the class does not declare be decided at run time against the native object.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.DocumentBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IDocumentBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class DocumentBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Object reference for the default interface, assigned once in the constructor and not
        /// reassigned anywhere in this class. It backs NativeObject, ThisPtr, every instance method
        /// and every event accessor, so a DocumentBridge is usable only after the constructor's
        /// QueryInterface has produced it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Reference to the same native object viewed through the protected non-virtuals interface;
        /// it stays null until the property that reads it is first evaluated, and is then written
        /// once through Interlocked.CompareExchange.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IDocumentBridgeProtectedNonVirtuals;
        /// <summary>
        /// Static, so one reference serves every instance and every static member: the class's
        /// activation factory queried for the statics interface. It is null until the first static
        /// call and is filled with the same publish-once pattern as the per-instance references.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics;
        /// <summary>
        /// Per-instance map from a managed type handle to the object reference obtained for that
        /// interface. It starts null and is created only through QueryInterfaceCache, so an
        /// instance whose cache is never read never allocates one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance store of extra objects keyed by type handle, created lazily in the same way
        /// and exposed as AdditionalTypeData.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer of the wrapped default interface, used by ==, != and GetHashCode. The
        /// right side of ?? reads NativeObject, which returns _inner, so both sides name the same
        /// reference. Worked case: two DocumentBridge objects, one from FromAbi and one from a
        /// factory method, that wrap the same native pointer compare equal and hash alike; two null
        /// references compare equal because both sides become zero; a null and a live wrapper
        /// differ because the live side has a non-zero pointer.
        /// </summary>
        private nint ThisPtr => (_inner ?? ((WinRT.IWinRTObject)this).NativeObject).ThisPtr;
        /// <summary>
        /// Name under which all instance methods and events reach _inner. No further QueryInterface
        /// is needed here because the constructor already narrowed the object to this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals { get => _inner; }
        /// <summary>
        /// Queries the native object for the interface with the listed IID and stores the result
        /// only if the field is still null. When two threads race, both run the query, but
        /// CompareExchange keeps whichever reference was stored first, and each caller returns the
        /// field rather than its own result, so all callers end up sharing one reference.
        /// </summary>
        private WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IDocumentBridgeProtectedNonVirtuals()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IDocumentBridgeProtectedNonVirtuals, ((WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("07a5f02b-94e8-5e05-80d9-42440de0420b")), null);
            return ___objRef_global__gemini_uwp_bridge___IDocumentBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Reads the cached reference and builds it only while the field is still null, so once it
        /// is stored later reads make no native call.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IDocumentBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IDocumentBridgeProtectedNonVirtuals();

        private global::gemini_uwp_bridge.__IDocumentBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Returns the activation factory for this runtime class viewed as the interface given by
        /// the type parameter; unlike the static members below it does not go through the cached
        /// statics reference.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<DocumentBridge>.AsInterface<I>();
        /// <summary>
        /// Same publish-once pattern as the per-instance builder, but the source is the activation
        /// factory for DocumentBridge queried for the statics interface, and the field is static,
        /// so the race it settles is between threads calling any static member for the first time.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, global::WinRT.ActivationFactory<DocumentBridge>.As(new global::System.Guid("66685eb0-c765-5f32-8051-9e11df74a818")), null);
            return ___objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics;
        }
        /// <summary>
        /// The first static member call on the class pays for the factory lookup and the interface
        /// query; every later static call reuses the stored reference.
        /// </summary>
        private static WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics => ___objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics();
        /// <summary>
        /// Every static member below forwards its arguments unchanged, together with the statics
        /// reference, to the matching method of __IDocumentBridgeStaticsMethods. Methods ending in
        /// Async here return a DocumentBridge or nothing rather than a Task, so any outcome
        /// reported after the call returns can reach the caller only through the progress bridge
        /// argument it was given.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge CreateGEMAsync(global::gemini_uwp_bridge.DocumentFormat format, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CreateGEMAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, format, documentName, asyncProgress);
        /// <summary>
        /// Takes no progress bridge, so unlike its neighbours it has no channel for later reports;
        /// its result is the returned wrapper alone.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge CreateGEMForTesting(global::gemini_uwp_bridge.DocumentFormat format, string documentName) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CreateGEMForTesting(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, format, documentName);
        /// <summary>
        /// Same parameter list as CreateGEMAsync, forwarded to a separate native method.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge CreateCPSDAsync(global::gemini_uwp_bridge.DocumentFormat format, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CreateCPSDAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, format, documentName, asyncProgress);
        /// <summary>
        /// Takes no arguments; whatever the returned session is based on is decided on the native
        /// side.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge CreateSessionForPreviewView() => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CreateSessionForPreviewView(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics);
        /// <summary>
        /// index is forwarded as is; no bounds check happens in this wrapper, so a negative or
        /// out-of-range value reaches the native method unchanged, and isSharedDoc travels with it
        /// as a plain boolean.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge OpenDocumentAtIndex(int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool isSharedDoc) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.OpenDocumentAtIndex(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, index, asyncProgress, isSharedDoc);
        /// <summary>
        /// Both identifiers are forwarded unmodified, with nothing here checking that either is
        /// present; openTriggeredExternally is passed through as a plain flag.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge OpenDocumentWithId(string cloudID, string localId, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool openTriggeredExternally) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.OpenDocumentWithId(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, cloudID, localId, asyncProgress, openTriggeredExternally);
        /// <summary>
        /// The path string is handed over as given; this wrapper neither touches the file system
        /// nor checks the path.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge OpenPSDAsync(string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.OpenPSDAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, path, asyncProgress);
        /// <summary>
        /// Returns a DocumentBridge, like the open and create methods, and takes the destination
        /// path last; the document is picked by index, not by a wrapper instance.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge ExportDocumentAtIndexAsPSD(int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string psdExportPath) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.ExportDocumentAtIndexAsPSD(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, index, asyncProgress, psdExportPath);
        /// <summary>
        /// Takes two progress bridges of different types, an ImportAssetAsyncProgressBridge first
        /// and an AsyncProgressBridge second; ImportAssetAsync below accepts the same
        /// ImportAssetAsyncProgressBridge type for its progress argument.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge OpenImportedAsset(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge importProgressBridge, global::gemini_uwp_bridge.AsyncProgressBridge openProgressBridge) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.OpenImportedAsset(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, importProgressBridge, openProgressBridge);
        public static void NavigateToSelectedFolder(int folderIndex) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.NavigateToSelectedFolder(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, folderIndex);
        /// <summary>
        /// Answers for an asset index with a plain bool; like the other index-based queries it is a
        /// blocking native call made afresh each time, with no result kept here.
        /// </summary>
        public static bool IsAvailableOffline(int assetIndex) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.IsAvailableOffline(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, assetIndex);
        /// <summary>
        /// forceDownload and checkPresence are independent flags forwarded in this order; since
        /// both are bool, swapping them at a call site still compiles, so named arguments keep the
        /// order clear.
        /// </summary>
        public static void DownloadAsync(int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool forceDownload, bool checkPresence) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.DownloadAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, index, asyncProgress, forceDownload, checkPresence);
        /// <summary>
        /// Same two flags as DownloadAsync in the same order, but the asset is named by its cloud
        /// identifier string instead of an index.
        /// </summary>
        public static void DownloadAssetWithCloudIdAsync(string cloudId, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool forceDownload, bool checkPresence) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.DownloadAssetWithCloudIdAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, cloudId, asyncProgress, forceDownload, checkPresence);
        public static void AddRecentFormat(global::gemini_uwp_bridge.DocumentFormat format) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.AddRecentFormat(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, format);
        /// <summary>
        /// Nothing is created on the managed side; the folder name and progress bridge go straight
        /// to the native method.
        /// </summary>
        public static void CreateFolderAsync(string folderName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CreateFolderAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, folderName, asyncProgressBridge);
        /// <summary>
        /// path and name are both strings, so their order is not checked by type; both are
        /// forwarded unmodified.
        /// </summary>
        public static void ImportAssetAsync(string path, string name, global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge asyncAssetImportProgress) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.ImportAssetAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, path, name, asyncAssetImportProgress);
        /// <summary>
        /// Argument order here is progress bridge first and index second, the reverse of
        /// DownloadAsync and OpenDocumentAtIndex; CopyAndPurgeAsync below keeps the same order.
        /// </summary>
        public static void CopyAssetToCloudDocAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CopyAssetToCloudDocAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, asyncProgressBridge, index);
        public static void CopyAndPurgeAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CopyAndPurgeAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, asyncProgressBridge, index);
        /// <summary>
        /// GetAssetContentID and GetAssetName return strings read fresh from the native side on
        /// each call; nothing is cached in this class.
        /// </summary>
        public static string GetAssetContentID(int index) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.GetAssetContentID(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, index);
        public static string GetAssetName(int index) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.GetAssetName(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, index);
        /// <summary>
        /// IsOrgAsset and the static HasOwnership both take an asset index; the instance
        /// HasOwnership further down takes no index and asks through the wrapped document instead.
        /// </summary>
        public static bool IsOrgAsset(int index) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.IsOrgAsset(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, index);
        public static bool HasOwnership(int index) => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.HasOwnership(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, index);
        public static bool isPieInitialized() => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.isPieInitialized(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics);
        /// <summary>
        /// StartTimelapseRecordings and CommitTimelapsesAndSave are both parameterless statics; any
        /// pairing between them is kept by the native side, since this class tracks no state for
        /// either.
        /// </summary>
        public static void StartTimelapseRecordings() => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.StartTimelapseRecordings(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics);
        public static void CommitTimelapsesAndSave() => ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CommitTimelapsesAndSave(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics);
        /// <summary>
        /// Converts one document index into another int through the native side; the returned value
        /// is passed back without any check here.
        /// </summary>
        public static int SourceDocIndexForTemporaryDocIndex(int docIndex) => global::ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.SourceDocIndexForTemporaryDocIndex(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, docIndex);
        public static string GetDocumentLocalIdFromDocIndex(int docIndex) => global::ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.GetDocumentLocalIdFromDocIndex(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, docIndex);
        public static void SetAssetNameForDocIndex(int docIndex, string assetName) => global::ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.SetAssetNameForDocIndex(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, docIndex, assetName);
        /// <summary>
        /// Takes only a document index and returns nothing, so any outcome is not visible from this
        /// call.
        /// </summary>
        public static void InitiateWatchDog(int docIndex) => global::ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.InitiateWatchDog(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, docIndex);
        /// <summary>
        /// Unlike the DocumentFormat-based create methods, this one takes a string format
        /// identifier and returns nothing, so the new document is not handed back by this call.
        /// </summary>
        public static void CreateDocumentAsync(string formatIdentifier, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => global::ABI.gemini_uwp_bridge.__IDocumentBridgeStaticsMethods.CreateDocumentAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgeStatics, formatIdentifier, documentName, asyncProgress);
        /// <summary>
        /// Turns a raw native pointer into a managed wrapper. A zero pointer yields null without
        /// touching the marshaler; otherwise MarshalInspectable produces the object, which is then
        /// cast to DocumentBridge.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge FromAbi(nint thisPtr) => thisPtr == default ? null : (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows the reference it is given to the default interface, whose IID is computed from
        /// the __IDocumentBridgePublicNonVirtuals type; _inner holds the result of that query, not
        /// objRef itself. Being internal, it is reachable from code in this assembly but not from
        /// callers outside it.
        /// </summary>
        internal DocumentBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentBridgePublicNonVirtuals)));
        /// <summary>Provides a type-safe method for testing the <see cref='global::gemini_uwp_bridge.DocumentBridge'/> for equality.</summary>
        /// <param name="x">The object whose reference is to be tested.</param>
        /// <param name="y">The object to be tested against <paramref name="x"/>.</param>
        /// <returns>True if <paramref name="x"/> is equal to <paramref name="y"/>, otherwise false.</returns>
        public static bool operator ==(DocumentBridge x, DocumentBridge y) => ((object)x is null ? default : x.ThisPtr) == ((object)y is null ? default : y.ThisPtr);
        /// <summary>Provides a type-safe method for testing the <see cref='global::gemini_uwp_bridge.DocumentBridge'/> for inequality.</summary>
        /// <param name="x">The object whose reference is to be tested.</param>
        /// <param name="y">The object to be tested against <paramref name="x"/>.</param>
        /// <returns>True if <paramref name="x"/> is not equal to <paramref name="y"/>, otherwise false.</returns>
        public static bool operator !=(DocumentBridge x, DocumentBridge y) => !(x == y);
        /// <summary>Provides equality for the type.</summary>
        /// <param name="other">The object to be tested for equality.</param>
        /// <returns>If <paramref name="other"/> represents the same type, the return value is true. Otherwise, it is false.</returns>
        public bool Equals(DocumentBridge other) => this == other;
        /// <summary>Provides equality for the type.</summary>
        /// <param name="obj">The object to be tested for equality.</param>
        /// <returns>If <paramref name="obj"/> represents the same type, the return value is true. Otherwise, it is false.</returns>
        public override bool Equals(object obj) => obj is DocumentBridge that && this == that;
        /// <summary>Provides a hash function for the type.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports true, telling the interop layer that this object is a wrapper whose native
        /// object can be unwrapped when the wrapper is passed back across the boundary.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object; ThisPtr, the protected-interface builder and
        /// GetInterface all read it through this property.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the type-handle cache and publishes it with CompareExchange; a thread that loses
        /// the race drops its new dictionary and returns the one already stored, so every caller
        /// shares one cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing cache or builds it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same lazy, race-tolerant creation for the additional type data store.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Returns the existing store or builds it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Every instance method from here to the events forwards to
        /// __IDocumentBridgePublicNonVirtualsMethods with _inner and its own arguments, adding no
        /// checks, locking or caching, so each call is one crossing of the ABI and any exception it
        /// raises reaches the caller directly.
        /// </summary>
        public void CreateCanvasGestureManager() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.CreateCanvasGestureManager(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Instance form of HasOwnership: asks about the document this wrapper holds, whereas the
        /// static overload takes an asset index.
        /// </summary>
        public bool HasOwnership() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.HasOwnership(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// FileQuality is a string, not a number, and is forwarded as given; anything the export
        /// reports after this returns can come back only through asyncProgress.
        /// </summary>
        public void ExportJPEGAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string jpegExportPath, string FileQuality) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ExportJPEGAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncProgress, jpegExportPath, FileQuality);
        public void RequestHighPrioritySync() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.RequestHighPrioritySync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void ExportPNGAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string pngExportPath) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ExportPNGAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncProgress, pngExportPath);
        public void ExportPDFAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string pdfExportPath) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ExportPDFAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncProgress, pdfExportPath);
        /// <summary>
        /// Unlike the JPEG, PNG and PDF exports, the PSD export also takes an
        /// AnalyticsViewDataModel, placed between the progress bridge and the path.
        /// </summary>
        public void ExportPSDAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, string psdExportPath) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ExportPSDAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncProgress, analyticsViewDataModel, psdExportPath);
        public void BeginRecordingSegment() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.BeginRecordingSegment(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool DocumentHasTimelapseVideo() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.DocumentHasTimelapseVideo(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Takes its own progress bridge type, ExportTimelapseAsyncProgressBridge, rather than
        /// AsyncProgressBridge.
        /// </summary>
        public void renderTimelapse(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge asyncProgress) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.renderTimelapse(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncProgress);
        public void migrateDocumentTimelapseVideo() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.migrateDocumentTimelapseVideo(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a Windows.Foundation.Size, whose width and height are floating-point values.
        /// </summary>
        public global::Windows.Foundation.Size GetMaxTimelapseDimensions() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GetMaxTimelapseDimensions(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Length and size in bytes come from separate calls, so reading both costs two ABI
        /// crossings and the pair is not read as one atomic snapshot.
        /// </summary>
        public long GetTimelapseVideoLength() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GetTimelapseVideoLength(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public long GetTimelapseVideoSizeInBytes() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GetTimelapseVideoSizeInBytes(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public string getTimelapseTempDirectory() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.getTimelapseTempDirectory(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public string DocumentName() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.DocumentName(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// SaveAsync takes five arguments in a fixed order: closeDoc, the analytics model, the
        /// progress bridge, purgeUndos and a SaveSource. The two bool flags are far apart, but
        /// since both are bool a mix-up between them compiles and only shows at run time.
        /// </summary>
        public void SaveAsync(bool closeDoc, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool purgeUndos, global::gemini_uwp_bridge.SaveSource source) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SaveAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, closeDoc, analyticsViewDataModel, asyncProgress, purgeUndos, source);
        /// <summary>
        /// Takes only a progress bridge and a SaveSource; unlike SaveAsync it has no closeDoc or
        /// purgeUndos flags to pass.
        /// </summary>
        public void QueueBackgroundSaveNow(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.SaveSource source) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.QueueBackgroundSaveNow(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncProgressBridge, source);
        /// <summary>
        /// Returns nothing; the progress bridge is the only channel back for this call.
        /// </summary>
        public void DiscardAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.DiscardAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncProgress);
        public void FinishDrawing() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.FinishDrawing(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void ActivateAppropriateGestures() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ActivateAppropriateGestures(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void RemoveAllGestures() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.RemoveAllGestures(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void SetShouldReceivePressFilter(global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter shouldReceivePress) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SetShouldReceivePressFilter(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, shouldReceivePress);
        /// <summary>
        /// Initialize and ReleaseDocumentSession change no field of this wrapper; after
        /// ReleaseDocumentSession, _inner is still set, so this class does not stop later calls
        /// itself.
        /// </summary>
        public void Initialize() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Initialize(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void ReleaseDocumentSession() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool IsPhotoshopDocument() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.IsPhotoshopDocument(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool IsDocumentSessionValid() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.IsDocumentSessionValid(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool LowStorageForSaving() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.LowStorageForSaving(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a StorageInfoBridge wrapper produced by the marshaling helper.
        /// </summary>
        public global::gemini_uwp_bridge.StorageInfoBridge GetStorageInfoForCurrentDocument() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GetStorageInfoForCurrentDocument(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public string GetPSDPath() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GetPSDPath(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// This and the following getters each return a sub-bridge wrapper through a fresh native
        /// call; nothing is cached here, so callers that need one repeatedly can keep the returned
        /// wrapper instead of calling again.
        /// </summary>
        public global::gemini_uwp_bridge.AnnotationViewContainerBridge AnnotationViewContainerBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.AnnotationViewContainerBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.LayersBridge LayersBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.LayersBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.ShapesBridge ShapesBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ShapesBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.TextBridge TextBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.TextBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.FontBrowserBridge FontBrowserBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.FontBrowserBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.ColorStateBridge ColorStateBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ColorStateBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.DrawingViewBridge DrawingViewBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.DrawingViewBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.ToolsBridge ToolsBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ToolsBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.LiquifyCommandsBridge LiquifyCommandsBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.LiquifyCommandsBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.EditStateBridge EditStateBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.EditStateBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.DocumentViewStateBridge DocumentViewStateBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.DocumentViewStateBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.StencilViewContainerBridge StencilViewContainerBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.StencilViewContainerBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.KeyboardShortcutBridge KeyboardShortcutBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.KeyboardShortcutBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.AssetsBridge AssetsBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.AssetsBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.MotionBridge MotionBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.MotionBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.GridViewBridge GridViewBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GridViewBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.TextKeyboardInputBridge TextKeyboardInputBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.TextKeyboardInputBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.EyedropperMediatorBridge EyedropperMediatorBridge() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.EyedropperMediatorBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Undo and Redo each forward an UndoRedoInvocationMethod value as their only argument;
        /// CanUndo and CanRedo are separate native calls, so their answers can change between the
        /// check and the action.
        /// </summary>
        public void Undo(global::gemini_uwp_bridge.UndoRedoInvocationMethod invocationMethod) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Undo(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, invocationMethod);
        public void Redo(global::gemini_uwp_bridge.UndoRedoInvocationMethod invocationMethod) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Redo(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, invocationMethod);
        public bool CanUndo() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.CanUndo(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool CanRedo() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.CanRedo(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool ShouldHideSelectionBar() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ShouldHideSelectionBar(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool DrawingHasSelectionArea() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.DrawingHasSelectionArea(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool ShouldShowSelectionTransform() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ShouldShowSelectionTransform(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool IsSelectionOutlineTransform() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.IsSelectionOutlineTransform(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// SetPressureCurve forwards a PressureSensitivity value, while
        /// SetGlobalPressureCurveToDefault takes none.
        /// </summary>
        public void SetPressureCurve(global::gemini_uwp_bridge.PressureSensitivity pressureSensitivity) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SetPressureCurve(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, pressureSensitivity);
        public void SetGlobalPressureCurveToDefault() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SetGlobalPressureCurveToDefault(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool ShouldShowLassoBar() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ShouldShowLassoBar(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// The Register and UnRegister calls below come in pairs for auto-save and for storage
        /// monitoring, with Pause and Unpause for the latter; this wrapper keeps no count or flag
        /// for any of them, so balancing each pair is left to callers and the native side.
        /// </summary>
        public void RegisterDocumentSessionForAutoSave() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.RegisterDocumentSessionForAutoSave(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void UnRegisterDocumentSessionForAutoSave() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.UnRegisterDocumentSessionForAutoSave(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void RegisterCurrentDocumentSessionForStrorageMonitoring() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.RegisterCurrentDocumentSessionForStrorageMonitoring(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void UnRegisterCurrentDocumentSessionForStorageMonitoring() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.UnRegisterCurrentDocumentSessionForStorageMonitoring(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void PauseStorageMonitoringForCurrentDocumentSession() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.PauseStorageMonitoringForCurrentDocumentSession(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void UnpauseStorageMonitoringForCurrentDocumentSession() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.UnpauseStorageMonitoringForCurrentDocumentSession(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Reads a bool from the native side; SetDrawingModified further down takes a bool, and
        /// this class keeps no copy of either value.
        /// </summary>
        public bool IsModified() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.IsModified(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// ArchiveAsync and PermanentlyDeleteAsync take one progress bridge each and return
        /// nothing; _inner is not cleared afterwards, so the wrapper stays callable as far as this
        /// class is concerned.
        /// </summary>
        public void ArchiveAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncArchiveProgress) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ArchiveAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncArchiveProgress);
        public void PermanentlyDeleteAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncPermDeleteProgress) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.PermanentlyDeleteAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncPermDeleteProgress);
        public void AutoSaveNow() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.AutoSaveNow(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.DocumentFormat GetDocumentFormat() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GetDocumentFormat(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void ResizeDocumentFormat(global::gemini_uwp_bridge.DocumentFormat newFormat) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ResizeDocumentFormat(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, newFormat);
        /// <summary>
        /// Returns the pixel size as a Size; UpdateCanvasTransformForNewDocSize below takes two
        /// Size values, the new document size first and the zoom size second, and since they share
        /// one type a swap is not caught by type checking.
        /// </summary>
        public global::Windows.Foundation.Size DocumentSizePixels() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.DocumentSizePixels(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Comes back as a long; this class does no conversion to a date type.
        /// </summary>
        public long ModificationDate() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ModificationDate(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool isPreExistingDoc() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.isPreExistingDoc(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public string getAssetLocaId() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.getAssetLocaId(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void RenameAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string newName) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.RenameAsync(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, asyncProgress, newName);
        public void UpdateCanvasTransformForNewDocSize(global::Windows.Foundation.Size newDocSize, global::Windows.Foundation.Size zoomSize) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.UpdateCanvasTransformForNewDocSize(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, newDocSize, zoomSize);
        public void SetDrawingModified(bool value) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SetDrawingModified(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, value);
        public void GridEditModeChanged(bool isEditMode) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GridEditModeChanged(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, isEditMode);
        public void EnableStencilInteraction(global::gemini_uwp_bridge.StencilType stencilType) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.EnableStencilInteraction(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, stencilType);
        public void StencilDrawingModeChanged(bool stencilEditMode) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.StencilDrawingModeChanged(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, stencilEditMode);
        /// <summary>
        /// The float is forwarded as is; no range is enforced here.
        /// </summary>
        public void PerformZoomFromKeyAction(float value) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.PerformZoomFromKeyAction(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, value);
        public string AssetRepoPath() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.AssetRepoPath(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Returns an int straight from the native side; the value is not checked or mapped here.
        /// </summary>
        public int GetIndexOfCurrentAsset() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GetIndexOfCurrentAsset(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool IsSpaceAsset() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.IsSpaceAsset(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool IsSharedWithYouAsset() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.IsSharedWithYouAsset(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void JoinAsset() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.JoinAsset(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public bool IsSharedDocument() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.IsSharedDocument(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Takes no value, unlike SetIsClosing below which takes a bool.
        /// </summary>
        public void SetIsSharedDocument() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SetIsSharedDocument(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public void SetPanGestureKBSC() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SetPanGestureKBSC(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Two bool flags in the order isCursorInvisible then isPointerReleased; named arguments at
        /// call sites keep them from being swapped unnoticed.
        /// </summary>
        public void updateCursor(bool isCursorInvisible, bool isPointerReleased) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.updateCursor(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, isCursorInvisible, isPointerReleased);
        public void SetIsClosing(bool isClosing) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SetIsClosing(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, isClosing);
        /// <summary>
        /// Returns an IList of Windows.Foundation.Point values produced by the marshaler.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.alignmentGuidePoints(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a System.Numerics.Vector2, the projected form of the native two-component
        /// vector.
        /// </summary>
        public global::System.Numerics.Vector2 QuickActionsBarPosition() => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.QuickActionsBarPosition(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Takes a HapticFeedback value and a float force, forwarded unchanged; SetHapticPenId
        /// below takes a uint pointer id, so a signed id needs converting first.
        /// </summary>
        public void ProvideHapticFeedback(global::gemini_uwp_bridge.HapticFeedback feedback, float force) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ProvideHapticFeedback(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, feedback, force);
        public void SetHapticPenId(uint pointerId) => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.SetHapticPenId(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, pointerId);
        /// <summary>
        /// Forwards the path string unmodified and returns nothing.
        /// </summary>
        public void ImportDocument(string path) => global::ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ImportDocument(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, path);
        public string documentId() => global::ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.documentId(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.TransformToolEventBridge TransformToolEventBridge() => global::ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.TransformToolEventBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.GeminiPaintArtboard GeminiPaintArtboard() => global::ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.GeminiPaintArtboard(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.ColorPalettePopupBridge ColorPalettePopupBridge() => global::ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ColorPalettePopupBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.ActionLogEnabledBridge ActionLogEnabledBridge() => global::ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.ActionLogEnabledBridge(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals);
        /// <summary>
        /// Each add or remove calls the Get_ helper with the object reference and this wrapper,
        /// then invokes Item1 to subscribe or Item2 to unsubscribe; the accessor pair is fetched on
        /// every call rather than stored here. As with ordinary .NET events, pass remove the same
        /// delegate instance that was added.
        /// </summary>
        public event global::gemini_uwp_bridge.PanGestureKBSCStartedHandler PanGestureKBSCStartedEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_PanGestureKBSCStartedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_PanGestureKBSCStartedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.CursorChangeHandler CursorChangeEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CursorChangeEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CursorChangeEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// CloudIdCreated and the events after it follow the identical accessor pattern; only the
        /// Get_ helper and delegate type differ.
        /// </summary>
        public event global::gemini_uwp_bridge.CloudIdCreatedEvent CloudIdCreated { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CloudIdCreated(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CloudIdCreated(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.DrawingLoadedEvent DrawingLoadedEventHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DrawingLoadedEventHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DrawingLoadedEventHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.CanvasNotificationsEvent CanvasNotificationsHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CanvasNotificationsHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CanvasNotificationsHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.HideToastsEvent HideToastsHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_HideToastsHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_HideToastsHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.ShowToastsEvent ShowToastsHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_ShowToastsHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_ShowToastsHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler CanvasDrawerEncounteredError { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CanvasDrawerEncounteredError(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CanvasDrawerEncounteredError(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.DismissOpenPopupsEvent DismissOpenPopupsHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DismissOpenPopupsHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DismissOpenPopupsHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.DrawOnImageLayerEventHandler DrawOnImageLayerEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DrawOnImageLayerEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DrawOnImageLayerEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent TapGestureAutoSelectLayerStateEndedHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_TapGestureAutoSelectLayerStateEndedHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_TapGestureAutoSelectLayerStateEndedHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.TapGestureFillStateEndedEvent TapGestureFillStateEndedHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_TapGestureFillStateEndedHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_TapGestureFillStateEndedHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.IsRotationStartedEvent IsRotationStartedHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsRotationStartedHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsRotationStartedHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent DisplayRotationHUDPopupHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DisplayRotationHUDPopupHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DisplayRotationHUDPopupHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.HideRotationHUDPopupEvent HideRotationHUDPopupHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_HideRotationHUDPopupHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_HideRotationHUDPopupHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.UpdateRotationStartedEvent UpdateRotationStartedHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_UpdateRotationStartedHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_UpdateRotationStartedHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.CreateRotationHUDPopupEvent CreateRotationHUDPopupHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CreateRotationHUDPopupHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_CreateRotationHUDPopupHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// The events from here through IsPointWithinHandleRadiusHandler use the same pattern;
        /// their signatures, and so what a handler receives or returns, are fixed by their delegate
        /// types rather than by this class.
        /// </summary>
        public event global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent IsPointWithinLollipopHandleRadiusHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsPointWithinLollipopHandleRadiusHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsPointWithinLollipopHandleRadiusHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.NumberOfHandlesEvent NumberOfHandlesHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_NumberOfHandlesHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_NumberOfHandlesHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.HitHandleIndexEvent HitHandleIndexHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_HitHandleIndexHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_HitHandleIndexHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.NextAnchorPointEvent NextAnchorPointHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_NextAnchorPointHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_NextAnchorPointHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.HitHandlePointEvent HitHandlePointHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_HitHandlePointHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_HitHandlePointHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.AnchorHandlePointEvent AnchorHandlePointHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_AnchorHandlePointHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_AnchorHandlePointHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent NudgeUnitVectorForPointHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_NudgeUnitVectorForPointHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_NudgeUnitVectorForPointHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent IsPointInsideBoundingBoxHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsPointInsideBoundingBoxHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsPointInsideBoundingBoxHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.IsPointWithinHandleEvent IsPointWithinHandleHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsPointWithinHandleHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsPointWithinHandleHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent IsPointWithinHandleRadiusHandler { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsPointWithinHandleRadiusHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_IsPointWithinHandleRadiusHandler(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.ChangeEyeDropperPosition EyedropperPostionChanged { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_EyedropperPostionChanged(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_EyedropperPostionChanged(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.ShowHideEyeDropper ShowHideEyedropperEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_ShowHideEyedropperEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_ShowHideEyedropperEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.DocumentFormatChangedHandler DocumentFormatChangedEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DocumentFormatChangedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DocumentFormatChangedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// BackgroundSaveConflictEvent and SavingInBackgroundEvent are ordinary subscriptions like
        /// the rest; nothing in this class raises them.
        /// </summary>
        public event global::gemini_uwp_bridge.BackgroundSaveConflictHandler BackgroundSaveConflictEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_BackgroundSaveConflictEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_BackgroundSaveConflictEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.SavingInBackgroundHandler SavingInBackgroundEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_SavingInBackgroundEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_SavingInBackgroundEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.LowStorageForSavingHandler LowStorageForSavingEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_LowStorageForSavingEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_LowStorageForSavingEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler SelectionDrawingStateChangedEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_SelectionDrawingStateChangedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_SelectionDrawingStateChangedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler ShapeStateVisibilityChangedEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_ShapeStateVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_ShapeStateVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler FigureDrawingAreaChangedEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_FigureDrawingAreaChangedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_FigureDrawingAreaChangedEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        public event global::gemini_uwp_bridge.DrawingChangeHandler DrawingChangeEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DrawingChangeEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_DrawingChangeEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// Like every event here it has no backing field, so subscription state lives behind the
        /// accessor pair that the Get_ helper returns.
        /// </summary>
        public event global::gemini_uwp_bridge.UndoRedoStateChangeHandler UndoRedoStateChangeEvent { add => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_UndoRedoStateChangeEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtualsMethods.Get_UndoRedoStateChangeEvent(_objRef_global__gemini_uwp_bridge___IDocumentBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// Returns false for every IID, so the first test in GetInterface only passes on the
        /// IInspectable IID.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Called by the runtime when native code queries the managed object for an interface. It
        /// declines IInspectable so the runtime answers that itself, and otherwise asks the wrapped
        /// native object via TryAs; a non-negative HRESULT counts as success and returns Handled
        /// with the pointer from TryAs, while a failure returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clears the out pointer first so the IInspectable exit returns a zero pointer.
            ppv = default;
            // IInspectable is left to the runtime, so the managed object answers with its own
            // IInspectable rather than the wrapped object's.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT where zero and other non-negative values mean success; for
            // example S_OK, which is 0, takes this branch, while E_NOINTERFACE, a negative code,
            // falls through.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // NotHandled lets the runtime continue with its own lookup for the IID, so an
            // interface the managed class itself implements can still be found when the native
            // object lacks it.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
