/*
 * Wraps a native Windows Runtime eyedropper object so managed code can create it from a
 * DocumentBridge and call it. The public constructor asks a single static factory to build the
 * native object, keeps the returned reference in _inner, and every public method and the event
 * pass through that reference to ABI helper methods. Equality and hashing compare native interface
 * pointers, not managed identity. State that is built on first use (the IDisposable view, the
 * protected interface reference, and the two runtime caches) is published with
 * Interlocked.CompareExchange, so concurrent first callers all end up with one stored instance.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable CS0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.EyedropperMediatorBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IEyedropperMediatorBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class EyedropperMediatorBridge : IDisposable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference for the protected interface; it stays null until the property below first
        /// reads it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgeProtectedNonVirtuals;
        /// <summary>
        /// Reference to the native object's public interface, set by both constructors; method
        /// calls, NativeObject and the identity pointer all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// IDisposable view of the native object, created on first Dispose.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Caches that IWinRTObject requires; each is created on first access, not in the
        /// constructor.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Used only to pick the AsInternal overload by type; it holds no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Pointer used for equality, hashing and wrapper registration, so two wrappers over the
        /// same native pointer compare equal.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// CompareExchange stores the new wrapper only if the field is still null; a racing
        /// thread's extra object is dropped, and rereading the field gives every caller the winner.
        /// </summary>
        private IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (IDisposable)(object)(object)new SingleInterfaceOptimizedObject(typeof(IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private IObjectReference _objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Same publish-once pattern, this time querying the native object for the protected
        /// interface's IID.
        /// </summary>
        private IObjectReference Make___objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgeProtectedNonVirtuals, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IEyedropperMediatorBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgeProtectedNonVirtuals;
        }

        private IObjectReference _objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgeProtectedNonVirtuals();

        /// <summary>
        /// Always null.
        /// </summary>
        private __IEyedropperMediatorBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// The factory returns a raw pointer that this constructor owns. The object reference is
        /// built from it, and the finally releases the raw pointer even if wrapping throws. Only
        /// after that is the wrapper registered against ThisPtr.
        /// </summary>
        public EyedropperMediatorBridge(DocumentBridge docBridge)
        {
            IntPtr ptr = ___IEyedropperMediatorBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ptr);
            }
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null instead of a wrapper.
        /// </summary>
        public static EyedropperMediatorBridge FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            return MarshalInspectable<EyedropperMediatorBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the public interface; unlike the public
        /// constructor, it does no registration or ComWrappersHelper.Init.
        /// </summary>
        internal EyedropperMediatorBridge(IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IEyedropperMediatorBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Null counts as pointer zero, so two nulls compare equal, while null and a live wrapper
        /// differ.
        /// </summary>
        public static bool operator ==(EyedropperMediatorBridge x, EyedropperMediatorBridge y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(EyedropperMediatorBridge x, EyedropperMediatorBridge y) => !(x == y);
        public bool Equals(EyedropperMediatorBridge other) => this == other;
        public override bool Equals(object obj) => obj is EyedropperMediatorBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Creates the IDisposable view on first use, by the same CompareExchange path.
        /// </summary>
        private IDisposable AsInternal(InterfaceTag<IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Disposes through the native object's IDisposable interface, not by releasing _inner.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<IDisposable>()).Dispose();

        /// <summary>
        /// These calls go straight through _inner to the native method of the same name; no managed
        /// state changes.
        /// </summary>
        public void Initialize() => global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtualsMethods.Initialize(_objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals);

        public void ReleaseDocumentSession() => global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals);

        public void Destroy() => global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtualsMethods.Destroy(_objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals);

        public bool MultiColorMode() => global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtualsMethods.MultiColorMode(_objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals);

        public void UpdateView(global::Windows.Foundation.Rect bounds, global::System.Numerics.Matrix3x2 transform) => global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtualsMethods.UpdateView(_objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals, bounds, transform);

        /// <summary>
        /// The coordinates and diameter pass through unchanged, and the handler is marshalled with
        /// them to the native side.
        /// </summary>
        public void SetPosition(double x, double y, double diameter, EyedropperMediatorColorHandler result) => global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtualsMethods.SetPosition(_objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals, x, y, diameter, result);

        /// <summary>
        /// Each add or remove fetches the event's subscribe and unsubscribe pair for this object:
        /// Item1 adds the handler and Item2 removes it.
        /// </summary>
        public event EyedropperMediatorModeChangedHandler ModeChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtualsMethods.Get_ModeChangedEvent(_objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtualsMethods.Get_ModeChangedEvent(_objRef_global__gemini_uwp_bridge___IEyedropperMediatorBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Always false, so only the IInspectable test below can decline a query early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// IInspectable is left to the runtime's own handling. Any other IID goes to the native
        /// object through TryAs, and a non-negative HRESULT means ppv holds the pointer it found.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IEyedropperMediatorBridgeFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals docBridge, then calls slot 6 of the factory's vtable; slots 0–5 are the
            /// IUnknown and IInspectable methods. A failing HRESULT throws, and the finally
            /// disposes the marshaler in either case. The returned pointer belongs to the caller.
            /// </summary>
            public unsafe nint CreateInstance(DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Reference to the factory interface; every CreateInstance call uses it.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared factory, set once by the static constructor.
            /// </summary>
            private static ___IEyedropperMediatorBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Gets the class's activation factory and queries it for the factory interface's IID.
            /// </summary>
            public ___IEyedropperMediatorBridgeFactory()
            {
                _obj = ActivationFactory<EyedropperMediatorBridge>.As(GuidGenerator.GetIID(typeof(__IEyedropperMediatorBridgeFactory).GetHelperType()));
            }

            /// <summary>
            /// Runs once, on first use of the type. If getting the factory fails there, the error
            /// surfaces as a type initialization exception, and later uses fail the same way.
            /// </summary>
            static ___IEyedropperMediatorBridgeFactory()
            {
                _instance = new ___IEyedropperMediatorBridgeFactory();
            }

            internal static ___IEyedropperMediatorBridgeFactory Instance => _instance;

            IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, unlike the outer class.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
