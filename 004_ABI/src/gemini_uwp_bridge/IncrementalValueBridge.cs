/*
 * Exposes one static engine operation, SetNonPerisable, which forwards a bool through the ABI
 * statics methods class. The call uses a statics reference fetched from the class's activation
 * factory on first need and then cached in a static field shared by every caller. Instances wrap a
 * native object narrowed to an empty public interface, so they carry only identity: pointer-based
 * equality and hashing, and interface queries answered by the native object. Each instance also
 * has two lazily created dictionaries for the WinRT object helpers.
 */
using System;
using System.Collections.Concurrent;
using WinRT;

namespace gemini_uwp_bridge
{
    /// <summary>
    /// Declares no members, so instances expose no calls of their own beyond the identity and
    /// casting behaviour below.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    internal interface __IIncrementalValueBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// The static surface, with one member. The class does not reach it through this interface; it
    /// uses an object reference obtained by IID from the activation factory.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    internal interface __IIncrementalValueBridgeStatics
    {
        void SetNonPerisable(bool nonPerishable);
    }

    /// <summary>
    /// Holds whether the engine's incremental value is non-perishable while a popup is open.
    /// No IDL reached the first commit; slots follow the callers' order (inferred).
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.IncrementalValueBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IIncrementalValueBridgePublicNonVirtuals))]
    public sealed partial class IncrementalValueBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Shared by all callers and null until the first static call. It is volatile so that a
        /// thread reading it sees the reference once another thread has published it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference __objRef_global__gemini_uwp_bridge___IIncrementalValueBridgeStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IIncrementalValueBridgePublicNonVirtuals => _inner;

        private global::gemini_uwp_bridge.__IIncrementalValueBridgePublicNonVirtuals _default => null;
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.IncrementalValueBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make__objRef_global__gemini_uwp_bridge___IIncrementalValueBridgeStatics()
        {
            // Looks up the statics interface on the activation factory and stores it only while
            // the field is still null. If two threads race, the later lookup result is dropped and
            // both threads return the stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref __objRef_global__gemini_uwp_bridge___IIncrementalValueBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.IncrementalValueBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IIncrementalValueBridgeStatics), null);
            return __objRef_global__gemini_uwp_bridge___IIncrementalValueBridgeStatics;
        }
        /// <summary>
        /// Reads the cached reference and builds it only on first access.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IIncrementalValueBridgeStatics => __objRef_global__gemini_uwp_bridge___IIncrementalValueBridgeStatics ?? Make__objRef_global__gemini_uwp_bridge___IIncrementalValueBridgeStatics();

        /// <summary>
        /// The flag is passed through unchanged and no instance is needed. Only the first call pays
        /// for the factory lookup; later calls reuse the cached reference.
        /// </summary>
        public static void SetNonPerisable(bool nonPerishable) => global::ABI.gemini_uwp_bridge.__IIncrementalValueBridgeStaticsMethods.SetNonPerisable(_objRef_global__gemini_uwp_bridge___IIncrementalValueBridgeStatics, nonPerishable);
        public static global::gemini_uwp_bridge.IncrementalValueBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null. Any other pointer is handed to MarshalInspectable,
            // which returns the managed wrapper for it.
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.IncrementalValueBridge>.FromAbi(thisPtr);
        }

        internal IncrementalValueBridge(global::WinRT.IObjectReference objRef)
        {
            // Keeps only the reference narrowed to the empty public interface; objRef itself is
            // not stored.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IIncrementalValueBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers, with null counting as IntPtr.Zero. For example, x null and y
        /// wrapping pointer P gives Zero == P, which is false; both null gives Zero == Zero, which
        /// is true.
        /// </summary>
        public static bool operator ==(IncrementalValueBridge x, IncrementalValueBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(IncrementalValueBridge x, IncrementalValueBridge y) => !(x == y);
        public bool Equals(IncrementalValueBridge other) => this == other;
        public override bool Equals(object obj) => obj is IncrementalValueBridge other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// NativeObject is _inner, so GetInterface and the WinRT helpers query the same reference
        /// that equality compares.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only one dictionary survives a race: CompareExchange publishes the first one, and
            // every caller returns whatever the field holds afterwards.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once pattern as the query cache, applied to the per-object type data.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, so no IID is declined for being overridable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv starts at zero so that each NotHandled path hands back a null pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable stays with the runtime's default handling and is never forwarded to the
            // native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
