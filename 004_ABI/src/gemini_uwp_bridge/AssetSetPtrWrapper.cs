/*
 * Wraps a native Windows Runtime object describing a set of assets and exposes its first asset,
 * whether it contains a folder and its size as read-only properties that query the native object
 * on every access. It has no public constructor. Wrappers come from FromAbi, which maps a zero
 * pointer to null, or from the internal constructor, which queries the public interface into
 * _inner. Equality and hashing use the native interface pointer, so two wrappers over the same
 * object compare equal. The runtime lookup dictionaries are created lazily with compare-and-swap,
 * and COM queries other than IInspectable are forwarded to the native object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AssetSetPtrWrapper))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IAssetSetPtrWrapperPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class AssetSetPtrWrapper :
        ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        IDynamicInterfaceCastable
    {
        /// <summary>
        /// All three properties forward this reference, and NativeObject returns it too.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used for equality and hashing, taken from _inner when present.
        /// </summary>
        private IntPtr ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAssetSetPtrWrapperPublicNonVirtuals => _inner;

        private __IAssetSetPtrWrapperPublicNonVirtuals _default => null;

        public static AssetSetPtrWrapper FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<AssetSetPtrWrapper>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries objRef for the public interface by IID; no property can be used until this has
        /// run.
        /// </summary>
        internal AssetSetPtrWrapper(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAssetSetPtrWrapperPublicNonVirtuals);
        }

        /// <summary>
        /// A null wrapper counts as a zero pointer, so two nulls compare equal; otherwise the
        /// native pointers decide.
        /// </summary>
        public static bool operator ==(AssetSetPtrWrapper x, AssetSetPtrWrapper y) =>
            ((object)x != null ? x.ThisPtr : IntPtr.Zero) == ((object)y != null ? y.ThisPtr : IntPtr.Zero);

        public static bool operator !=(AssetSetPtrWrapper x, AssetSetPtrWrapper y) => !(x == y);

        public bool Equals(AssetSetPtrWrapper other) => this == other;

        public override bool Equals(object obj)
        {
            AssetSetPtrWrapper that = obj as AssetSetPtrWrapper;
            return (object)that != null && this == that;
        }

        /// <summary>
        /// Uses the same pointer as ==, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Once-only creation: if two threads race, the dictionary stored first is the one both
        /// return.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache =>
            _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData =>
            _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Nothing is cached, so every read crosses to the native object and a value kept by the
        /// caller can fall behind.
        /// </summary>
        public AdobeAssetWrapper FirstAssetInTheSet
        {
            get => global::ABI.gemini_uwp_bridge.__IAssetSetPtrWrapperPublicNonVirtualsMethods.get_FirstAssetInTheSet(_objRef_global__gemini_uwp_bridge___IAssetSetPtrWrapperPublicNonVirtuals);
        }

        public bool HasFolder
        {
            get => global::ABI.gemini_uwp_bridge.__IAssetSetPtrWrapperPublicNonVirtualsMethods.get_HasFolder(_objRef_global__gemini_uwp_bridge___IAssetSetPtrWrapperPublicNonVirtuals);
        }

        /// <summary>
        /// The count is read from the native object on each access.
        /// </summary>
        public int Size
        {
            get => global::ABI.gemini_uwp_bridge.__IAssetSetPtrWrapperPublicNonVirtualsMethods.get_Size(_objRef_global__gemini_uwp_bridge___IAssetSetPtrWrapperPublicNonVirtuals);
        }

        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// IInspectable is left to the runtime; any other IID goes to the native object, and a
        /// non-negative HRESULT from TryAs means it is handled.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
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
