/*
 * Wraps a native Windows Runtime object made of three strings: a guid, a name and a parent guid.
 * None of them has a setter, so through this wrapper the values never change after creation. The
 * public constructor converts the strings to native string handles, asks the nested factory's
 * shared instance to create the object, frees the handles in a finally, wraps the returned pointer
 * in _inner and registers the wrapper. FromAbi and the internal constructor wrap objects that
 * already exist. Property reads, equality and interface queries all go through _inner.
 */
#pragma warning disable 0105
using ABI.gemini_uwp_bridge;
using ABI.System;
using ABI.System.Numerics;
using Microsoft.UI.Xaml.Interop;
using Windows.Foundation;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRT;

#pragma warning restore 0105

namespace gemini_uwp_bridge
{
#pragma warning disable 0169
#pragma warning disable 0649

    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ShapeItemSourceData))]
    [ProjectedRuntimeClass(typeof(__IShapeItemSourceDataPublicNonVirtuals))]
    [ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ShapeItemSourceData : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object's public interface. Every property read, equality check
        /// and interface query uses it, so it is assigned before anything else in each constructor.
        /// </summary>
        private IObjectReference _inner = null;
        /// <summary>
        /// Native pointer from _inner, used for equality, hashing and registration.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapeItemSourceDataPublicNonVirtuals => _inner;
        private __IShapeItemSourceDataPublicNonVirtuals _default => null;

        /// <summary>
        /// The only way to set the three strings, because the properties are read-only. It creates
        /// the native object and then binds this wrapper to it.
        /// </summary>
        public ShapeItemSourceData(string guid, string name, string parentGuid)
        {
            nint inner = global::gemini_uwp_bridge.ShapeItemSourceData.___IShapeItemSourceDataFactory.Instance.CreateInstance(guid, name, parentGuid);
            try
            {
                // Wraps the raw pointer that the factory returned. The finally releases that raw
                // pointer even when wrapping throws, so it does not leak.
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(inner);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(inner);
            }
            // Runs after _inner is set because ThisPtr reads it. It maps the native pointer to
            // this wrapper so later marshaling can reuse it.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero maps to null directly; any other pointer is resolved to a wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static ShapeItemSourceData FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }

            return WinRT.MarshalInspectable<ShapeItemSourceData>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the public interface's IID, without
        /// creating or registering anything.
        /// </summary>
        internal ShapeItemSourceData(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeItemSourceDataPublicNonVirtuals);
        }

        /// <summary>
        /// Identity comparison on native pointers, with null as zero. Two items built with the same
        /// guid, name and parent guid are still unequal unless they share one native object.
        /// </summary>
        public static bool operator ==(ShapeItemSourceData x, ShapeItemSourceData y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ShapeItemSourceData x, ShapeItemSourceData y) => !(x == y);
        public bool Equals(ShapeItemSourceData other) => this == other;
        public override bool Equals(object obj) => obj is ShapeItemSourceData other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers produce equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Sets the cache only if it is still null. A concurrent second allocation is
            // discarded, and every caller returns the first stored dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The null check avoids the interlocked call after the first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Fetched from the native object on each read; nothing is cached in the wrapper.
        /// </summary>
        public string Guid
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtualsMethods.get_Guid(_objRef_global__gemini_uwp_bridge___IShapeItemSourceDataPublicNonVirtuals);
            }
        }
        public string Name
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___IShapeItemSourceDataPublicNonVirtuals);
            }
        }
        /// <summary>
        /// Read-only like the other two: it is whatever string was given to the constructor for
        /// this native object.
        /// </summary>
        public string ParentGuid
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtualsMethods.get_ParentGuid(_objRef_global__gemini_uwp_bridge___IShapeItemSourceDataPublicNonVirtuals);
            }
        }

        /// <summary>
        /// Returns false for every IID, leaving IInspectable as the only early refusal in
        /// GetInterface.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Handles COM queries for this wrapper. IInspectable is left NotHandled for the runtime to
        /// answer, and any other IID is tried on the native object through TryAs. A non-negative
        /// HRESULT returns Handled with the pointer in ppv; otherwise the query returns NotHandled.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IShapeItemSourceDataFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals the three strings to native string handles and calls the factory's creation
            /// method. Slot 6 is the first entry after the six IUnknown and IInspectable methods. A
            /// failing HRESULT throws. The returned pointer holds a reference that the caller must
            /// release.
            /// </summary>
            public unsafe nint CreateInstance(string guid, string name, string parentGuid)
            {
                // Zero-initialized so the finally can dispose every handle whichever marshaling
                // step or call failed. For example, if parentGuid fails to marshal, the guid and
                // name handles are still freed.
                nint __guid = default;
                nint __name = default;
                nint __parentGuid = default;
                nint __retval = default;
                try
                {
                    __guid = global::WinRT.MarshalString.FromManaged(guid);
                    __name = global::WinRT.MarshalString.FromManaged(name);
                    __parentGuid = global::WinRT.MarshalString.FromManaged(parentGuid);
                    nint __this = _obj.ThisPtr;
                    // Arguments go in the native method's order: this pointer, guid, name,
                    // parentGuid, then the address for the new object.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, nint*, int>**)__this)[6](__this, __guid, __name, __parentGuid, &__retval));
                    return __retval;
                }
                finally
                {
                    // Frees the temporary string handles on both success and failure, after the
                    // native call has returned.
                    global::WinRT.MarshalString.DisposeAbi(__guid);
                    global::WinRT.MarshalString.DisposeAbi(__name);
                    global::WinRT.MarshalString.DisposeAbi(__parentGuid);
                }
            }
            private readonly IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Gets the class's activation factory and queries it for the factory interface IID,
            /// derived from that interface's helper type.
            /// </summary>
            public ___IShapeItemSourceDataFactory()
            {
                _obj = ActivationFactory<global::gemini_uwp_bridge.ShapeItemSourceData>.As(GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataFactory))));
            }
            /// <summary>
            /// A single shared factory, built once on first use of this nested type and used by
            /// every public constructor call.
            /// </summary>
            private static readonly global::gemini_uwp_bridge.ShapeItemSourceData.___IShapeItemSourceDataFactory _instance = new global::gemini_uwp_bridge.ShapeItemSourceData.___IShapeItemSourceDataFactory();
            internal static global::gemini_uwp_bridge.ShapeItemSourceData.___IShapeItemSourceDataFactory Instance => _instance;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // Same first-store-wins lazy creation as above, so all callers share one
                // dictionary.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
#pragma warning restore 0169
#pragma warning restore 0649
}
