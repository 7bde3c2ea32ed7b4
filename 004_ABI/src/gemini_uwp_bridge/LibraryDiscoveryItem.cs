/*
 * Wraps a Windows Runtime object that carries six discovery-item values (image name, name,
 * description, guid, url and a new flag) behind a sealed C# class. The public constructor asks a
 * shared, lazily created activation factory to build the native object, wraps the returned pointer
 * in the object reference `_inner`, and then registers this wrapper for that pointer. Each
 * property getter and setter passes `_inner` to a static ABI method, so the values live in the
 * native object and not in managed fields. Equality and hashing compare the native pointer.
 * Interface queries from native callers are answered by asking `_inner`.
 */
#pragma warning disable 169

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LibraryDiscoveryItem))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ILibraryDiscoveryItemPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LibraryDiscoveryItem : ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Stays null until the runtime first reads `IWinRTObject.QueryInterfaceCache`. It is
        /// volatile so that the null check in that getter sees a dictionary another thread has
        /// already published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Reference to the native object, set by a constructor. It serves as `NativeObject` and as
        /// the target of every property call.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw interface pointer of the wrapped object. It is the basis for `==`, `Equals` and
        /// `GetHashCode`.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Alias handed to each ABI accessor below. It is the same reference as `_inner`.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals => _inner;

        private __ILibraryDiscoveryItemPublicNonVirtuals _default => null;

        public LibraryDiscoveryItem(string imageName, string name, string description, string guid, string url, bool isNew)
        {
            // The factory marshals all six arguments and returns an owned native pointer. A
            // failing HRESULT throws here, before `_inner` is set.
            IntPtr ptr = ___ILibraryDiscoveryItemFactory.Instance.CreateInstance(imageName, name, description, guid, url, isNew);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the reference returned by `CreateInstance` whether or not the wrap
                // above succeeded. From here on, `_inner` is what gives access to the object.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Must come after `_inner` is assigned, because `ThisPtr` reads it. It links this
            // managed instance to the native pointer so that marshaling the same pointer later can
            // find this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null. Otherwise the marshaler finds or creates the managed wrapper
        /// for that pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.LibraryDiscoveryItem FromAbi(IntPtr thisPtr) => (thisPtr == IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LibraryDiscoveryItem>.FromAbi(thisPtr);
        /// <summary>
        /// Builds a wrapper around an existing reference. `As` queries it by the public
        /// non-virtuals IID, so `_inner` points at that interface rather than whatever interface
        /// `objRef` held.
        /// </summary>
        internal LibraryDiscoveryItem(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILibraryDiscoveryItemPublicNonVirtuals);

        /// <summary>
        /// Identity is the native pointer, so two wrappers over the same interface pointer compare
        /// equal. Null maps to `IntPtr.Zero`, which makes `null == null` true.
        /// </summary>
        public static bool operator ==(LibraryDiscoveryItem x, LibraryDiscoveryItem y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(LibraryDiscoveryItem x, LibraryDiscoveryItem y) => !(x == y);

        /// <summary>Returns a value that indicates whether this instance is equal to a specified object.</summary>
        public bool Equals(LibraryDiscoveryItem other) => this == other;

        /// <summary>Returns a value that indicates whether this instance is equal to a specified object.</summary>
        public override bool Equals(object obj) => obj is LibraryDiscoveryItem other && this == other;

        /// <summary>Returns the hash code for the <see cref="object"/> instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the runtime that `NativeObject` is the object this class stands for, so it may be
        /// unwrapped to it when marshaling.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. If two threads race, the
            // losing thread's dictionary is dropped, and both return the winner's because the
            // result is read back from the field.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Checks the field first, so the allocation and the interlocked call happen only on first
        /// use.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy creation as the query-interface cache, for per-type data that the runtime
            // keeps on this object.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Description</summary>
        public string Description
        {
            // Nothing is cached on the managed side, so every read or write of a property makes a
            // call into the native object.
            get => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.get_Description(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.set_Description(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals, value);
        }

        /// <summary>Guid</summary>
        public string Guid
        {
            get => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.get_Guid(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.set_Guid(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals, value);
        }

        /// <summary>ImageName</summary>
        public string ImageName
        {
            get => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.get_ImageName(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.set_ImageName(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals, value);
        }

        /// <summary>IsNew</summary>
        public bool IsNew
        {
            // The flag crosses the boundary through the ABI accessor, the same way as the string
            // properties.
            get => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.get_IsNew(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.set_IsNew(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals, value);
        }

        /// <summary>Name</summary>
        public string Name
        {
            get => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.get_Name(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.set_Name(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals, value);
        }

        /// <summary>Url</summary>
        public string Url
        {
            get => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.get_Url(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtualsMethods.set_Url(_objRef_gemini_uwp_bridge___ILibraryDiscoveryItemPublicNonVirtuals, value);
        }
        /// <summary>
        /// Returns false, so no IID is routed away from the native object in `GetInterface`.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Handles `QueryInterface` requests made on this wrapper from native code.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is returned as `NotHandled` so the default handling supplies it. Every
            // other IID goes on to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // `TryAs` returns an HRESULT. Any value of zero or more counts as success, e.g. S_OK
            // (0), and `ppv` carries the interface. A negative value such as E_NOINTERFACE falls
            // through to `NotHandled`.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___ILibraryDiscoveryItemFactory : global::WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            public unsafe nint CreateInstance(string imageName, string name, string description, string guid, string url, bool isNew)
            {
                // The handles start at zero, so any handle the code has not yet reached still
                // holds zero if an earlier marshal throws and the finally block runs.
                nint __imageName = default;
                nint __name = default;
                nint __description = default;
                nint __guid = default;
                nint __url = default;
                nint __retval = default;
                try
                {
                    __imageName = global::WinRT.MarshalString.FromManaged(imageName);
                    __name = global::WinRT.MarshalString.FromManaged(name);
                    __description = global::WinRT.MarshalString.FromManaged(description);
                    __guid = global::WinRT.MarshalString.FromManaged(guid);
                    __url = global::WinRT.MarshalString.FromManaged(url);
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the three IUnknown and three IInspectable
                    // slots. `isNew` travels as one byte, with true sent as 1 and false as 0.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, nint, nint, byte, nint*, int>**)__this)[6](__this, __imageName, __name, __description, __guid, __url, (byte)(isNew ? 1 : 0), &__retval));
                    // The finally block still runs after this return. It frees only the five
                    // string handles, and the created object pointer passes to the caller, who
                    // must release it.
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalString.DisposeAbi(__imageName);
                    global::WinRT.MarshalString.DisposeAbi(__name);
                    global::WinRT.MarshalString.DisposeAbi(__description);
                    global::WinRT.MarshalString.DisposeAbi(__guid);
                    global::WinRT.MarshalString.DisposeAbi(__url);
                }
            }
            /// <summary>
            /// Activation factory reference, already queried for the factory interface by the
            /// constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private static ___ILibraryDiscoveryItemFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            public ___ILibraryDiscoveryItemFactory()
            {
                // Gets the activation factory for `LibraryDiscoveryItem` and queries it for the
                // IID computed from the factory interface's helper type.
                _obj = global::WinRT.ActivationFactory<LibraryDiscoveryItem>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__ILibraryDiscoveryItemFactory))));
            }

            /// <summary>
            /// The static constructor builds the one instance on first use of the class. Every
            /// `LibraryDiscoveryItem` construction then shares it, so the factory is looked up
            /// once.
            /// </summary>
            static ___ILibraryDiscoveryItemFactory() => _instance = new ___ILibraryDiscoveryItemFactory();
            internal static ___ILibraryDiscoveryItemFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the item wrapper, this factory object is not reported as unwrappable to its
            /// native reference.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same lazy, race-tolerant creation as the outer class uses for its cache.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
