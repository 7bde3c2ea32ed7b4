/*
 * Wraps a native Windows Runtime space object so managed code can read its properties, call its
 * operations and subscribe to property-change events, with every call forwarded to static ABI
 * helper methods together with a native interface reference. The main reference, _inner, is set
 * once by the internal constructor from an existing object reference narrowed to the public
 * interface. Other interface references, the INotifyPropertyChanged adapter and the two per-object
 * caches are built lazily on first use and published with Interlocked.CompareExchange, so
 * concurrent callers end up sharing one instance. The static CompareSpaceNames call uses a
 * separate reference taken from the class activation factory. Equality and hashing use the native
 * pointer rather than managed identity.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
using System;
using WinRT;

namespace gemini_uwp_bridge
{
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SpaceBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ISpaceBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class SpaceBridge : global::System.ComponentModel.INotifyPropertyChanged, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Shared by all instances because it comes from the class activation factory rather than
        /// from any one object; stays null until the first static call needs it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ISpaceBridgeStatics;
        /// <summary>
        /// Per-object interface references queried from the wrapped native object; each stays null
        /// until its Make method runs.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ISpaceBridgeProtectedVirtuals;
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_IStringable;
        /// <summary>
        /// Adapter that carries PropertyChanged subscriptions to the native object; built on the
        /// first add or remove.
        /// </summary>
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        /// <summary>
        /// Per-object cache exposed through IWinRTObject, where the projection runtime keeps
        /// interface references keyed by managed type; created on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Second per-object store exposed through IWinRTObject for extra data keyed by managed
        /// type; also created on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native object narrowed to the public interface; every instance method and property
        /// getter passes it to the ABI helpers, and equality relies on its pointer.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Empty marker type whose only job is to select AsInternal by interface type; callers pass
        /// default.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native pointer used by equality and hashing; the fallback reads NativeObject, which
        /// in this class also returns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            // CompareExchange stores the new adapter only if the field is still null, and the
            // method returns whatever the field holds afterwards, so when two threads race both
            // get the first stored adapter and the other is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        private global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_IStringable()
        {
            // Queries the native object for IStringable by its interface ID only when ToString
            // first needs it, then publishes the result the same way as the adapter above.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_IStringable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Foundation.IStringableMethods.IID), null);
            return ___objRef_global__Windows_Foundation_IStringable;
        }
        /// <summary>
        /// Reads the field first and calls Make only while it is null, so the query runs at most
        /// until one result is stored.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_IStringable => ___objRef_global__Windows_Foundation_IStringable ?? Make___objRef_global__Windows_Foundation_IStringable();
        /// <summary>
        /// No query is needed here because the constructor already narrowed _inner to the public
        /// interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ISpaceBridgeProtectedVirtuals()
        {
            // Same lazy publish pattern, using the interface ID of the protected-virtuals
            // interface.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ISpaceBridgeProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISpaceBridgeProtectedVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___ISpaceBridgeProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISpaceBridgeProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___ISpaceBridgeProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ISpaceBridgeProtectedVirtuals();
        private __ISpaceBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Casts the class activation factory to interface I, giving access to static interfaces
        /// through the factory instead of an instance.
        /// </summary>
        public static I As<I>() => ActivationFactory<SpaceBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ISpaceBridgeStatics()
        {
            // Queries the activation factory, not an instance, so the result lives in a static
            // field and is shared by every caller in the process.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ISpaceBridgeStatics, ActivationFactory<SpaceBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISpaceBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___ISpaceBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISpaceBridgeStatics => ___objRef_global__gemini_uwp_bridge___ISpaceBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ISpaceBridgeStatics();

        /// <summary>
        /// Both wrappers go to the native comparison, and the int result is returned unchanged.
        /// </summary>
        public static int CompareSpaceNames(global::gemini_uwp_bridge.SpaceBridge space1, global::gemini_uwp_bridge.SpaceBridge space2) => global::ABI.gemini_uwp_bridge.__ISpaceBridgeStaticsMethods.CompareSpaceNames(_objRef_global__gemini_uwp_bridge___ISpaceBridgeStatics, space1, space2);
        public unsafe static global::gemini_uwp_bridge.SpaceBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero native pointer maps to a null wrapper instead of being marshaled.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            // Non-zero pointers are handed to MarshalInspectable, which produces the managed
            // SpaceBridge for that native object.
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SpaceBridge>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows the given reference to the public interface; every instance member then depends
        /// on _inner holding that interface.
        /// </summary>
        internal SpaceBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISpaceBridgePublicNonVirtuals);
        /// <summary>
        /// Compares native pointers, with null standing for IntPtr.Zero: null == null is true, and
        /// null against a live wrapper is false; two distinct managed wrappers with the same
        /// pointer are equal.
        /// </summary>
        public static bool operator ==(SpaceBridge x, SpaceBridge y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(SpaceBridge x, SpaceBridge y) => !(x == y);

        public bool Equals(SpaceBridge other) => this == other;

        /// <summary>
        /// Matches operator == but is false for any object that is not a SpaceBridge, including
        /// null.
        /// </summary>
        public override bool Equals(object obj) => obj is SpaceBridge that && this == that;

        /// <summary>
        /// Hashes the same pointer that equality compares, which keeps Equals and GetHashCode
        /// consistent for dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the projection runtime that this wrapper's native object can be unwrapped when the
        /// wrapper is passed back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lazy creation of the query cache with first-writer-wins publishing; a losing
            // thread's dictionary is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy pattern for the extra type-data store.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the shared adapter, creating it on the first call; the tag argument only serves
        /// to pick this method.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();
        /// <summary>
        /// Handlers are not stored in this class; each add and remove goes straight to the adapter,
        /// which registers it on the native object.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged{add{AsInternal(default).PropertyChanged += value;}remove{AsInternal(default).PropertyChanged -= value;}}
        /// <summary>
        /// The explicit interface event routes to the public one, so both paths reach the same
        /// adapter.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add => PropertyChanged += value; remove => PropertyChanged -= value; }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public override string ToString()
        {
            // Text comes from the native IStringable implementation, reached through the lazily
            // queried reference.
            return global::ABI.Windows.Foundation.IStringableMethods.ToString(_objRef_global__Windows_Foundation_IStringable);
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        string global::Windows.Foundation.IStringable.ToString()
        {
            // The explicit IStringable implementation delegates to the override, so both give the
            // same text.
            return ToString();
        }
        /// <summary>
        /// Each method and getter below calls native code on every use; nothing is cached on the
        /// managed side, so repeated reads cost repeated calls.
        /// </summary>
        public void SetIsFavorite(bool isFavorite) => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.SetIsFavorite(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals, isFavorite);
        /// <summary>
        /// The bool comes straight back from the native call; any progress reporting goes through
        /// the AsyncProgressBridge passed in.
        /// </summary>
        public bool EditSpaceAsync(string name, string description, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.SpaceAccess access, global::gemini_uwp_bridge.AsyncProgressBridge progress) => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.EditSpaceAsync(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals, name, description, color, access, progress);
        public bool DiscardSpaceAsync(global::gemini_uwp_bridge.AsyncProgressBridge progress) => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.DiscardSpaceAsync(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals, progress);
        /// <summary>
        /// The confirmation object is passed through to native code along with progress.
        /// </summary>
        public bool LeaveSpaceAsync(global::gemini_uwp_bridge.AsyncProgressBridge progress, global::gemini_uwp_bridge.AwaitConfirmation confirmation) => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.LeaveSpaceAsync(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals, progress, confirmation);
        public void LoadAvatarsAsync() => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.LoadAvatarsAsync(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public void LeaveSpace() => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.LeaveSpace(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public void ValidateSpace() => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.ValidateSpace(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public void RefreshSpace() => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.RefreshSpace(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.SpaceAccess Access => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_Access(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.AdobeAssetWrapper ArtifactsFolder => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_ArtifactsFolder(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        /// <summary>
        /// Returns the native collection as an observable vector, so callers can watch it for
        /// changes instead of re-reading the property.
        /// </summary>
        public global::Windows.Foundation.Collections.IObservableVector<global::gemini_uwp_bridge.Avatar> AvatarFacePile => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_AvatarFacePile(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public bool CanDelete => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_CanDelete(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public bool CanLeave => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_CanLeave(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.ColorValueBridge Color => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_Color(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public int ContributorCount => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_ContributorCount(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        /// <summary>
        /// Created and Modified come back as raw long values with no conversion in this class.
        /// </summary>
        public long Created => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_Created(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string Description => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_Description(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public bool IsDeleted => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_IsDeleted(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public bool IsFavorite => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_IsFavorite(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public long Modified => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_Modified(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string Name => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.TeamBridge ParentTeam => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_ParentTeam(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string ParentTeamName => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_ParentTeamName(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string PathName => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_PathName(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string RepositoryID => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_RepositoryID(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string RepositoryName => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_RepositoryName(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.SpaceRole Role => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_Role(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        /// <summary>
        /// The result is marshaled into a wrapper on each read; compare it with == rather than by
        /// reference, since it may be a different managed instance.
        /// </summary>
        public global::gemini_uwp_bridge.SpaceBridge Self => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_Self(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string SpaceID => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_SpaceID(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string SpaceResourceID => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_SpaceResourceID(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.AdobeAssetWrapper WorkingFilesFolder => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.get_WorkingFilesFolder(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        public string dcxProjectRelativePath() => global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtualsMethods.dcxProjectRelativePath(_objRef_global__gemini_uwp_bridge___ISpaceBridgePublicNonVirtuals);
        bool IsOverridableInterface(in Guid iid)
        {
            // Always false here, so GetInterface below only sets aside IInspectable before asking
            // the native object.
            return
                false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is reported NotHandled so the default runtime handling answers it;
            // every other interface ID goes to the native object.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // TryAs returns an HRESULT; any non-negative value counts as success, and ppv then
            // holds the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            // A failed native query reports NotHandled rather than Failed, so the default lookup
            // still gets a chance.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
