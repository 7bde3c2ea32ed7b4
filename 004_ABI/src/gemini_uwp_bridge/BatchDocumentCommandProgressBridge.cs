/*
 * Wraps a native batch-command progress object in a managed class. The public constructor asks a
 * shared activation factory to create the native instance from a list of asset indices, keeps the
 * returned reference in _inner, and registers this wrapper for that pointer. The two cancel calls,
 * AssetIndices and the six events all forward through _inner to static ABI helpers; event add and
 * remove use a pair of delegates those helpers return. Equality and hashing rest on the native
 * pointer, not on the managed instance. The two caches IWinRTObject requires are built lazily and
 * without locks on first read.
 */
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using WinRT;

#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0618

#nullable enable

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BatchDocumentCommandProgressBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IBatchDocumentCommandProgressBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class BatchDocumentCommandProgressBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgeProtectedNonVirtuals;
        /// <summary>
        /// Filled on first read of IWinRTObject.QueryInterfaceCache; volatile so a dictionary
        /// published by one thread is seen by others without a lock.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native reference for the public interface, assigned once by either constructor; ThisPtr,
        /// NativeObject and every forwarded member read through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Both branches reach _inner, since NativeObject returns it; reading this before _inner is
        /// assigned would dereference null, so it must not be used earlier in construction.
        /// </summary>
        private IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;


        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgeProtectedNonVirtuals()
        {
            Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IBatchDocumentCommandProgressBridgeProtectedNonVirtuals)))), null);
            return ___objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgeProtectedNonVirtuals;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgeProtectedNonVirtuals();



        private __IBatchDocumentCommandProgressBridgePublicNonVirtuals _default => null;


        /// <summary>
        /// Construction runs in a fixed order. The factory returns a raw owned pointer, that
        /// pointer is wrapped into _inner, and only then is the wrapper registered, because
        /// registration reads ThisPtr.
        /// </summary>
        public BatchDocumentCommandProgressBridge(global::System.Collections.Generic.IList<int> assetIndices)
        {
            // A failing HRESULT throws inside CreateInstance, so no pointer exists yet and nothing
            // needs releasing.
            IntPtr ptr = ___IBatchDocumentCommandProgressBridgeFactory.Instance.CreateInstance(assetIndices);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the reference carried by the raw factory pointer even when wrapping
                // throws; from here on, the reference held in _inner is what keeps the native
                // object alive.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Ties this managed instance to the native pointer, so marshaling that pointer back to
            // managed code can resolve to this wrapper instead of building another.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }


        /// <summary>Creates a <see cref="BatchDocumentCommandProgressBridge" /> from the specified abi.</summary>
        public static global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge FromAbi(IntPtr thisPtr)
            => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps a reference obtained elsewhere by querying it for the public interface, with the
        /// IID derived from that interface's helper type. The reference passed in may point at any
        /// interface of the object.
        /// </summary>
        internal BatchDocumentCommandProgressBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IBatchDocumentCommandProgressBridgePublicNonVirtuals))));


        // Equality overrides
        public static bool operator ==(BatchDocumentCommandProgressBridge x, BatchDocumentCommandProgressBridge y) => (x is object ? x.ThisPtr : IntPtr.Zero) == (y is object ? y.ThisPtr : IntPtr.Zero);
        /// <summary>
        /// Equality is by native pointer. Two distinct wrappers over one native object are equal,
        /// two nulls are equal because both map to IntPtr.Zero, and a null never equals a live
        /// wrapper with a non-zero pointer.
        /// </summary>
        public static bool operator !=(BatchDocumentCommandProgressBridge x, BatchDocumentCommandProgressBridge y) => !(x == y);
        public bool Equals(BatchDocumentCommandProgressBridge other) => this == other;
        public override bool Equals(object obj) => obj is BatchDocumentCommandProgressBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer used by ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // When threads race, only the first dictionary is stored and the others are dropped.
            // Every caller returns the value read back from the field, so all of them share one
            // instance.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Cancellation is handled by the native object; IsCancelled reads the native state back
        /// rather than a managed flag.
        /// </summary>
        public void CancelBatchCommand() => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.CancelBatchCommand(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals);
        public bool IsCancelled() => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.IsCancelled(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals);
        /// <summary>
        /// Each add or remove fetches a delegate pair from the ABI helper for this object: Item1
        /// subscribes the handler and Item2 unsubscribes it. The same pattern serves all six
        /// events.
        /// </summary>
        public event CancelBatchCommandEventHandler CancelBatchCommandEvent
        {
            add => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_CancelBatchCommandEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_CancelBatchCommandEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        public event BatchDocumentItemFinishedEventHandler ItemFinishedEvent
        {
            add => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_ItemFinishedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_ItemFinishedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        public event BatchDocumentItemStartedEventHandler ItemStartedEvent
        {
            add => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_ItemStartedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_ItemStartedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        public event BatchDocumentCommandProgressedEventHandler CommandProgressedEvent
        {
            add => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_CommandProgressedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_CommandProgressedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        public event BatchDocumentCommandFinishedEventHandler CommandFinishedEvent
        {
            add => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_CommandFinishedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_CommandFinishedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        public event BatchDocumentCommandStartedEventHandler CommandStartedEvent
        {
            add => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_CommandStartedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.Get_CommandStartedEvent(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Read from the native object on each access; the list is not stored in this wrapper.
        /// </summary>
        public global::System.Collections.Generic.IList<int> AssetIndices => ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods.get_AssetIndices(_objRef_global__gemini_uwp_bridge___IBatchDocumentCommandProgressBridgePublicNonVirtuals);


        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <inheritdoc/>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is left to the runtime so it answers with its own implementation.
            // IsOverridableInterface is false for every IID, so only the IInspectable test can
            // take this branch.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is queried on the native object. A non-negative HRESULT means success
            // and ppv then holds the interface; otherwise the runtime's default handling takes
            // over.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IBatchDocumentCommandProgressBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals the index list to a native reference, calls the factory method and returns
            /// the new instance pointer. The caller owns that pointer and must release it, as the
            /// outer constructor does.
            /// </summary>
            public unsafe nint CreateInstance(global::System.Collections.Generic.IList<int> assetIndices)
            {
                global::WinRT.ObjectReferenceValue __assetIndices = default;
                nint __retval = default;
                try
                {
                    // The marshaler is kept in a local so the finally block can dispose it after
                    // the native call, whether the call succeeded or threw.
                    __assetIndices = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<int>>.CreateMarshaler2(assetIndices);
                    nint __this = _obj.ThisPtr;
                    // Calls vtable slot 6, the first slot after the six IUnknown and IInspectable
                    // methods, passing this, the marshaled list and an out pointer. A failing
                    // HRESULT becomes an exception before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __assetIndices.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    __assetIndices.Dispose();
                }
            }
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Looks up the activation factory for the runtime class and queries it for the factory
            /// interface IID. This runs from the static constructor, so a failure surfaces as a
            /// TypeInitializationException on first use of Instance.
            /// </summary>
            public ___IBatchDocumentCommandProgressBridgeFactory() => _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IBatchDocumentCommandProgressBridgeFactory))));
            internal static ___IBatchDocumentCommandProgressBridgeFactory Instance { get; }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Runs once, on first use of the nested type, so every public constructor call shares
            /// one factory.
            /// </summary>
            static ___IBatchDocumentCommandProgressBridgeFactory() => Instance = new ___IBatchDocumentCommandProgressBridgeFactory();
        }
    }
}
