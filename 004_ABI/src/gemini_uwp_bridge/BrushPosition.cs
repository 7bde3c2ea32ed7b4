/*
 * Wraps a native Windows Runtime brush position object for .NET through the CsWinRT interop layer.
 * The public constructor asks the nested factory's single instance to create the native object,
 * wraps the returned pointer in _inner and registers the wrapper. After that, every property and
 * every IsEqual or EqualsCollection call is forwarded through _inner to the native interface.
 * NullPosition goes through a statics interface reference that is fetched from the activation
 * factory on first use and then shared by all callers. Equality, hashing and interface queries all
 * work on the native pointer held by _inner rather than on managed state.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable CS0169

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;

#pragma warning disable 8305 // WinRT.Interop.dll's IWinRTObject is for evaluation purposes only and is subject to change or removal at any time.
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IBrushPositionPublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.BrushPosition))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class BrushPosition : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Reference to the native object's public interface. Every property call, equality test
        /// and interface query reads it, so it must be set before the wrapper is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        private global::gemini_uwp_bridge.__IBrushPositionPublicNonVirtuals _default => null;

        /// <summary>
        /// Native pointer used by equality and hashing, so two wrappers over the same native
        /// interface pointer compare equal.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IObjectReference _objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals => _inner;

        public unsafe BrushPosition(global::System.Int32 brushIndex, global::System.Int32 collectionIndex, global::System.Int32 sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            // The factory returns a raw interface pointer through an out parameter and throws if
            // the native call reports a failure HRESULT, so nothing below runs on failure.
            IntPtr ptr = global::gemini_uwp_bridge.BrushPosition.___IBrushPositionFactory.Instance.CreateInstance(brushIndex, collectionIndex, sectionIndex, filter);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs whether or not wrapping throws, so the raw pointer from CreateInstance is
                // always handed to DisposeAbi and is not used after this block.
                MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is assigned, because ThisPtr reads it. Registration ties this
            // managed wrapper to that native pointer.
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns an interface implemented by the class activation factory rather than by an
        /// instance.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<BrushPosition>.AsInterface<I>();


        /// <summary>
        /// Cached statics reference, which stays null until NullPosition is first called.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushPositionStatics;
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushPositionStatics => ___objRef_global__gemini_uwp_bridge___IBrushPositionStatics ?? Make___objRef_global__gemini_uwp_bridge___IBrushPositionStatics();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushPositionStatics()
        {
            // Stores the new reference only if the field is still null. If two threads race, both
            // may create one, but only the first stored is kept and both return that same stored
            // value.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IBrushPositionStatics, global::WinRT.ActivationFactory<BrushPosition>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushPositionStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IBrushPositionStatics;
        }public static global::gemini_uwp_bridge.BrushPosition NullPosition() => global::ABI.gemini_uwp_bridge.__IBrushPositionStaticsMethods.NullPosition(_objRef_global__gemini_uwp_bridge___IBrushPositionStatics);

        public static global::gemini_uwp_bridge.BrushPosition FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == IntPtr.Zero)
                return null;

            return MarshalInspectable<global::gemini_uwp_bridge.BrushPosition>.FromAbi(thisPtr);
        }

        internal BrushPosition(WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the public interface, so _inner holds that interface
            // whichever interface objRef came in as.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushPositionPublicNonVirtuals);
        }

        /// <summary>
        /// A null side counts as pointer zero, so two nulls are equal and null never equals a live
        /// wrapper; otherwise the native interface pointers decide.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.BrushPosition x, global::gemini_uwp_bridge.BrushPosition y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.BrushPosition x, global::gemini_uwp_bridge.BrushPosition y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.BrushPosition other) => this == other;
        public override bool Equals(object obj) => (obj is BrushPosition other) && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner ;

        /// <summary>
        /// Builds the cache lazily with the same compare-and-swap pattern as the statics reference,
        /// so concurrent first calls all see one dictionary.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() { Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() { Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Unlike ==, which compares pointers, this asks the native object to compare the two
        /// positions.
        /// </summary>
        public global::System.Boolean IsEqual(global::gemini_uwp_bridge.BrushPosition other) => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.IsEqual(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals, other);
        public global::System.Boolean EqualsCollection(global::gemini_uwp_bridge.BrushCollectionPosition other) => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.EqualsCollection(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals, other);

        public global::System.Int32 BrushIndex => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.get_BrushIndex(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals);
        public global::System.Int32 CollectionIndex => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals);
        public global::gemini_uwp_bridge.BrushCollectionFilter Filter => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.get_Filter(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals);
        public global::System.Int32 SectionIndex => global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtualsMethods.get_SectionIndex(_objRef_global__gemini_uwp_bridge___IBrushPositionPublicNonVirtuals);

        /// <summary>
        /// Always false, so no interface is treated as overridden and only the IInspectable check
        /// in GetInterface can decline early.
        /// </summary>
        private unsafe bool IsOverridableInterface(in Guid iid)
        {
            return
                false
                ;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is declined so the runtime answers it itself instead of forwarding the
            // query to the native object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the interface,
            // and ppv then holds its pointer.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IBrushPositionFactory : global::WinRT.IWinRTObject
        {
            public unsafe nint CreateInstance(global::System.Int32 brushIndex, global::System.Int32 collectionIndex, global::System.Int32 sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // Reads the object's vtable from __this and calls slot 6, the first slot after
                    // the three IUnknown and three IInspectable methods. A failing HRESULT becomes
                    // an exception; otherwise __retval holds the new object.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, int, int, global::gemini_uwp_bridge.BrushCollectionFilter, nint*, int>**)__this)[6](__this, brushIndex, collectionIndex, sectionIndex, filter, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single factory shared by every BrushPosition constructor call, created once by the
            /// static constructor.
            /// </summary>
            private static readonly global::gemini_uwp_bridge.BrushPosition.___IBrushPositionFactory _instance;

            private nint ThisPtr => _obj.ThisPtr;

            public ___IBrushPositionFactory()
            {
                // Fetches the class activation factory as the interface whose IID is derived from
                // the factory interface's helper type.
                _obj = global::WinRT.ActivationFactory<BrushPosition>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushPositionFactory).GetHelperType()));
            }

            static ___IBrushPositionFactory()
            {
                _instance = new global::gemini_uwp_bridge.BrushPosition.___IBrushPositionFactory();
            }

            internal static global::gemini_uwp_bridge.BrushPosition.___IBrushPositionFactory Instance => _instance;

            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() { Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() { Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
