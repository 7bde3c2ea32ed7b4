/*
 * Exposes a native Windows Runtime class whose static methods return file system paths and check
 * or split names: a temp directory, a motion directory, a JSON path, a user avatar path, a storage
 * folder path for a local id, an exported file path and a base name without extension. Every
 * static call runs through one shared reference to the class's statics interface, created from the
 * activation factory on first use and then reused by all threads. Instances wrap the native
 * object's default interface in _inner, and equality, hashing and QueryInterface are based on the
 * native pointer held there. The interop runtime's query and type-data caches are built lazily and
 * published once.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.UWPFileUtilitiesBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IUWPFileUtilitiesBridgePublicNonVirtuals))]
    public sealed partial class UWPFileUtilitiesBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Null until a static method is first called; after that it is read by every static call
        /// in the class.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics;
        /// <summary>
        /// Created only when the interop runtime first asks for it; volatile lets other threads see
        /// the published dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Both branches end at _inner, since NativeObject returns it; reading this before _inner
        /// is set fails.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Always null; nothing here calls through it.
        /// </summary>
        private global::gemini_uwp_bridge.__IUWPFileUtilitiesBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// The chained internal constructor sets _inner from the freshly activated object before
        /// the body runs, which is why ThisPtr is usable for registration here.
        /// </summary>
        public UWPFileUtilitiesBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the activation factory itself, not an instance, to the requested interface.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics()
        {
            // If two threads get here together, only the first reference is stored; the other is
            // discarded and both return the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUWPFileUtilitiesBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics => ___objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics();

        /// <summary>
        /// All path getters take no arguments and return whatever string the native side builds;
        /// nothing here checks it for null or empty.
        /// </summary>
        public static string GeminiTempDirectory() => global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStaticsMethods.GeminiTempDirectory(_objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics);
        public static string GeminiMotionDirectory() => global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStaticsMethods.GeminiMotionDirectory(_objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics);
        public static string GeminiWhatsNewJsonPath() => global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStaticsMethods.GeminiWhatsNewJsonPath(_objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics);
        /// <summary>
        /// The name is passed to the native side as is, and the answer decides validity; this
        /// wrapper adds no rule of its own.
        /// </summary>
        public static bool IsValidAssetName(string name) => global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStaticsMethods.IsValidAssetName(_objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics, name);
        public static string geminiUserAvatarfilePath() => global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStaticsMethods.geminiUserAvatarfilePath(_objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics);
        /// <summary>
        /// fileName goes to the native side unchanged, and that side strips the extension.
        /// </summary>
        public static string BasenameWithoutExtension(string fileName) => global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStaticsMethods.BasenameWithoutExtension(_objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics, fileName);
        /// <summary>
        /// Takes another bridge object along with the asset name and passes both to the native
        /// side, which builds the path from them.
        /// </summary>
        public static string GetExportedFilePath(global::gemini_uwp_bridge.ServerDocumentsUtilityBridge serverDocumentsUtility, string assetName) => global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStaticsMethods.GetExportedFilePath(_objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics, serverDocumentsUtility, assetName);
        /// <summary>
        /// localId is forwarded unchanged; the returned path comes wholly from the native side.
        /// </summary>
        public static string PathToAdobeStorageFolder(string localId) => global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStaticsMethods.PathToAdobeStorageFolder(_objRef_global__gemini_uwp_bridge___IUWPFileUtilitiesBridgeStatics, localId);
        public static global::gemini_uwp_bridge.UWPFileUtilitiesBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null, so callers get no wrapper around a missing object.
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.FromAbi(thisPtr);
        }

        internal UWPFileUtilitiesBridge(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the interface with this fixed IID and keeps the
            // result as the default interface.
            _inner = objRef.As(new global::System.Guid("5ef5a6b5-5060-58eb-891b-fccb1f5d27e1"));
        }

        /// <summary>
        /// Compares native pointers, so two wrappers around the same object are equal; a null side
        /// becomes IntPtr.Zero, making null == null true.
        /// </summary>
        public static bool operator ==(UWPFileUtilitiesBridge x, UWPFileUtilitiesBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(UWPFileUtilitiesBridge x, UWPFileUtilitiesBridge y) => !(x == y);
        public bool Equals(UWPFileUtilitiesBridge other) => this == other;
        public override bool Equals(object obj) => obj is UWPFileUtilitiesBridge other && this == other;
        /// <summary>
        /// Hash comes from the same pointer that == compares, keeping equality and hashing
        /// consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary survives a race; later callers get that same instance
            // back.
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
        /// No IID is treated as overridable here.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable requests are returned NotHandled so the runtime answers them itself.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A non-negative HRESULT from the native query means ppv now holds the requested
            // interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
