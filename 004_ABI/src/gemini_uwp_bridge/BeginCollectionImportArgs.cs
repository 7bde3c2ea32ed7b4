/*
 * Wraps a native argument object that carries one string, the collection GUID text. The public
 * constructor passes the string to a shared activation factory, which returns a new native
 * instance; the wrapper keeps it in _inner and registers itself for that pointer. CollectionGuid
 * reads the value back from the native object, and equality and hashing use the native pointer.
 * The nested factory is created once by its static constructor, and the two IWinRTObject caches
 * are built lazily on first read.
 */
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using WinRT;

#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0618

#nullable enable

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BeginCollectionImportArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IBeginCollectionImportArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class BeginCollectionImportArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Assigned once by either constructor; NativeObject, ThisPtr and CollectionGuid all read
        /// through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Both branches lead to _inner, since NativeObject returns it; reading it before _inner is
        /// set would fail on null.
        /// </summary>
        private IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;


        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBeginCollectionImportArgsPublicNonVirtuals => _inner;



        private __IBeginCollectionImportArgsPublicNonVirtuals _default => null;


        /// <summary>
        /// The factory result is wrapped before registration because registration reads ThisPtr
        /// from _inner. The finally block releases the factory's raw pointer even when wrapping
        /// fails, leaving _inner as the reference that is kept.
        /// </summary>
        public BeginCollectionImportArgs(string collectionGuid)
        {
            IntPtr ptr = ___IBeginCollectionImportArgsFactory.Instance.CreateInstance(collectionGuid);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }

            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }


        /// <summary>Creates a <see cref="BeginCollectionImportArgs" /> from the specified abi.</summary>
        public static global::gemini_uwp_bridge.BeginCollectionImportArgs FromAbi(IntPtr thisPtr)
            => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BeginCollectionImportArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Used when a native reference already exists. It is narrowed to the public interface by
        /// IID, so the reference passed in need not already be that interface.
        /// </summary>
        internal BeginCollectionImportArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IBeginCollectionImportArgsPublicNonVirtuals))));


        // Equality overrides
        public static bool operator ==(BeginCollectionImportArgs x, BeginCollectionImportArgs y) => (x is object ? x.ThisPtr : IntPtr.Zero) == (y is object ? y.ThisPtr : IntPtr.Zero);
        /// <summary>
        /// Equality is by native pointer: distinct wrappers over one object are equal, and two
        /// nulls are equal through IntPtr.Zero. GetHashCode hashes the same pointer, so equal
        /// wrappers hash alike.
        /// </summary>
        public static bool operator !=(BeginCollectionImportArgs x, BeginCollectionImportArgs y) => !(x == y);
        public bool Equals(BeginCollectionImportArgs other) => this == other;
        public override bool Equals(object obj) => obj is BeginCollectionImportArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // When threads race, only the first dictionary is stored; the others are discarded,
            // and all callers return the one read back from the field.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Fetched through the native getter on every read; the string is not held in this wrapper.
        /// </summary>
        public string CollectionGuid => ABI.gemini_uwp_bridge.__IBeginCollectionImportArgsPublicNonVirtualsMethods.get_CollectionGuid(_objRef_global__gemini_uwp_bridge___IBeginCollectionImportArgsPublicNonVirtuals);


        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <inheritdoc/>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Only IInspectable can reach this branch, since IsOverridableInterface is false for
            // every IID; it is left to the runtime's own implementation.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are forwarded to the native object. A non-negative HRESULT returns its
            // pointer in ppv; a failure falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IBeginCollectionImportArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Converts the string to a native string handle, calls the factory method, and returns
            /// an owned instance pointer that the caller must release.
            /// </summary>
            public unsafe nint CreateInstance(string collectionGuid)
            {
                nint __collectionGuid = default;
                nint __retval = default;
                try
                {
                    __collectionGuid = global::WinRT.MarshalString.FromManaged(collectionGuid);
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the IUnknown and IInspectable slots. A
                    // failing HRESULT is thrown as an exception, so __retval is only returned on
                    // success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __collectionGuid, &__retval));
                    return __retval;
                }
                finally
                {
                    // Frees the native string after the call, whether the call succeeded or threw.
                    global::WinRT.MarshalString.DisposeAbi(__collectionGuid);
                }
            }
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Gets the activation factory for the runtime class and queries it for the factory
            /// interface. This runs from the static constructor, so a failure shows up as a
            /// TypeInitializationException on first use of Instance.
            /// </summary>
            public ___IBeginCollectionImportArgsFactory() => _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BeginCollectionImportArgs>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IBeginCollectionImportArgsFactory))));
            internal static ___IBeginCollectionImportArgsFactory Instance { get; }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Runs once, on first use of the nested type, so every public constructor call shares
            /// one factory.
            /// </summary>
            static ___IBeginCollectionImportArgsFactory() => Instance = new ___IBeginCollectionImportArgsFactory();
        }
    }
}
