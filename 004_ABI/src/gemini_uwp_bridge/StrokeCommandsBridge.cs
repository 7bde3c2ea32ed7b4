/*
 * Wraps a Windows Runtime class whose stroke operations are static. BeginStroke, AddPoint,
 * EndStroke and CancelStroke each forward their arguments to a statics interface, which is fetched
 * from the class's activation factory on first use and cached in one static field. The public
 * constructor activates a native object, keeps it in _inner as the public-nonvirtuals interface,
 * and registers the managed wrapper for that pointer. Equality, hashing and interface queries all
 * work on that native pointer. Nothing on the managed side checks the order of the stroke calls.
 */
using System;
using System.Collections.Generic;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.StrokeCommandsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IStrokeCommandsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class StrokeCommandsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Cached statics reference. It is volatile so that a reference stored by one thread is
        /// seen by others that read it through the null-coalescing property.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics;
        /// <summary>
        /// The native object viewed as the public-nonvirtuals interface. ThisPtr, NativeObject and
        /// equality all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => ((_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgePublicNonVirtuals => _inner;
        private __IStrokeCommandsBridgePublicNonVirtuals _default => default(__IStrokeCommandsBridgePublicNonVirtuals);
        /// <summary>
        /// Activates a default native instance and passes it to the internal constructor, which
        /// narrows it to the public-nonvirtuals interface before the registration below runs.
        /// </summary>
        public StrokeCommandsBridge() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<StrokeCommandsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // This must run after _inner is set, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the class's activation factory for interface I, not an instance.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<StrokeCommandsBridge>.AsInterface<I>();

        /// <summary>
        /// CompareExchange stores the new reference only while the field is still null. When
        /// threads race, every caller returns the reference that was stored first, and the others
        /// are dropped.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics, global::WinRT.ActivationFactory<StrokeCommandsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStrokeCommandsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics;
        }
        /// <summary>
        /// The activation-factory query runs only while the field is null, so it normally runs once
        /// per process.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics();

        /// <summary>
        /// Every flag is forwarded unchanged, and no argument is validated here.
        /// </summary>
        public static void BeginStroke(
            DocumentBridge documentBridge, StrokeSampleBridge bridge,
            bool hasPressure, bool isTap,
            bool eraseWithCurrentBrush, bool eraseWithCurrentEraser, bool isTrimming)
            => global::ABI.gemini_uwp_bridge.__IStrokeCommandsBridgeStaticsMethods.BeginStroke(_objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics, documentBridge, bridge, hasPressure, isTap, eraseWithCurrentBrush, eraseWithCurrentEraser, isTrimming);

        /// <summary>
        /// numPredicted is passed through without being checked against the count of samples.
        /// </summary>
        public static void AddPoint(
            DocumentBridge documentBridge, IList<StrokeSampleBridge> samples,
            int numPredicted, bool eraseWithCurrentEraser)
            => global::ABI.gemini_uwp_bridge.__IStrokeCommandsBridgeStaticsMethods.AddPoint(_objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics, documentBridge, samples, numPredicted, eraseWithCurrentEraser);

        public static void EndStroke(
            DocumentBridge documentBridge, double time, bool eraseWithCurrentEraser)
            => global::ABI.gemini_uwp_bridge.__IStrokeCommandsBridgeStaticsMethods.EndStroke(_objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics, documentBridge, time, eraseWithCurrentEraser);

        public static void CancelStroke(DocumentBridge documentBridge)
            => global::ABI.gemini_uwp_bridge.__IStrokeCommandsBridgeStaticsMethods.CancelStroke(_objRef_global__gemini_uwp_bridge___IStrokeCommandsBridgeStatics, documentBridge);

        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper.
        /// </summary>
        public static StrokeCommandsBridge FromAbi(nint ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<StrokeCommandsBridge>.FromAbi(ptr);
        }
        /// <summary>
        /// Narrows the given reference to the public-nonvirtuals interface by its IID. Every other
        /// member reaches the native object through the resulting _inner.
        /// </summary>
        internal StrokeCommandsBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStrokeCommandsBridgePublicNonVirtuals);
        }
        /// <summary>
        /// A null operand counts as pointer zero, so two nulls are equal. Two distinct wrappers
        /// over the same native pointer are also equal.
        /// </summary>
        public static bool operator ==(StrokeCommandsBridge x, StrokeCommandsBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(StrokeCommandsBridge x, StrokeCommandsBridge y) => !(x == y);
        public bool Equals(StrokeCommandsBridge other) => this == other;
        public override bool Equals(object obj) => obj is StrokeCommandsBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, which keeps Equals and GetHashCode
        /// consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Uses the same publish-once pattern as the statics reference. A dictionary built by a
        /// thread that loses the race is discarded.
        /// </summary>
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
        /// Returns false for every IID, so in GetInterface only the IInspectable test can
        /// short-circuit.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable is left NotHandled for default handling. Any other IID is tried on the
        /// native object, and a non-negative HRESULT counts as success with ppv set.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = IntPtr.Zero;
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
    }
}
