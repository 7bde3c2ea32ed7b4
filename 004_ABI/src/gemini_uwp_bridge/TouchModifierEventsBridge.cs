/*
 * Wraps a native Windows Runtime class so managed code can call its single static method, which
 * passes an analytics event value, a touch modifier state and a lock flag across to the native
 * side. The static call goes through one process-wide object reference to the class's statics
 * interface, taken from the activation factory on first use. An instance holds _inner, a reference
 * to the native object's default interface, obtained either by activating a new object or by
 * wrapping an existing pointer through FromAbi. Equality, hashing and QueryInterface all work from
 * the native pointer in _inner, and two dictionaries the interop runtime uses are created lazily.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.TouchModifierEventsBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__ITouchModifierEventsBridgePublicNonVirtuals))]
    public sealed partial class TouchModifierEventsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Shared by every thread and every instance; it stays null until the first static call,
        /// then holds one reference for the life of the process.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgeStatics;
        /// <summary>
        /// Both caches are null until the interop runtime first asks for them; volatile makes a
        /// dictionary published by one thread visible to others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// NativeObject also returns _inner, so both branches read the same reference and ThisPtr
        /// is only valid once the constructor has set _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Always null, so no call in this class goes through it.
        /// </summary>
        private global::gemini_uwp_bridge.__ITouchModifierEventsBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native object and chains to the internal constructor, which sets _inner;
        /// only then can ThisPtr be read to register this wrapper with the interop runtime.
        /// </summary>
        public TouchModifierEventsBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.TouchModifierEventsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.TouchModifierEventsBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgeStatics()
        {
            // CompareExchange stores the new reference only if the field is still null, so when
            // two threads race the loser's reference is dropped and both return the one that was
            // stored first.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.TouchModifierEventsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITouchModifierEventsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgeStatics => ___objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgeStatics();

        /// <summary>
        /// Each call reads the statics reference, creating it on the first call, and forwards all
        /// three arguments unchanged.
        /// </summary>
        public static void sendTouchModifierAnalyticsEvent(global::gemini_uwp_bridge.AnalyticsEventValueType eventValue, global::gemini_uwp_bridge.TouchModifierStateType modifierState, bool isTouchModifierLocked) => global::ABI.gemini_uwp_bridge.__ITouchModifierEventsBridgeStaticsMethods.sendTouchModifierAnalyticsEvent(_objRef_global__gemini_uwp_bridge___ITouchModifierEventsBridgeStatics, eventValue, modifierState, isTouchModifierLocked);
        public static global::gemini_uwp_bridge.TouchModifierEventsBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A null native pointer gives null rather than a wrapper around nothing.
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.TouchModifierEventsBridge>.FromAbi(thisPtr);
        }

        internal TouchModifierEventsBridge(global::WinRT.IObjectReference objRef)
        {
            // Asks the native object for the interface with this fixed IID; the reference it
            // returns becomes the wrapper's default interface.
            _inner = objRef.As(new global::System.Guid("5b155d47-49ca-5a61-986b-03bd5347aaf0"));
        }

        /// <summary>
        /// Wrappers are equal when they hold the same native pointer, not when they are the same
        /// managed object; null maps to IntPtr.Zero, so two nulls compare equal and null never
        /// equals a live wrapper.
        /// </summary>
        public static bool operator ==(TouchModifierEventsBridge x, TouchModifierEventsBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(TouchModifierEventsBridge x, TouchModifierEventsBridge y) => !(x == y);
        public bool Equals(TouchModifierEventsBridge other) => this == other;
        public override bool Equals(object obj) => obj is TouchModifierEventsBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same race rule as the statics reference: only the first dictionary created is kept
            // and returned to every caller.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns false for every IID, so GetInterface's first test depends only on the
        /// IInspectable check.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left NotHandled so the runtime's own handling answers it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // Any other IID is queried on the native object; a non-negative HRESULT means success,
            // and ppv then carries the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
