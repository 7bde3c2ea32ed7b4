/*
 * Wraps native Windows Runtime classes, enums and delegate types from the gemini_uwp_bridge
 * namespace so C# can call them through the CsWinRT WinRT runtime. Each class keeps one
 * IObjectReference in _inner. Instance methods and events hand that reference to static helpers in
 * the ABI namespace, and those helpers make the native call and marshal the result. Static members
 * instead use a reference to the class's statics interface, which is taken from the activation
 * factory on first use and cached for the whole process. Equality, hashing and interface queries
 * compare native pointers, not managed object identity. Each delegate type points to an ABI helper
 * type that carries it across the native boundary.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 0169 // warning CS0169: The field 'xxx' is never used

namespace gemini_uwp_bridge
{
    /// <summary>
    /// Exposes native storage accessors as static methods, all routed through the statics
    /// interface. An instance itself only holds its native reference for equality, casting and
    /// marshaling. The attributes bind the class to its runtime name, its default interface, its
    /// ABI helper type and the _inner field, which the runtime reads as the object's reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IUWPStorageUtilitiesBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UWPStorageUtilitiesBridge))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class UWPStorageUtilitiesBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<UWPStorageUtilitiesBridge>
    {
        /// <summary>
        /// Reference to the default (public non-virtuals) interface, set only by the internal
        /// constructor. ThisPtr, NativeObject and the default-interface accessor all read this one
        /// field, so every instance-side native call goes through the same interface pointer.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Process-wide cache for the statics interface. It stays null until the first static call.
        /// It is volatile so that a reference stored by Interlocked.CompareExchange on one thread
        /// is read in full by other threads.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics;
        /// <summary>
        /// Native pointer that gives the object its identity for ==, GetHashCode and the
        /// ComWrappers registration in the constructor; it comes from _inner whenever _inner is
        /// set.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgePublicNonVirtuals => _inner;

        private __IUWPStorageUtilitiesBridgePublicNonVirtuals _default => null;
        
        /// <summary>
        /// Activation runs in this order. ActivateInstance returns an IUnknown-based reference. The
        /// chained internal constructor queries it for the default interface and stores that in
        /// _inner. Only then does the body run, because the registration reads ThisPtr, which needs
        /// _inner to be set first.
        /// </summary>
        public UWPStorageUtilitiesBridge() : this (global::WinRT.ActivationFactory<UWPStorageUtilitiesBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this managed wrapper against its native pointer, so that pointer can be
            // resolved back to this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }


        
        /// <summary>
        /// Casts the activation factory to any interface I. This reaches factory interfaces that
        /// have no static member here; an interface the factory does not implement makes the cast
        /// fail.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<UWPStorageUtilitiesBridge>.AsInterface<I>();


        /// <summary>
        /// Queries the factory for the statics interface and tries to store it. CompareExchange
        /// writes only while the field is still null. If two threads race, both query the factory,
        /// only the first result is kept, and both return the stored reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics, global::WinRT.ActivationFactory<UWPStorageUtilitiesBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUWPStorageUtilitiesBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics;
        }

        /// <summary>
        /// Fast path reads the cached field, so only the first call, or calls that race on it, pays
        /// for the factory query.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics => ___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics();

        /// <summary>
        /// Each static accessor below passes the cached statics reference to its ABI helper. The
        /// helper makes the native call and turns the returned pointer into the projected
        /// Windows.Storage type, such as ApplicationData here or StorageFolder for the folder
        /// accessors.
        /// </summary>
        public static global::Windows.Storage.ApplicationData Current() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.Current(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.StorageFolder LocalCacheFolder() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.LocalCacheFolder(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.StorageFolder LocalFolder() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.LocalFolder(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.StorageFolder RoamingFolder() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.RoamingFolder(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.StorageFolder TemporaryFolder() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.TemporaryFolder(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        /// <summary>
        /// Returns the settings container, not a folder; it goes through the same statics reference
        /// as the folder accessors.
        /// </summary>
        public static global::Windows.Storage.ApplicationDataContainer LocalSettings() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.LocalSettings(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        /// <summary>
        /// Returns nothing. It makes the same statics-interface call as the accessors and is the
        /// only static member here with no result.
        /// </summary>
        public static void InitializeUWPStorageAPIs() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.InitializeUWPStorageAPIs(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);

        /// <summary>
        /// A zero pointer becomes null rather than a wrapper. Any other pointer goes to
        /// MarshalInspectable, which returns the managed wrapper for it.
        /// </summary>
        public static UWPStorageUtilitiesBridge FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<UWPStorageUtilitiesBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Used by the public constructor and by marshaling. It narrows whatever reference it is
        /// given to the default interface by its interface ID, so _inner always holds that
        /// interface and not the raw IUnknown.
        /// </summary>
        internal UWPStorageUtilitiesBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUWPStorageUtilitiesBridgePublicNonVirtuals);
        /// <summary>
        /// Compares native pointers and treats null as pointer 0. Two null operands are equal, and
        /// null never equals a live wrapper. Two separate managed wrappers whose ThisPtr is the
        /// same native address, for example 0x1000 and 0x1000, compare equal even though they are
        /// different C# objects.
        /// </summary>
        public static bool operator ==(UWPStorageUtilitiesBridge x, UWPStorageUtilitiesBridge y) => (x is not null ? x.ThisPtr : (nint)0) == (y is not null ? y.ThisPtr : (nint)0);
        public static bool operator !=(UWPStorageUtilitiesBridge x, UWPStorageUtilitiesBridge y) => !(x == y);
        public bool Equals(UWPStorageUtilitiesBridge other) => this == other;
        public override bool Equals(object obj) => obj is UWPStorageUtilitiesBridge that && this == that;
        /// <summary>
        /// Hashes the same ThisPtr that == compares, so wrappers that are equal also hash alike in
        /// dictionaries and sets.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returning true tells the runtime it may pass this object's existing native pointer
        /// across the boundary, rather than wrapping the managed object in a new native wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// Returns _inner, so the dynamic casts and GetInterface below query the default-interface
        /// reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


        /// <summary>
        /// Lazily builds the dynamic-cast cache. CompareExchange installs the new dictionary only
        /// if the field is still null and returns whichever dictionary won, so all threads share
        /// one cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Cache keyed by interface type handle. A cast that has already resolved an interface can
        /// reuse the stored reference instead of querying the native object again.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();



        /// <summary>
        /// Same lazy, race-tolerant creation as the query cache, for the per-type data store below.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Per-type data the WinRT runtime attaches to this object; it is created on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Always false, so no interface ID is treated as overridable and GetInterface only
        /// short-circuits for IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }



        /// <summary>
        /// Volatile so that a dictionary stored by CompareExchange in one of the Make methods is
        /// read in full by other threads.
        /// </summary>
        volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Answers interface queries that reach this managed object. ppv is cleared first, so every
        /// NotHandled result leaves a zero pointer. IInspectable is declined, leaving it to the
        /// runtime's default handling. Any other ID is forwarded to the native object, and on
        /// success the native interface pointer is returned directly.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success. A failed
            // lookup falls through to NotHandled, so the runtime can still try its own interface
            // tables.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Native object with instance members. GetUserAvatar and userAvatarResponseEvent go through
    /// the default interface in _inner. A second, protected interface is fetched per instance on
    /// first use. Activation, marshaling, equality and interface queries follow the storage bridge
    /// above.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IUserAvatarBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UserAvatarBridge))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class UserAvatarBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<UserAvatarBridge>
    {
        /// <summary>
        /// Default-interface reference set by the internal constructor; every public instance
        /// member and ThisPtr read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Per-instance cache for the protected interface. It is not static because it is obtained
        /// from this object's own native reference, and it stays null until first read.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals;
        /// <summary>
        /// Queries NativeObject for the protected interface using an IUnknown vtable.
        /// CompareExchange keeps the first reference stored, so racing threads all return the same
        /// one.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUserAvatarBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUserAvatarBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Fast path returns the cached reference; only the first access, or accesses that race on
        /// it, queries the native object.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IUserAvatarBridgeProtectedNonVirtuals();

        private __IUserAvatarBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Activates through the factory, narrows the result to the default interface in the
        /// chained constructor, then registers with ComWrappers. The registration needs ThisPtr, so
        /// it must come after _inner is set.
        /// </summary>
        public UserAvatarBridge() : this (global::WinRT.ActivationFactory<UserAvatarBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }











        /// <summary>
        /// A zero pointer becomes null. Any other pointer goes to MarshalInspectable, which returns
        /// the managed wrapper for it.
        /// </summary>
        public static UserAvatarBridge FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<UserAvatarBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the incoming reference to the default interface, which all public members rely
        /// on.
        /// </summary>
        internal UserAvatarBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUserAvatarBridgePublicNonVirtuals);
        /// <summary>
        /// Identity is the native pointer, with null treated as 0, so two wrappers over the same
        /// native interface are equal.
        /// </summary>
        public static bool operator ==(UserAvatarBridge x, UserAvatarBridge y) => (x is not null ? x.ThisPtr : (nint)0) == (y is not null ? y.ThisPtr : (nint)0);
        public static bool operator !=(UserAvatarBridge x, UserAvatarBridge y) => !(x == y);
        public bool Equals(UserAvatarBridge other) => this == other;
        public override bool Equals(object obj) => obj is UserAvatarBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so the two stay consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Lets the runtime pass the existing native pointer instead of wrapping this managed
        /// object again.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new cache only if none is set yet and returns the surviving dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Shared cache of interface references resolved by dynamic casts, keyed by interface type
        /// handle.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();



        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Lazily creates the per-type data store with the same CompareExchange pattern as the
            // query cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards to the native method through the default interface; nothing is returned to the
        /// caller here.
        /// </summary>
        public void GetUserAvatar() => global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtualsMethods.GetUserAvatar(_objRef_global__gemini_uwp_bridge___IUserAvatarBridgePublicNonVirtuals);
        /// <summary>
        /// Both accessors call Get_userAvatarResponseEvent again, passing the default-interface
        /// reference and this wrapper. They get back a pair of delegates: Item1 subscribes the
        /// handler and Item2 unsubscribes it. Removing a handler that was never added is left to
        /// that helper.
        /// </summary>
        public event global::gemini_uwp_bridge.UserAvatarResponseHandler userAvatarResponseEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtualsMethods.Get_userAvatarResponseEvent(_objRef_global__gemini_uwp_bridge___IUserAvatarBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtualsMethods.Get_userAvatarResponseEvent(_objRef_global__gemini_uwp_bridge___IUserAvatarBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Always false, so only IInspectable is short-circuited in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }





        /// <summary>
        /// Volatile so that a dictionary stored by CompareExchange is read in full by other
        /// threads.
        /// </summary>
        volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Same query rules as the storage bridge. ppv is cleared first, IInspectable is declined,
        /// and other IDs go to the native object, where a non-negative HRESULT returns its pointer.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Stored as an integer when it crosses the ABI, so the numeric values must stay aligned with
    /// the native enum.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DocumentSymmetryOrientation
    {
        Vertical = 0,
        Horizontal = 1,
    };
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Also sent across as an integer; renumbering a member would change what the native side
    /// receives.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DocumentSymmetryType
    {
        Reflective = 0,
        Rotational = 1,
    };
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Delivers a ShapesBridge sender together with a start flag.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AnimateShapePreviewHandler))]
    public delegate void AnimateShapePreviewHandler(global::gemini_uwp_bridge.ShapesBridge sender, bool start);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// The list parameter is the projected form of a native vector of AnnotationPin values, so
    /// handlers see it as a standard IList.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AnnotationsDataChangedHandler))]
    public delegate void AnnotationsDataChangedHandler(global::System.Collections.Generic.IList<AnnotationPin> annotationsData);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Shares its (ArchivedViewBridge, bool) shape with the attach-folder handler below, but C#
    /// delegate types are distinct, so a handler of one type cannot be assigned to the other.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler))]
    public delegate void ArchivedViewAssetContextChangeHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender, bool assetsReady);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler))]
    public delegate void ArchivedViewAttachAssetFolderEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender, bool shouldAttach);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// The index is a plain int from the native side; no range check is made in this delegate.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler))]
    public delegate void ArchivedViewDeleteAssetAtIndexEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender, int index);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Carries only the sender, like the page-updated, reload-view and sort-order handlers below.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler))]
    public delegate void ArchivedViewInitialLoadEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler))]
    public delegate void ArchivedViewInsertAssetAtIndexEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender, int index);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Carries two indices, fromIndex and toIndex, for a move between positions.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler))]
    public delegate void ArchivedViewMovedAssetEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender, int fromIndex, int toIndex);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler))]
    public delegate void ArchivedViewPageUpdatedEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Same (sender, index) shape as the insert and delete handlers, but a separate delegate type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler))]
    public delegate void ArchivedViewReloadAssetAtIndexEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender, int index);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewReloadViewEventHandler))]
    public delegate void ArchivedViewReloadViewEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler))]
    public delegate void ArchivedViewSortOrderChangedEventHandler(global::gemini_uwp_bridge.ArchivedViewBridge sender);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AutoLineHeightChangedHandler))]
    public delegate void AutoLineHeightChangedHandler(global::gemini_uwp_bridge.TextBridge sender, bool autoLineHeight);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Carries the sender, a finished flag and an ErrorBridge.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler))]
    public delegate void BatchDocumentCommandFinishedEventHandler(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Carries counts rather than a fraction. For example, finished 3 with total 10 means three of
    /// ten items are done, and a caller computing a ratio must handle a total of 0.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler))]
    public delegate void BatchDocumentCommandProgressedEventHandler(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, int finished, int total);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Passes the asset set as a wrapper object, not as a managed collection.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler))]
    public delegate void BatchDocumentCommandStartedEventHandler(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AssetSetPtrWrapper assets);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Per-item counterpart of the command-finished handler: it carries the asset wrapper and an
    /// ErrorBridge.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler))]
    public delegate void BatchDocumentItemFinishedEventHandler(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AdobeAssetWrapper asset, global::gemini_uwp_bridge.ErrorBridge error);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BatchDocumentItemStartedEventHandler))]
    public delegate void BatchDocumentItemStartedEventHandler(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AdobeAssetWrapper asset);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Has no sender argument and receives only the ErrorBridge.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler))]
    public delegate void CanvasDrawerEncounteredErrorHandler(global::gemini_uwp_bridge.ErrorBridge error);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Same signature as AnnotationsDataChangedHandler, but a separate delegate type, so a delegate
    /// instance of one type cannot be passed where the other is expected.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CanvasTransformChangedHandler))]
    public delegate void CanvasTransformChangedHandler(global::System.Collections.Generic.IList<AnnotationPin> annotationsData);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// The option arrives as the projected FontCapsOption enum.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CapsVariantChangedHandler))]
    public delegate void CapsVariantChangedHandler(global::gemini_uwp_bridge.TextBridge sender, global::gemini_uwp_bridge.FontCapsOption option);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ChangedRecentFontCollection))]
    public delegate void ChangedRecentFontCollection(global::gemini_uwp_bridge.FontBrowserBridge sender);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Carries the sender, a bool availability flag and an ErrorBridge.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync))]
    public delegate void CheckInstalledDesktopApplicationResponseHandlerAsync(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge sender, bool isIllustratorAvailable, global::gemini_uwp_bridge.ErrorBridge error);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CloudFontCollectionsDownloaded))]
    public delegate void CloudFontCollectionsDownloaded(global::gemini_uwp_bridge.FontBrowserBridge sender, bool assetsReady);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Delivers a CloudSyncStatus value together with the CloudUtilitiesBridge sender.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CloudSyncUpdateHandler))]
    public delegate void CloudSyncUpdateHandler(global::gemini_uwp_bridge.CloudUtilitiesBridge sender, global::gemini_uwp_bridge.CloudSyncStatus status);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ColorFillTaskFailedHandler))]
    public delegate void ColorFillTaskFailedHandler(global::gemini_uwp_bridge.DocumentBridge sender);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ColorFillTaskSuccessHandler))]
    public delegate void ColorFillTaskSuccessHandler(global::gemini_uwp_bridge.DocumentBridge sender);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Delivers the DocumentBridge sender with a bool modified flag.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.DrawingChangeHandler))]
    public delegate void DrawingChangeHandler(global::gemini_uwp_bridge.DocumentBridge sender, bool modified);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ExportMotionCancelEventHandler))]
    public delegate void ExportMotionCancelEventHandler(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ExportMotionFinishedEventHandler))]
    public delegate void ExportMotionFinishedEventHandler(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Progress is a float; no range is enforced in this delegate.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ExportMotionProgressEventHandler))]
    public delegate void ExportMotionProgressEventHandler(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender, float progress);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ExportTimelapseFinishedEventHandler))]
    public delegate void ExportTimelapseFinishedEventHandler(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ExportTimelapseProgressEventHandler))]
    public delegate void ExportTimelapseProgressEventHandler(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge sender, float progress);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Shared completion shape: a sender, a finished flag and an ErrorBridge, matching the
    /// export-finished handlers but with the base AsyncProgressBridge as sender.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FinishedEventHandler))]
    public delegate void FinishedEventHandler(global::gemini_uwp_bridge.AsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FontBrowserListChanged))]
    public delegate void FontBrowserListChanged(global::gemini_uwp_bridge.FontBrowserBridge sender);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FontNameChangedHandler))]
    public delegate void FontNameChangedHandler(global::gemini_uwp_bridge.TextBridge sender, string fontName);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// The size arrives as a string, not a number, so any parsing is left to the handler.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FontSizeChangedHandler))]
    public delegate void FontSizeChangedHandler(global::gemini_uwp_bridge.TextBridge sender, string size);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Carries a list of style names along with a separate int index.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.FontStylesChangedHandler))]
    public delegate void FontStylesChangedHandler(global::gemini_uwp_bridge.TextBridge sender, global::System.Collections.Generic.IList<string> styles, int index);
}
namespace gemini_uwp_bridge
{
    /// <summary>
    /// The group is named by a string identifier rather than an object reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.GroupFocussedHandler))]
    public delegate void GroupFocussedHandler(global::gemini_uwp_bridge.LayersBridge sender, string groupInFocusIdentifier);
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.HomeAssetContextChangeHandler))]
    public delegate void HomeAssetContextChangeHandler(global::gemini_uwp_bridge.HomeViewBridge sender, bool assetsReady);
}
#pragma warning restore 0169
