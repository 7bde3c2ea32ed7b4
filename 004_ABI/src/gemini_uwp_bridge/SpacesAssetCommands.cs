/*
 * Exposes native asset commands to managed code: static methods copy or move an asset into a
 * target folder and fetch assets or asset sets from a current context. All of them go through one
 * interface reference taken from the class activation factory, cached in a static field on first
 * use and published with Interlocked.CompareExchange. The public constructor activates a new
 * native instance and registers the wrapper, while the internal constructor wraps an existing
 * reference. Instances hold only the native reference, equality by native pointer, and the
 * interface lookup and caching members that the projection runtime uses.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
using System;
using WinRT;

namespace gemini_uwp_bridge
{
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SpacesAssetCommands))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ISpacesAssetCommandsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class SpacesAssetCommands : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native object narrowed to the public interface; ThisPtr, equality and hashing read
        /// its pointer.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsPublicNonVirtuals => _inner;
        private __ISpacesAssetCommandsPublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native object and narrows it through the internal constructor, then
        /// registers this wrapper against its pointer; the registration has to follow the chained
        /// call because ThisPtr needs _inner to be set.
        /// </summary>
        public SpacesAssetCommands() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<gemini_uwp_bridge.SpacesAssetCommands>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()) { global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr); global::WinRT.ComWrappersHelper.Init(_inner, false); }

        public static I As<I>() => ActivationFactory<SpacesAssetCommands>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics()
        {
            // Stores the factory's statics interface only if the field is still null, so racing
            // threads all end up with the first stored reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics, ActivationFactory<SpacesAssetCommands>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISpacesAssetCommandsStatics), null);
            return ___objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics => ___objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics ?? Make___objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics();

        /// <summary>
        /// The bool comes straight back from native code, and progress goes through the
        /// AsyncProgressBridge passed in; the move variant below follows the same pattern.
        /// </summary>
        public static bool CopyAssetToTargetFolder(global::gemini_uwp_bridge.AdobeAssetWrapper srcAsset, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder, global::gemini_uwp_bridge.AsyncProgressBridge progress) => global::ABI.gemini_uwp_bridge.__ISpacesAssetCommandsStaticsMethods.CopyAssetToTargetFolder(_objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics, srcAsset, targetFolder, progress);
        public static bool MoveAssetToTargetFolder(global::gemini_uwp_bridge.AdobeAssetWrapper srcAsset, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder, global::gemini_uwp_bridge.AsyncProgressBridge progress) => global::ABI.gemini_uwp_bridge.__ISpacesAssetCommandsStaticsMethods.MoveAssetToTargetFolder(_objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics, srcAsset, targetFolder, progress);
        /// <summary>
        /// No range check happens here; the index goes straight to native code.
        /// </summary>
        public static global::gemini_uwp_bridge.AdobeAssetWrapper AssetAtIndexFromCurrentContext(int index) => global::ABI.gemini_uwp_bridge.__ISpacesAssetCommandsStaticsMethods.AssetAtIndexFromCurrentContext(_objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics, index);
        public static global::gemini_uwp_bridge.AdobeAssetWrapper AssetFolderFromCurrentContext() => global::ABI.gemini_uwp_bridge.__ISpacesAssetCommandsStaticsMethods.AssetFolderFromCurrentContext(_objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics);
        /// <summary>
        /// Marshals the managed list of indices across the boundary and wraps the native set that
        /// comes back.
        /// </summary>
        public static global::gemini_uwp_bridge.AssetSetPtrWrapper AssetSetPtrFromIndices(global::System.Collections.Generic.IList<int> assetIndices) => global::ABI.gemini_uwp_bridge.__ISpacesAssetCommandsStaticsMethods.AssetSetPtrFromIndices(_objRef_global__gemini_uwp_bridge___ISpacesAssetCommandsStatics, assetIndices);
        public unsafe static global::gemini_uwp_bridge.SpacesAssetCommands FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero native pointer maps to a null wrapper instead of being marshaled.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SpacesAssetCommands>.FromAbi(thisPtr);
        }
        internal SpacesAssetCommands(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISpacesAssetCommandsPublicNonVirtuals);
        /// <summary>
        /// Compares native pointers, with null standing for IntPtr.Zero, so two different managed
        /// wrappers over the same pointer are equal.
        /// </summary>
        public static bool operator ==(SpacesAssetCommands x, SpacesAssetCommands y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(SpacesAssetCommands x, SpacesAssetCommands y) => !(x == y);

        public bool Equals(SpacesAssetCommands other) => this == other;

        public override bool Equals(object obj) => obj is SpacesAssetCommands that && this == that;

        /// <summary>
        /// Hashes the same pointer that equality compares, keeping the two consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Lazy first-writer-wins creation of the per-object query cache used by the projection
            // runtime.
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
        bool IsOverridableInterface(in Guid iid)
        {
            // Always false, so GetInterface only sets aside IInspectable before asking the native
            // object.
            return
                false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // Any non-negative HRESULT from TryAs counts as success, and ppv then holds the native
            // pointer; failures fall through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
