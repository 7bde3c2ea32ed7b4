/*
 * Wraps a Windows Runtime feature-configuration object in a managed class. Every property get or
 * set is forwarded through the one interface reference held in _inner, so no feature data is
 * stored on the managed side. To create a new object, the public constructor hands its dictionary,
 * two strings, a level and a flag to the nested factory. The factory marshals them, calls the
 * native creation method and returns a raw pointer, which the constructor wraps and then releases.
 * Equality and hashing compare native pointers rather than managed identity. Interface queries
 * from the runtime go to the native object, except IInspectable.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Threading;
using global::WinRT;
using global::WinRT.Interop;
using global::Windows.Foundation;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.FeatureConfig))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IFeatureConfigPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class FeatureConfig : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object's public interface; every property, the identity pointer
        /// and NativeObject all read it, so it must be set before any of them is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Filled lazily by MakeQueryInterfaceCache; volatile so a dictionary published by one
        /// thread is seen by others without a lock.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Filled lazily by MakeAdditionalTypeData, with the same publish rules as the
        /// query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Identity pointer for equality and hashing. It comes from _inner when that is set and
        /// otherwise from NativeObject, which in this class also returns _inner.
        /// </summary>
        private System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Passed to every ABI helper call made by the properties below.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals => _inner;
        private __IFeatureConfigPublicNonVirtuals _default => null;
        /// <summary>
        /// Creates a new native object through the shared factory. If CreateInstance throws on a
        /// failing HRESULT, _inner is never set and nothing is registered.
        /// </summary>
        public FeatureConfig(global::System.Collections.Generic.IDictionary<DeviceCharacteristic, FeatureLevel> FeatureLevels, string Name, string Description, FeatureLevel ShowInExperimentalLevel, bool isFeatureAvailable)
        {
            global::System.IntPtr ptr = ___IFeatureConfigFactory.Instance.CreateInstance(FeatureLevels, Name, Description, ShowInExperimentalLevel, isFeatureAvailable);
            try
            {
                // Wraps the raw pointer in an object reference before the finally block releases
                // the pointer the factory returned; the release happens whether or not wrapping
                // succeeds.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration must follow the assignment of _inner, because ThisPtr reads the pointer
            // from it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static FeatureConfig FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero native pointer maps to a null wrapper instead of being handed to the
            // marshaler.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<FeatureConfig>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Wraps an existing native object by querying objRef for the public interface by its GUID.
        /// Unlike the public constructor, it does not register the wrapper or call
        /// ComWrappersHelper.Init.
        /// </summary>
        internal FeatureConfig(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(typeof(__IFeatureConfigPublicNonVirtuals).GUID);
        }
        /// <summary>
        /// Equal when both sides resolve to the same native interface pointer, so two managed
        /// wrappers over one native object compare equal. Null counts as pointer zero, so two nulls
        /// compare equal.
        /// </summary>
        public static bool operator ==(FeatureConfig x, FeatureConfig y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(FeatureConfig x, FeatureConfig y) => !(x == y);
        public bool Equals(FeatureConfig other) => this == other;
        public override bool Equals(object obj) => obj is FeatureConfig other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, keeping Equals and GetHashCode
        /// consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only if the field is still null. Racing
            // threads therefore all return the one dictionary that won, and the others'
            // dictionaries are discarded.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Only takes the CompareExchange path while the field is still null; later reads return
        /// the stored dictionary directly.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache
            ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic> MakeAdditionalTypeData()
        {
            // Same one-winner lazy creation as MakeQueryInterfaceCache, for the per-type data
            // dictionary.
            Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData
            ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each accessor here and below is a native call through _inner; nothing is cached, so
        /// every read or write crosses the interop boundary.
        /// </summary>
        public string Description { get => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.get_Description(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.set_Description(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals, value); }
        public global::System.Collections.Generic.IDictionary<DeviceCharacteristic, FeatureLevel> FeatureLevels { get => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.get_FeatureLevels(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.set_FeatureLevels(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals, value); }
        public bool IsAvailable { get => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.get_IsAvailable(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.set_IsAvailable(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals, value); }
        public string Name { get => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.set_Name(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals, value); }
        public FeatureLevel ShowInExperimentalLevel { get => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.get_ShowInExperimentalLevel(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IFeatureConfigPublicNonVirtualsMethods.set_ShowInExperimentalLevel(_objRef_global__gemini_uwp_bridge___IFeatureConfigPublicNonVirtuals, value); }
        bool IsOverridableInterface(in Guid iid)
        {
            // Returns false for every IID, so in GetInterface the first test reduces to the
            // IInspectable check.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is answered NotHandled, leaving it to the runtime's default lookup
            // instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is asked of the native object. A non-negative HRESULT counts as
            // success, with ppv holding the resulting interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        // Statics and constructors
        internal sealed partial class ___IFeatureConfigFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals the arguments, calls the native creation method and returns the new
            /// object's pointer. The caller owns that pointer and must release it, as the
            /// FeatureConfig constructor does.
            /// </summary>
            public unsafe nint CreateInstance(global::System.Collections.Generic.IDictionary<DeviceCharacteristic, FeatureLevel> FeatureLevels, string Name, string Description, FeatureLevel ShowInExperimentalLevel, bool isFeatureAvailable)
            {
                // Declared before the try so the finally block can reach them whichever marshaling
                // step throws.
                global::WinRT.ObjectReferenceValue __FeatureLevels = default;
                nint __Name = default;
                nint __Description = default;
                nint __retval = default;
                try
                {
                    __FeatureLevels = global::WinRT.MarshalInterface<global::System.Collections.Generic.IDictionary<DeviceCharacteristic, FeatureLevel>>.CreateMarshaler2(FeatureLevels);
                    __Name = global::WinRT.MarshalString.FromManaged(Name);
                    __Description = global::WinRT.MarshalString.FromManaged(Description);
                    nint __this = _obj.ThisPtr;
                    // Calls vtable index 6, the first method after the three IUnknown and three
                    // IInspectable entries. It passes the dictionary, name and description
                    // handles, the level, the flag as one byte (1 for true, 0 for false) and the
                    // result address. A failing HRESULT throws before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, global::gemini_uwp_bridge.FeatureLevel, byte, nint*, int>**)__this)[6](__this, __FeatureLevels.GetAbi(), __Name, __Description, ShowInExperimentalLevel, (byte)(isFeatureAvailable ? 1 : 0), &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the marshaled argument handles on both success and failure; the
                    // returned object pointer is left for the caller.
                    __FeatureLevels.Dispose();
                    global::WinRT.MarshalString.DisposeAbi(__Name);
                    global::WinRT.MarshalString.DisposeAbi(__Description);
                }
            }
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private System.IntPtr ThisPtr => _obj.ThisPtr;
            public ___IFeatureConfigFactory()
            {
                // Gets FeatureConfig's activation factory and queries it for the factory
                // interface, whose IID comes from that interface's helper type.
                _obj = ActivationFactory<FeatureConfig>.As(GuidGenerator.GetIID(typeof(__IFeatureConfigFactory).GetHelperType()));
            }
            /// <summary>
            /// Created once with the class's static state and shared by every FeatureConfig
            /// constructor call.
            /// </summary>
            internal static ___IFeatureConfigFactory Instance { get; }= new ___IFeatureConfigFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same one-winner lazy creation as in FeatureConfig, here for the factory's own
                // query-interface cache.
                Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache
                ?? MakeQueryInterfaceCache();
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData
                ?? MakeAdditionalTypeData();
        }
    }
}
