/*
 * Wraps a native Windows Runtime object that launches a desktop application and checks whether one
 * is installed, each identified by a string. Results come back through two events rather than
 * return values. Both methods and the add and remove accessors of both events go through the
 * default interface held in _inner. A second, protected interface is queried from the same native
 * object on first use and cached per instance. Equality and hashing compare native pointers, and
 * interface queries other than IInspectable are forwarded to the native object.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ShareToDesktopApplicationBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed unsafe partial class ShareToDesktopApplicationBridge : System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Per-instance cache of the protected interface reference. It is null until the Make
        /// method below fills it, and it is volatile so the value published by CompareExchange is
        /// seen across threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgeProtectedNonVirtuals;
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer of the wrapped interface, used by ==, GetHashCode and the public
        /// constructor's registration.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Queries the wrapped native object itself, not the activation factory, for the protected
        /// interface. The result is published only if no other thread stored one first, and every
        /// caller returns the stored reference. NativeObject is _inner, so this needs the
        /// constructor to have run.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgeProtectedNonVirtuals()
        {
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgeProtectedNonVirtuals,
                ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new Guid(new ReadOnlySpan<byte>(new byte[] { 222, 34, 75, 128, 114, 250, 247, 69, 143, 73, 3, 30, 179, 196, 74, 183 }))), null);
            return ___objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgeProtectedNonVirtuals;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgeProtectedNonVirtuals();
        private global::gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance, then lets the internal constructor query the class
        /// interface and set _inner before the body runs.
        /// </summary>
        public ShareToDesktopApplicationBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must follow the chained constructor, since ThisPtr reads _inner. It registers this
            // wrapper against its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Creates a projection over an existing unmanaged COM object.</summary>
        /// <param name="thisPtr">The object to project over.</param>
        public static global::gemini_uwp_bridge.ShareToDesktopApplicationBridge FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native reference. The interface obtained through the byte-array ID
        /// becomes _inner, so all later calls and pointer comparisons use that interface.
        /// </summary>
        internal ShareToDesktopApplicationBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new Guid(new ReadOnlySpan<byte>(new byte[] { 254, 253, 156, 148, 243, 167, 187, 82, 185, 236, 83, 87, 104, 94, 30, 139 })));
        }
        /// <summary>
        /// Equal when both native pointers match. A null operand is treated as pointer zero, so two
        /// nulls are equal and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(ShareToDesktopApplicationBridge x, ShareToDesktopApplicationBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ShareToDesktopApplicationBridge x, ShareToDesktopApplicationBridge y) => !(x == y);
        public bool Equals(ShareToDesktopApplicationBridge other) => this == other;
        public override bool Equals(object obj) => obj is ShareToDesktopApplicationBridge other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Installs a dictionary only when the field is still null, then returns the stored one, so
        /// concurrent first calls share a single cache.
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
        /// Returns nothing. This code gives back no outcome from the launch; the only return path
        /// shown is launchDesktopApplicationResponseHandler. Both strings are forwarded to the
        /// native method as given.
        /// </summary>
        public void launchDesktopApplicationAsync(string sapIdentifier, string sourcePath) => global::ABI.gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtualsMethods.@launchDesktopApplicationAsync(_objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgePublicNonVirtuals, sapIdentifier, sourcePath);
        /// <summary>
        /// Like the launch call, the answer does not come back here. It arrives through
        /// checkInstalledDesktopApplicationResponseHandler.
        /// </summary>
        public void checkInstalledDesktopApplicationAsync(string sapIdentifier) => global::ABI.gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtualsMethods.@checkInstalledDesktopApplicationAsync(_objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgePublicNonVirtuals, sapIdentifier);
        public event global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync checkInstalledDesktopApplicationResponseHandler
        {
            // Each add or remove asks the ABI helper for the event's delegate pair, bound to this
            // object and the default interface, then calls Item1 to subscribe value or Item2 to
            // unsubscribe it.
            add => global::ABI.gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtualsMethods.Get_checkInstalledDesktopApplicationResponseHandler(_objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtualsMethods.Get_checkInstalledDesktopApplicationResponseHandler(_objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync launchDesktopApplicationResponseHandler
        {
            add => global::ABI.gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtualsMethods.Get_launchDesktopApplicationResponseHandler(_objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtualsMethods.Get_launchDesktopApplicationResponseHandler(_objRef_global__gemini_uwp_bridge___IShareToDesktopApplicationBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Determines whether the interface ID passed in matches an interface that is overrideable or allows unsealing.
        /// </summary>
        /// <param name="iid">The interface ID to check</param>
        private bool IsOverridableInterface(Guid iid)
        {

            // Always false, so GetInterface forwards every IID except IInspectable to the native
            // object.
            return false;
        }

        /// <summary>
        /// IInspectable is left NotHandled for the runtime's default handling. Any other IID
        /// becomes Handled only when the native object supports it, in which case ppv holds the
        /// native pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means success, so every success code, not only
            // zero, yields Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
