/*
 * Wraps a native Windows Runtime object that holds one integer, the collection index, behind a
 * managed class. The public constructor asks the shared factory's CreateInstance for a new native
 * object, wraps the returned pointer as the object reference kept in _inner, and then releases the
 * raw pointer. FromAbi and the internal constructor instead wrap a native object that already
 * exists. CollectionIndex forwards each get and set to the native interface through _inner,
 * equality and hashing compare native pointers, and two interop caches are created only when first
 * read.
 */
namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::WinRT;

    /// <summary>
    /// Class implementing the Windows Runtime type "gemini_uwp_bridge.ImageCollectionPosition".
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ImageCollectionPosition))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IImageCollectionPositionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ImageCollectionPosition :
        global::System.Runtime.InteropServices.ICustomQueryInterface
        , global::WinRT.IWinRTObject
        , global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native public interface that every property call and ThisPtr use, so
        /// the constructor must assign it before it registers the object.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Falls back to IWinRTObject.NativeObject when _inner is null, but in this class that
        /// property also returns _inner.
        /// </summary>
        private IntPtr ThisPtr => (_inner is not null ? _inner : ((IWinRTObject)this).NativeObject).ThisPtr;
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImageCollectionPositionPublicNonVirtuals => _inner;

        private __IImageCollectionPositionPublicNonVirtuals _default => null;

        /// <summary>
        /// Creates a new instance of the <see cref="global::gemini_uwp_bridge.ImageCollectionPosition" /> Windows Runtime class.
        /// </summary>
        public ImageCollectionPosition(int collectionIndex)
        {
            // The factory hands back a raw native pointer, and the finally block below releases it
            // after wrapping, even if wrapping throws.
            IntPtr ptr = ___IImageCollectionPositionFactory.Instance.CreateInstance(collectionIndex);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Must follow the assignment of _inner, because ThisPtr reads it to tie this managed
            // object to the native pointer.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Creates a managed <see cref="global::gemini_uwp_bridge.ImageCollectionPosition"/> from an <see href="https://docs.microsoft.com/uwp/cpp-ref-for-winrt/abi-winrt-abi-c"/>.
        /// </summary>
        /// <param name="thisPtr">The <see href="https://docs.microsoft.com/uwp/cpp-ref-for-winrt/abi-winrt-abi-c"/> to create the <see cref="global::gemini_uwp_bridge.ImageCollectionPosition"/> from.</param>
        public static ImageCollectionPosition FromAbi(IntPtr thisPtr)
        {
            // A null native pointer maps to a null managed object rather than to an exception.
            if (thisPtr == IntPtr.Zero)
                return null;

            return MarshalInspectable<ImageCollectionPosition>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Creates a managed wrapper around an existing object reference.
        /// </summary>
        internal ImageCollectionPosition(WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the public non-virtual interface, so _inner points
            // at that interface even when objRef was obtained for another one.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageCollectionPositionPublicNonVirtuals);
        }

        /// <summary>
        /// Identity is native pointer equality: two wrappers around the same interface pointer
        /// compare equal, and a null operand counts as IntPtr.Zero, so x null and y null give Zero
        /// == Zero, which is true.
        /// </summary>
        public static bool operator ==(ImageCollectionPosition x, ImageCollectionPosition y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ImageCollectionPosition x, ImageCollectionPosition y) => !(x == y);
        public bool Equals(ImageCollectionPosition other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is ImageCollectionPosition that && this == that;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <inheritdoc />
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <inheritdoc />
        IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only while the field is still null, so
            // threads racing on first access all return the same instance and a losing thread's
            // dictionary is dropped.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <inheritdoc />
        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <inheritdoc />
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets or sets the index within the collection.
        /// </summary>
        public int CollectionIndex { get => ABI.gemini_uwp_bridge.__IImageCollectionPositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IImageCollectionPositionPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IImageCollectionPositionPublicNonVirtualsMethods.set_CollectionIndex(_objRef_global__gemini_uwp_bridge___IImageCollectionPositionPublicNonVirtuals, value); }
        /// <summary>
        /// Returns false for every iid, so in GetInterface only the IInspectable test can route a
        /// query to the default handling.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <inheritdoc />
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            
            // IInspectable is left to the runtime's default handling instead of being answered
            // from the native object.
            if (IsOverridableInterface(iid) || (InterfaceIIDs.IInspectable_IID == iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            
            // Any other interface is queried on the native object, and a non-negative HRESULT from
            // TryAs means ppv now holds that interface pointer.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            
            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IImageCollectionPositionFactory : IWinRTObject
            , global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the native factory method through the vtable entry at index 6, passing the
            /// index and the address of __retval. ThrowExceptionForHR turns a failing HRESULT into
            /// an exception, so a pointer is returned only on success.
            /// </summary>
            public unsafe nint CreateInstance(int collectionIndex)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint*, int>**)__this)[6](__this, collectionIndex, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;
            public ___IImageCollectionPositionFactory()
            {
                // Resolves the activation factory for ImageCollectionPosition and queries it for
                // the factory interface, whose IID is computed from that interface's helper type.
                _obj = ActivationFactory<ImageCollectionPosition>.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(__IImageCollectionPositionFactory))));
            }
            /// <summary>
            /// The static initializer creates this once, so every constructor call shares one
            /// factory and the activation factory is resolved a single time.
            /// </summary>
            internal static ___IImageCollectionPositionFactory Instance { get; } = new ___IImageCollectionPositionFactory();
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
