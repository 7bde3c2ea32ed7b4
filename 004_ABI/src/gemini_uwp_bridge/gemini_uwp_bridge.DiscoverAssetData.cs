/*
 * Wraps a native Windows Runtime object so managed code can read and write the fields of one asset
 * record: two unsigned integers, a flag and three strings. Every property accessor forwards to
 * static ABI helper methods and passes the object reference held in _inner, so no field value is
 * stored on the managed side. The public constructor activates a fresh native instance, while
 * FromAbi and the internal constructor wrap one that already exists. Identity, hashing and
 * interface queries all resolve through the same native pointer.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
#pragma warning disable CA2252
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.DiscoverAssetData))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class DiscoverAssetData : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object, already narrowed to the default interface; every
        /// property call and the pointer used for equality come from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Per-type cache of interface references that the WinRT runtime reaches through
        /// IWinRTObject.QueryInterfaceCache; it stays null until first requested, and it is
        /// volatile so a dictionary published by one thread is seen by the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data the runtime may attach to this object; it is created lazily, the
        /// same way as the query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer behind this wrapper; equality, hashing and registration with the
        /// runtime all use it.
        /// </summary>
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
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtuals _default => null;
#pragma warning restore CA2252
        /// <summary>
        /// Activates a new native instance through the default activation factory and passes the
        /// raw reference to the internal constructor, which runs first and sets _inner.
        /// </summary>
        public DiscoverAssetData() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::gemini_uwp_bridge.DiscoverAssetData>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Registration reads ThisPtr, so it can only happen after the chained constructor has
            // assigned _inner; it ties this managed wrapper to that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Returns the <see cref="global::gemini_uwp_bridge.DiscoverAssetData" /> object for the native <see cref="global::WinRT.Interop.IInspectable*" /> object.</summary>
        /// <param name="thisPtr">Pointer to the native <see cref="global::WinRT.Interop.IInspectable*" /> object.</param>
        /// <returns>For the given <paramref name="thisPtr" /> pointer, an object of projected type <see cref="global::gemini_uwp_bridge.DiscoverAssetData" /> for the spec-defined default interface.</returns>
        public static global::gemini_uwp_bridge.DiscoverAssetData FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null rather than a wrapper, so a caller holding an empty
            // native reference gets a null object.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DiscoverAssetData>.FromAbi(thisPtr);
        }
        internal DiscoverAssetData(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the IID of the default interface and keeps only the
            // resulting reference, which every property accessor then uses.
            this._inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDiscoverAssetDataPublicNonVirtuals);
        }
        /// <summary>
        /// Two wrappers are equal when they point at the same native object; a null side counts as
        /// pointer zero, so two nulls compare equal and null never equals a wrapper with a non-zero
        /// pointer.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.DiscoverAssetData x, global::gemini_uwp_bridge.DiscoverAssetData y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.DiscoverAssetData x, global::gemini_uwp_bridge.DiscoverAssetData y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.DiscoverAssetData other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.DiscoverAssetData otherTyped && this == otherTyped;
        /// <summary>
        /// Hashes the native pointer so the hash agrees with the pointer-based equality above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs the new dictionary only if the field is still null; when two threads race,
            // the losing thread's dictionary is dropped and both threads return the one that won.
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
        /// Like every property below, each get and set here is a call to the native object through
        /// _inner; nothing is cached, so each repeated read crosses the boundary again.
        /// </summary>
        public uint AppreciationCount
        {
            get => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.get_AppreciationCount(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.set_AppreciationCount(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals, value);
        }

        public uint Index
        {
            get => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.get_Index(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.set_Index(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals, value);
        }

        public bool MultipleOwners
        {
            get => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.get_MultipleOwners(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.set_MultipleOwners(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals, value);
        }

        public string Name
        {
            get => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.set_Name(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals, value);
        }

        public string OwnerName
        {
            get => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.get_OwnerName(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.set_OwnerName(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals, value);
        }

        public string ProjectUrl
        {
            get => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.get_ProjectUrl(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtualsMethods.set_ProjectUrl(_objRef_global__gemini_uwp_bridge___IDiscoverAssetDataPublicNonVirtuals, value);
        }

        /// <summary>
        /// Always false, so in GetInterface the only IID left to the runtime's default handling is
        /// IInspectable.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is reported as not handled so the runtime answers it itself; every
            // other IID goes on to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means success with ppv holding
            // the native interface pointer; any failure falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
