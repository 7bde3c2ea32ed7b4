/*
 * Wraps a native Windows Runtime object that describes one shape item. It holds four strings
 * (guid, name, path, thumbnail path) and three 64-bit numbers (last modified, width, height). The
 * public constructor converts the strings to native string handles, has the nested factory's
 * shared instance create the object, frees those handles, wraps the returned pointer in _inner and
 * registers the wrapper. Guid and Name can only be read, so they keep the values given at creation
 * as far as this wrapper is concerned; the other five properties can be read and written. All
 * property calls, equality and interface queries go through _inner.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ShapeItemData))]
    [ProjectedRuntimeClass(typeof(__IShapeItemDataPublicNonVirtuals))]
    [ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ShapeItemData : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object's public interface, used by every property, by equality
        /// and by interface queries. It must be assigned before ThisPtr is read.
        /// </summary>
        private IObjectReference _inner = null;
        /// <summary>
        /// Native pointer taken from _inner, which serves as this wrapper's identity.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals => _inner;
        private __IShapeItemDataPublicNonVirtuals _default => null;

        /// <summary>
        /// Builds the native item from all seven values in one factory call. There is no default
        /// constructor, so every value has to be given here, including Guid and Name, which have no
        /// setter afterwards.
        /// </summary>
        public ShapeItemData(string guid, string name, string path, string thumbnailPath, long lastModified, long width, long height)
        {
            nint inner = global::gemini_uwp_bridge.ShapeItemData.___IShapeItemDataFactory.Instance.CreateInstance(guid, name, path, thumbnailPath, lastModified, width, height);
            try
            {
                // Wraps the factory's raw pointer. The finally then releases that pointer whether
                // or not wrapping succeeded, and _inner is what keeps the object referenced from
                // here on.
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(inner);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(inner);
            }
            // Registration uses ThisPtr, so it must follow the assignment of _inner. It lets later
            // marshaling of the same pointer map back to this wrapper.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise it lets MarshalInspectable supply the wrapper
        /// for that pointer.
        /// </summary>
        public static ShapeItemData FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }

            return WinRT.MarshalInspectable<ShapeItemData>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Adopts an existing reference by querying it for the public interface's IID. This path
        /// neither creates a native item nor registers the wrapper.
        /// </summary>
        internal ShapeItemData(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeItemDataPublicNonVirtuals);
        }

        /// <summary>
        /// Compares native interface pointers, with null treated as zero. Two items created
        /// separately with identical guid, name and sizes are therefore not equal, while two
        /// wrappers around one native item are.
        /// </summary>
        public static bool operator ==(ShapeItemData x, ShapeItemData y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ShapeItemData x, ShapeItemData y) => !(x == y);
        public bool Equals(ShapeItemData other) => this == other;
        public override bool Equals(object obj) => obj is ShapeItemData other && this == other;
        /// <summary>
        /// Hash of the same pointer used by ==, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new dictionary only while the field is still null. A racing thread's
            // extra allocation is dropped, and both threads return the dictionary that was stored
            // first.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// A fast null check avoids the interlocked call once the cache exists.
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
        /// Read-only from managed code: the value comes from the native object on every read and is
        /// fixed through this wrapper once the constructor has passed it.
        /// </summary>
        public string Guid
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.get_Guid(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals);
            }
        }
        /// <summary>
        /// Each get and set goes to the native object; nothing is cached here. The value is a
        /// 64-bit long, matching the type passed at creation.
        /// </summary>
        public long Height
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.get_Height(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.set_Height(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals, value);
            }
        }
        public long LastModified
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.get_LastModified(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.set_LastModified(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals, value);
            }
        }
        /// <summary>
        /// Read-only like Guid: it can be changed only through the constructor argument.
        /// </summary>
        public string Name
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals);
            }
        }
        /// <summary>
        /// The setter sends the string across to the native object; reads always fetch the current
        /// native value.
        /// </summary>
        public string Path
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.get_Path(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.set_Path(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals, value);
            }
        }
        public string ThumbnailPath
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.get_ThumbnailPath(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.set_ThumbnailPath(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals, value);
            }
        }
        /// <summary>
        /// Like Height, this is a 64-bit value read from and written to the native object on each
        /// access.
        /// </summary>
        public long Width
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.get_Width(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtualsMethods.set_Width(_objRef_global__gemini_uwp_bridge___IShapeItemDataPublicNonVirtuals, value);
            }
        }

        /// <summary>
        /// Returns false for every IID, so GetInterface turns away only IInspectable early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Routes COM queries for this wrapper. IInspectable is left NotHandled so the runtime
        /// supplies it. Other IIDs go to the native object through TryAs, and a non-negative
        /// HRESULT returns Handled with the pointer in ppv. Any failure returns NotHandled.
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
        internal sealed partial class ___IShapeItemDataFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Converts the four strings to native string handles, calls the factory's creation
            /// method and returns the new object's raw pointer. Slot 6 is the first method after
            /// the six IUnknown and IInspectable entries. The three longs pass through unchanged. A
            /// failing HRESULT throws, and the caller owns and must release the returned pointer.
            /// </summary>
            public unsafe nint CreateInstance(string guid, string name, string path, string thumbnailPath, long lastModified, long width, long height)
            {
                // All handles start at zero so the finally can dispose all four, whatever step
                // failed. For example, if marshaling path throws, guid and name were already
                // created and thumbnailPath is still zero.
                nint __guid = default;
                nint __name = default;
                nint __path = default;
                nint __thumbnailPath = default;
                nint __retval = default;
                try
                {
                    __guid = global::WinRT.MarshalString.FromManaged(guid);
                    __name = global::WinRT.MarshalString.FromManaged(name);
                    __path = global::WinRT.MarshalString.FromManaged(path);
                    __thumbnailPath = global::WinRT.MarshalString.FromManaged(thumbnailPath);
                    nint __this = _obj.ThisPtr;
                    // Argument order must match the native method: this pointer, the four string
                    // handles, lastModified, width, height, then the out pointer.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, nint, long, long, long, nint*, int>**)__this)[6](__this, __guid, __name, __path, __thumbnailPath, lastModified, width, height, &__retval));
                    return __retval;
                }
                finally
                {
                    // Frees the temporary string handles on success and on failure alike; the
                    // native object has no further use of these handles from this call.
                    global::WinRT.MarshalString.DisposeAbi(__guid);
                    global::WinRT.MarshalString.DisposeAbi(__name);
                    global::WinRT.MarshalString.DisposeAbi(__path);
                    global::WinRT.MarshalString.DisposeAbi(__thumbnailPath);
                }
            }
            private readonly IObjectReference _obj;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Gets the activation factory for the runtime class and queries it for the factory
            /// interface, whose IID comes from that interface's helper type.
            /// </summary>
            public ___IShapeItemDataFactory()
            {
                _obj = ActivationFactory<global::gemini_uwp_bridge.ShapeItemData>.As(GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IShapeItemDataFactory))));
            }
            /// <summary>
            /// One shared factory instance, created on first use of this nested type and reused by
            /// every constructor call.
            /// </summary>
            private static readonly global::gemini_uwp_bridge.ShapeItemData.___IShapeItemDataFactory _instance = new global::gemini_uwp_bridge.ShapeItemData.___IShapeItemDataFactory();
            internal static global::gemini_uwp_bridge.ShapeItemData.___IShapeItemDataFactory Instance => _instance;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // Same first-store-wins lazy creation as the outer class, so concurrent callers
                // share one dictionary.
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
