/*
 * Wraps a native Windows Runtime object that holds two integers, a collection index and a section
 * index, and exposes them as managed read-write properties. The public constructor asks the nested
 * factory's single shared instance to create the native object, wraps the returned pointer in
 * _inner, releases the raw pointer and then registers this wrapper. FromAbi and the internal
 * constructor instead wrap a pointer or reference that already exists. Every property access,
 * equality test and interface query goes through _inner, so the index values are not stored on the
 * managed side.
 */
#pragma warning disable 0105
using ABI.gemini_uwp_bridge;
using ABI.System;
using ABI.System.Numerics;
using Microsoft.UI.Xaml.Interop;
using Windows.Foundation;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRT;

#pragma warning restore 0105

namespace gemini_uwp_bridge
{
#pragma warning disable 0169
#pragma warning disable 0649

    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ShapeCollectionPosition))]
    [ProjectedRuntimeClass(typeof(__IShapeCollectionPositionPublicNonVirtuals))]
    [ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ShapeCollectionPosition : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The reference to the native object's public interface. Properties, equality and
        /// interface queries all read it, so it must be set before any of them run.
        /// </summary>
        private IObjectReference _inner = null;
        /// <summary>
        /// Native pointer used for identity, hashing and registration, read from the reference in
        /// _inner.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapeCollectionPositionPublicNonVirtuals => _inner;
        private __IShapeCollectionPositionPublicNonVirtuals _default => null;

        /// <summary>
        /// Creates a new native object from the two indices and binds this wrapper to it. The steps
        /// must run in this order because ThisPtr reads _inner, so registration can only follow the
        /// assignment.
        /// </summary>
        public ShapeCollectionPosition(int collectionIndex, int sectionIndex)
        {
            nint inner = global::gemini_uwp_bridge.ShapeCollectionPosition.___IShapeCollectionPositionFactory.Instance.CreateInstance(collectionIndex, sectionIndex);
            try
            {
                // Wraps the raw pointer in an object reference that _inner keeps. The finally
                // releases the factory's raw pointer even when wrapping throws, so that pointer
                // does not leak on failure.
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(inner);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(inner);
            }
            // Records this wrapper against the native pointer, so later marshaling of the same
            // pointer can find this object instead of building another wrapper.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer returns null without touching the marshaler. Any other pointer goes to
        /// MarshalInspectable, which yields the managed wrapper for it.
        /// </summary>
        public static ShapeCollectionPosition FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }

            return WinRT.MarshalInspectable<ShapeCollectionPosition>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the public interface's IID. Unlike the
        /// public constructor, this creates no native object and does not register the wrapper.
        /// </summary>
        internal ShapeCollectionPosition(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeCollectionPositionPublicNonVirtuals);
        }

        /// <summary>
        /// Equality is by native identity, not by field values. Two wrappers are equal when they
        /// hold the same interface pointer, and null counts as pointer zero, so two nulls are
        /// equal. For example, two objects each built with (1, 2) are not equal, while two wrappers
        /// of one native object are.
        /// </summary>
        public static bool operator ==(ShapeCollectionPosition x, ShapeCollectionPosition y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ShapeCollectionPosition x, ShapeCollectionPosition y) => !(x == y);
        public bool Equals(ShapeCollectionPosition other) => this == other;
        public override bool Equals(object obj) => obj is ShapeCollectionPosition other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a new dictionary only if the field is still null. If threads race, each may
            // allocate one, but only the first store wins, and every caller returns that stored
            // instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The null check keeps the usual path free of the interlocked call.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Both accessors call into the native object every time; no value is cached in this
        /// wrapper.
        /// </summary>
        public int CollectionIndex
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IShapeCollectionPositionPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtualsMethods.set_CollectionIndex(_objRef_global__gemini_uwp_bridge___IShapeCollectionPositionPublicNonVirtuals, value);
            }
        }
        public int SectionIndex
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtualsMethods.get_SectionIndex(_objRef_global__gemini_uwp_bridge___IShapeCollectionPositionPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtualsMethods.set_SectionIndex(_objRef_global__gemini_uwp_bridge___IShapeCollectionPositionPublicNonVirtuals, value);
            }
        }

        /// <summary>
        /// Returns false for every IID, so only the IInspectable test in GetInterface can turn a
        /// query away early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM interface queries for this wrapper. IInspectable is left NotHandled so the
        /// runtime answers it itself. Any other IID is forwarded to the native object through
        /// TryAs. A non-negative HRESULT means success and returns Handled with ppv set; a failing
        /// query returns NotHandled.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Starts ppv at zero, so the early IInspectable return hands back no pointer.
            ppv = default;

            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IShapeCollectionPositionFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the factory's creation method with both indices. Slot 6 is the first entry
            /// after the three IUnknown and three IInspectable methods in the vtable. A failing
            /// HRESULT becomes a thrown exception. On success, the returned pointer carries a
            /// reference that the caller must release, which the public constructor does in its
            /// finally.
            /// </summary>
            public unsafe nint CreateInstance(int collectionIndex, int sectionIndex)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, int, nint*, int>**)__this)[6](__this, collectionIndex, sectionIndex, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            private readonly IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Gets the runtime class's activation factory and queries it for the factory
            /// interface, whose IID comes from that interface's helper type.
            /// </summary>
            public ___IShapeCollectionPositionFactory()
            {
                _obj = ActivationFactory<global::gemini_uwp_bridge.ShapeCollectionPosition>.As(GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionFactory))));
            }
            /// <summary>
            /// One shared factory, created when this nested type is initialized; every public
            /// constructor call reaches it through Instance.
            /// </summary>
            private static readonly global::gemini_uwp_bridge.ShapeCollectionPosition.___IShapeCollectionPositionFactory _instance = new global::gemini_uwp_bridge.ShapeCollectionPosition.___IShapeCollectionPositionFactory();
            internal static global::gemini_uwp_bridge.ShapeCollectionPosition.___IShapeCollectionPositionFactory Instance => _instance;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // Uses the same race-tolerant lazy creation as the outer class: the first
                // dictionary stored is the one all callers get.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
#pragma warning restore 0169
#pragma warning restore 0649
}
