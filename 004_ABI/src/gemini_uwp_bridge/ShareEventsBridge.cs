/*
 * Exposes a Windows Runtime class whose static methods each forward one sharing or export event to
 * native code. Some events carry a subtype or a video duration and size. Every static call goes
 * through the statics interface, which is fetched from the activation factory on first use and
 * then cached in a static field that all callers share. Instances wrap a native object held in
 * _inner, and equality, hashing and interface queries all go through that object's pointer. The
 * two per-instance dictionaries are created on first use with a compare-and-swap, so threads that
 * race to create one end up sharing the same instance.
 */
#pragma warning disable

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute(
        "gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ShareEventsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IShareEventsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed unsafe partial class ShareEventsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Cached statics interface reference. It is null until the first static method call. It is
        /// volatile so that a thread reading a non-null value sees the reference that
        /// Interlocked.CompareExchange published.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics;
        /// <summary>
        /// Native reference that every instance member goes through. It is set once, in the
        /// internal constructor, to the interface queried there, and it is also what
        /// IWinRTObject.NativeObject returns.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Per-instance cache that the WinRT runtime reaches through
        /// IWinRTObject.QueryInterfaceCache. It stays null until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer of the wrapped interface, taken from _inner. The == operator,
        /// GetHashCode and the public constructor's registration all use it.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Same reference as _inner, under the name the default-interface calls use.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShareEventsBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IShareEventsBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance through the activation factory as a plain IUnknown
        /// reference, then chains to the internal constructor, which queries the class interface
        /// from it and sets _inner.
        /// </summary>
        public ShareEventsBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ShareEventsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // This must run after the chained constructor has set _inner, because ThisPtr reads
            // it. It registers this wrapper against its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Receives the same _inner, so it too depends on the chained constructor having run
            // first.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

#pragma warning disable 0109
        /// <summary>
        /// Returns an interface of the activation factory typed as I, not an interface of any
        /// instance. Warning 0109 is suppressed because the 'new' modifier hides nothing here.
        /// </summary>
        public new static I As<I>() => global::WinRT.ActivationFactory<ShareEventsBridge>.AsInterface<I>();
#pragma warning restore 0109

        /// <summary>
        /// Publishes the statics reference at most once. CompareExchange stores the factory result
        /// only while the field is still null. If two threads race, both do the factory lookup,
        /// both return whichever reference was stored first, and the losing thread's reference is
        /// never stored.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics()
        {
            // The byte array is the interface ID handed to the factory's As call.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics,
                global::WinRT.ActivationFactory<ShareEventsBridge>.As(new Guid(new ReadOnlySpan<byte>(new byte[] { 168, 191, 251, 39, 30, 63, 142, 73, 190, 41, 100, 76, 168, 216, 225, 69 }))), null);
            return ___objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics;
        }

        /// <summary>
        /// The fast path returns the cached field. Only a null field falls through to the Make
        /// method, so the factory lookup normally happens once per process.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics();
        /// <summary>
        /// This and every report method below keep no state of their own. Each passes the cached
        /// statics reference to the matching ABI helper, which makes the native call. The first
        /// call to any of them triggers the lazy statics lookup.
        /// </summary>
        public static void reportQuickExportClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportQuickExportClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportPublishAndExportClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportPublishAndExportClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        /// <summary>
        /// The subtype enum value is forwarded unchanged, with no range check in this method.
        /// </summary>
        public static void reportSendToIllustratorClick(global::gemini_uwp_bridge.AnalyticsSubEventType illustratorExportSubtype)
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportSendToIllustratorClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics, illustratorExportSubtype);
        public static void reportShareLinkClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportShareLinkClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportIllustratorIpadNotInstalled()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportIllustratorIpadNotInstalled(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportShareSheetQuickExportClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportShareSheetQuickExportClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportShareSheetExportAsClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportShareSheetExportAsClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportShareSheetTimelapseExportClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportShareSheetTimelapseExportClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportShareSheetMotionExportClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportShareSheetMotionExportClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportJPGClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportJPGClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportPNGClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportPNGClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportPSDClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportPSDClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportPDFClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportPDFClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportLowQualityClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportLowQualityClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportMediumQualityClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportMediumQualityClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportHighQualityClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportHighQualityClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportExportClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportExportClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportExportSuccess()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportExportSuccess(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportExportFailure()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportExportFailure(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportShareSheetDoneClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportShareSheetDoneClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportTimelapseRender()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportTimelapseRender(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportTimelapseCancelClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportTimelapseCancelClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        public static void reportTimelapsePlayClick()
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportTimelapsePlayClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics);
        /// <summary>
        /// videoDuration and videoSize are forwarded as 64-bit values without checks. The success
        /// and failure variants below take the same pair in the same order.
        /// </summary>
        public static void reportTimelapseExportClick(long videoDuration, long videoSize)
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportTimelapseExportClick(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics, videoDuration, videoSize);
        public static void reportTimelapseExportSuccess(long videoDuration, long videoSize)
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportTimelapseExportSuccess(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics, videoDuration, videoSize);
        public static void reportTimelapseExportFailure(long videoDuration, long videoSize)
            => global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStaticsMethods.@reportTimelapseExportFailure(_objRef_global__gemini_uwp_bridge___IShareEventsBridgeStatics, videoDuration, videoSize);
        /// <summary>Creates a projection over an existing unmanaged COM object.</summary>
        /// <param name="thisPtr">The object to project over.</param>
        public static global::gemini_uwp_bridge.ShareEventsBridge FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ShareEventsBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native reference by querying it for the class interface whose ID is
        /// given by the byte array. The result of that query, not objRef itself, becomes _inner, so
        /// ThisPtr is that interface's pointer.
        /// </summary>
        internal ShareEventsBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new Guid(new ReadOnlySpan<byte>(new byte[] { 189, 226, 103, 9, 38, 84, 121, 82, 163, 252, 204, 80, 123, 223, 43, 225 })));
        }
        /// <summary>
        /// Compares native pointers, not managed references, so two wrappers over the same native
        /// interface pointer are equal. A null side counts as pointer zero: null == null is true,
        /// and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(ShareEventsBridge x, ShareEventsBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ShareEventsBridge x, ShareEventsBridge y) => !(x == y);
        public bool Equals(ShareEventsBridge other) => this == other;
        public override bool Equals(object obj) => obj is ShareEventsBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hashing consistent with equality
        /// in dictionaries and sets.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the runtime that the native object can be unwrapped from this wrapper.
        /// NativeObject hands back _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the cache on demand. CompareExchange installs a fresh dictionary only if the
        /// field is still null, and the method returns whatever the field holds afterwards, so
        /// racing threads share one dictionary and any extra one is dropped.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Determines whether the interface ID passed in matches an interface that is overrideable or allows unsealing.
        /// </summary>
        /// <param name="iid">The interface ID to check</param>
        private bool IsOverridableInterface(Guid iid)
        {

            // Always false here, so GetInterface never turns away an IID on this ground.
            return false;
        }

        /// <summary>
        /// Answers interface queries made on the managed wrapper by forwarding them to the native
        /// object. IInspectable is returned as NotHandled so the runtime's default handling
        /// supplies it. Any other IID is Handled only if the native object supports it, and ppv
        /// then carries the native pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path because it is an out parameter. It stays zero on
            // both NotHandled returns.
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, so any non-negative code counts as success, not just zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
