/*
 * A C# wrapper over a native Windows Runtime ShapePosition object. The public constructor asks a
 * shared factory singleton to create the native object, wraps the returned pointer in an object
 * reference kept in _inner, and registers this wrapper against that pointer. The three index
 * properties pass every get and set through _inner to native accessors, so no values are stored on
 * the managed side. Equality and hashing compare native interface pointers, not index values. Two
 * per-instance dictionaries are created lazily for the IWinRTObject contract, and the
 * QueryInterface hook sends IInspectable to the default path and other IIDs to the native object.
 */
using System;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ShapePosition))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IShapePositionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ShapePosition : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Interface references cached per managed type, created on first use by
        /// MakeQueryInterfaceCache; volatile so a thread sees a dictionary published by another
        /// thread.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native interface pointer used by registration, equality and hashing; the fallback reads
        /// NativeObject, which returns _inner.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapePositionPublicNonVirtuals => _inner;
        /// <summary>
        /// The cast goes through object so it is resolved at run time via IDynamicInterfaceCastable
        /// rather than by a compile-time implementation.
        /// </summary>
        private global::gemini_uwp_bridge.__IShapePositionPublicNonVirtuals _default => (global::gemini_uwp_bridge.__IShapePositionPublicNonVirtuals)(object)this;
        public ShapePosition(int shapeIndex /* int */, int collectionIndex /* int */, int sectionIndex /* int */)
        {
            // CreateInstance hands back a raw pointer; the finally disposes that pointer whether
            // or not wrapping succeeds, leaving _inner as the reference this instance keeps.
            nint ptr = global::gemini_uwp_bridge.ShapePosition.___IShapePositionFactory.Instance.CreateInstance(shapeIndex, collectionIndex, sectionIndex);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is assigned, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to a null wrapper without calling the marshaler.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapePosition FromAbi(nint thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ShapePosition>.FromAbi(thisPtr) : default;
        /// <summary>
        /// Creates a projection over the inner <see cref="global::gemini_uwp_bridge.__IShapePositionPublicNonVirtuals" /> interface.
        /// </summary>
        /// <param name="objRef">The interface to project over.</param>
        internal ShapePosition(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapePositionPublicNonVirtuals);
        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, even if created
        /// separately; a null side counts as pointer 0, so null == null is true and null == a live
        /// instance is false.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.ShapePosition x, global::gemini_uwp_bridge.ShapePosition y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::gemini_uwp_bridge.ShapePosition x, global::gemini_uwp_bridge.ShapePosition y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.ShapePosition other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.ShapePosition other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True here, unlike the nested factory, which reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null; when two threads race,
            // the loser's dictionary is dropped and both return the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, dynamic> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, dynamic> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public int CollectionIndex
        {
            // Each get or set is a separate native call through _inner; reading twice may cost two
            // calls.
            get => global::ABI.gemini_uwp_bridge.__IShapePositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IShapePositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IShapePositionPublicNonVirtualsMethods.set_CollectionIndex(_objRef_global__gemini_uwp_bridge___IShapePositionPublicNonVirtuals, value);
        }

        public int SectionIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IShapePositionPublicNonVirtualsMethods.get_SectionIndex(_objRef_global__gemini_uwp_bridge___IShapePositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IShapePositionPublicNonVirtualsMethods.set_SectionIndex(_objRef_global__gemini_uwp_bridge___IShapePositionPublicNonVirtuals, value);
        }

        public int ShapeIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IShapePositionPublicNonVirtualsMethods.get_ShapeIndex(_objRef_global__gemini_uwp_bridge___IShapePositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IShapePositionPublicNonVirtualsMethods.set_ShapeIndex(_objRef_global__gemini_uwp_bridge___IShapePositionPublicNonVirtuals, value);
        }

        /// <summary>
        /// Always false, so GetInterface never skips an IID on this ground.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid) =>
            false;
        /// <summary>
        /// Hook the runtime consults when native code queries this managed object for an interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            // IInspectable is answered by the default runtime path, not forwarded to the native
            // object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID, and ppv
            // then holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Any other IID the native object rejects also falls back to the default path, with
            // ppv left at default.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IShapePositionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the native factory's creation method and returns the new object's raw pointer,
            /// which the caller must dispose.
            /// </summary>
            public unsafe nint CreateInstance(int shapeIndex, int collectionIndex, int sectionIndex)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the six IUnknown and IInspectable slots in
                    // the vtable; a failing HRESULT is thrown as an exception, so __retval is
                    // returned only on success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, int, int, nint*, int>**)__this)[6](__this, shapeIndex, collectionIndex, sectionIndex, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Reference to the activation factory's creation interface, set once in the
            /// constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;

            public ___IShapePositionFactory()
            {
                // Gets the activation factory for ShapePosition and narrows it to the factory
                // interface whose IID is derived from its helper type.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ShapePosition>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapePositionFactory).GetHelperType()));
            }
            /// <summary>
            /// Single shared instance, built on first access, so every ShapePosition constructor
            /// call reuses one factory reference.
            /// </summary>
            internal static global::gemini_uwp_bridge.ShapePosition.___IShapePositionFactory Instance { get; } = new global::gemini_uwp_bridge.ShapePosition.___IShapePositionFactory();

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same publish-once pattern as the outer class: CompareExchange keeps the first
                // dictionary stored.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, dynamic> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Created lazily like the query-interface cache, so an unused factory never allocates
            /// it.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, dynamic> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
