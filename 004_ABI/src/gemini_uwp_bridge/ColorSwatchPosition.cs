/*
 * Projects a native Windows Runtime object that holds two integers, a swatch index and a
 * collection index, as a sealed managed class whose state lives entirely on the native side. The
 * public constructor asks a cached activation factory to build the native object. That factory is
 * the nested class, created once by its static constructor. The constructor then wraps the
 * returned pointer in the _inner object reference and registers the wrapper against that pointer.
 * FromAbi and the internal constructor instead wrap a native object that already exists. Property
 * reads and writes, equality, hashing and interface queries all go through _inner, so two wrappers
 * of the same native object compare equal.
 */
using global::WinRT;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ColorSwatchPosition))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ColorSwatchPosition : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.ICustomQueryInterface
    {
        /// <summary>
        /// Reference to the native object through its public non-virtuals interface. Every property
        /// call and the ThisPtr identity used by equality are read from it. It is assigned only in
        /// the two constructors.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created lazily by MakeQueryInterfaceCache. It is volatile so the null check in the
        /// QueryInterfaceCache getter reads the latest published dictionary rather than a stale
        /// null.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer used as this object's identity for ==, GetHashCode and registration.
        /// It prefers _inner and uses the IWinRTObject NativeObject path only when _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorSwatchPositionPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtuals _default => null;
        public ColorSwatchPosition(int swatchIndex, int collectionIndex)
        {
            // CreateInstance throws on a failing HRESULT before the try block is entered, so on
            // that failure no pointer exists that would need releasing here.
            global::System.IntPtr ____factoryPtr = ___IColorSwatchPositionFactory.Instance.CreateInstance(swatchIndex, collectionIndex);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____factoryPtr);
            }
            finally
            {
                // Releases the raw pointer returned by CreateInstance whether or not the wrapping
                // above throws. From here on the native object is reached only through _inner.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____factoryPtr);
            }
            // Must come after _inner is assigned, because ThisPtr reads from it. It ties this
            // managed wrapper to the native pointer in the ComWrappers support layer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Turns a native pointer received across the boundary into a wrapper. A zero pointer
        /// yields null without calling the marshaler.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorSwatchPosition FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorSwatchPosition>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Used when an object reference already exists. It queries that reference for the public
        /// non-virtuals interface by IID, so _inner refers to that interface whatever objRef held.
        /// Unlike the public constructor, it does not call RegisterObjectForInterface.
        /// </summary>
        internal ColorSwatchPosition(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorSwatchPositionPublicNonVirtuals);
        /// <summary>
        /// Equality is native identity: each side maps to its pointer, with null mapped to zero.
        /// Two nulls compare equal, and two distinct managed wrappers of the same native object
        /// also compare equal.
        /// </summary>
        public static bool operator ==(ColorSwatchPosition x, ColorSwatchPosition y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ColorSwatchPosition x, ColorSwatchPosition y) => !(x == y);
        public bool Equals(ColorSwatchPosition other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is ColorSwatchPosition that && this == that;
        }
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal produce equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily creates the query-interface cache without a lock. CompareExchange stores the new
        /// dictionary only if the field is still null. When two threads race, one dictionary wins,
        /// the other is discarded, and both threads return the winner read back from the field.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Uses the same lock-free lazy creation as MakeQueryInterfaceCache, for the per-type data
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Both accessors forward to the native object through _inner. No value is kept on the
        /// managed side, so each access is a cross-boundary call.
        /// </summary>
        public int CollectionIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IColorSwatchPositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtualsMethods.set_CollectionIndex(_objRef_global__gemini_uwp_bridge___IColorSwatchPositionPublicNonVirtuals, value);
        }
        /// <summary>
        /// Forwarded in the same way as CollectionIndex, with no managed-side check on the value.
        /// </summary>
        public int SwatchIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtualsMethods.get_SwatchIndex(_objRef_global__gemini_uwp_bridge___IColorSwatchPositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtualsMethods.set_SwatchIndex(_objRef_global__gemini_uwp_bridge___IColorSwatchPositionPublicNonVirtuals, value);
        }
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can pass a query back to
        /// the runtime unanswered.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers COM queries made on this managed object. IInspectable is left to the runtime as
        /// NotHandled, and any other IID is forwarded to the native object. A success HRESULT, zero
        /// or positive, returns Handled with ppv holding the interface pointer; a failing one
        /// returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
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
        internal sealed partial class ___IColorSwatchPositionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls vtable index 6, the first slot after the three IUnknown and three IInspectable
            /// entries, passing both integers and an out slot. ExceptionHelpers throws on a failing
            /// HRESULT. The caller owns the returned pointer and must release it, as the
            /// ColorSwatchPosition constructor does with DisposeAbi.
            /// </summary>
            public unsafe nint CreateInstance(int swatchIndex, int collectionIndex)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, int, nint*, int>**)__this)[6](__this, swatchIndex, collectionIndex, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Activation factory reference, already queried for the factory interface.
            /// CreateInstance reads its raw pointer on every call.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared factory, assigned once by the static constructor, so every
            /// ColorSwatchPosition constructor call reuses it.
            /// </summary>
            private static ___IColorSwatchPositionFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            public ___IColorSwatchPositionFactory()
            {
                // Gets the activation factory for ColorSwatchPosition and queries it for the
                // factory interface, whose IID is computed from that interface's helper type.
                // Because this runs inside the static constructor, a failure here surfaces as a
                // type initialization error on first use of the factory.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorSwatchPosition>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorSwatchPositionFactory).GetHelperType()));
            }
            internal static ___IColorSwatchPositionFactory Instance { get => _instance; }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// The runtime runs this once, before Instance is first read, which gives one-time
            /// creation of the factory without explicit locking.
            /// </summary>
            static ___IColorSwatchPositionFactory()
            {
                _instance = new ___IColorSwatchPositionFactory();
            }
        }
    }
}
