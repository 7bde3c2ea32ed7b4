/*
 * Wraps a native object holding two indexes, an image index and a collection index, the type the
 * image-library bridge passes to its image add and remove events. A nested singleton factory
 * creates instances by calling the native factory's creation method through its vtable and
 * returning a raw pointer. The constructor wraps that pointer, releases it, and registers the
 * wrapper. ImageIndex and CollectionIndex read and write the native object on every access, so no
 * index is held in a managed field. Equality compares native pointers, not index values.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used field - they're used by the generated interop code
#pragma warning disable 1998 // async without await
namespace gemini_uwp_bridge
{
    [global::WinRT.ProjectedRuntimeClass(typeof(__IImagePositionPublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ImagePosition))]
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ImagePosition : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native public interface; both properties, ThisPtr and NativeObject read
        /// it, so each constructor sets it before anything else uses the object.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImagePositionPublicNonVirtuals => _inner;
        private __IImagePositionPublicNonVirtuals _default => null;
        public ImagePosition(int imageIndex, int collectionIndex)
        {
            // Asks the shared native factory for a new object initialized with both indexes,
            // receiving a raw interface pointer that this constructor must release.
            global::System.IntPtr ptr = ___IImagePositionFactory.Instance.CreateInstance(imageIndex, collectionIndex);
            try
            {
                // Wraps the raw pointer in an object reference that all later property calls go
                // through.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs in finally so the pointer from CreateInstance is released even when
                // wrapping throws, and only after _inner has taken its reference on success.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Registration comes after _inner is set because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
       
        
        /// <summary>
        /// A zero pointer maps to null; any other pointer is handed to CsWinRT's inspectable
        /// marshaler.
        /// </summary>
        public static global::gemini_uwp_bridge.ImagePosition FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImagePosition>.FromAbi(thisPtr);
        /// <summary>
        /// Queries objRef for the public interface and keeps only that result as _inner.
        /// </summary>
        internal ImagePosition(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImagePositionPublicNonVirtuals);
        /// <summary>
        /// Compares native pointers, not index values. Two positions each built from the pair (3,
        /// 1) are separate native objects and compare unequal, while two wrappers over one native
        /// object compare equal; null counts as pointer zero.
        /// </summary>
        public static bool operator ==(ImagePosition x, ImagePosition y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ImagePosition x, ImagePosition y) => !(x == y);
        public bool Equals(ImagePosition other) => this == other;
        public override bool Equals(object obj) => obj is ImagePosition other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Cache created on first access; the compare-exchange keeps only the first dictionary
            // stored, so concurrent callers share it.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public int CollectionIndex
        {
            // Each get and set crosses to the native object, so a value set through one wrapper is
            // seen by any other wrapper of the same native object.
            get => global::ABI.gemini_uwp_bridge.__IImagePositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IImagePositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IImagePositionPublicNonVirtualsMethods.set_CollectionIndex(_objRef_global__gemini_uwp_bridge___IImagePositionPublicNonVirtuals, value);
        }
        public int ImageIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IImagePositionPublicNonVirtualsMethods.get_ImageIndex(_objRef_global__gemini_uwp_bridge___IImagePositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IImagePositionPublicNonVirtualsMethods.set_ImageIndex(_objRef_global__gemini_uwp_bridge___IImagePositionPublicNonVirtuals, value);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// IInspectable, and any IID IsOverridableInterface accepts (none, since it always returns
        /// false), is left to the .NET runtime's default handling; other IIDs are forwarded to the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs reports NotHandled; on success ppv holds the native
            // pointer and Handled is returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        internal sealed partial class ___IImagePositionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the native factory's creation method directly and returns the raw pointer it
            /// produces; the caller owns that pointer and must release it.
            /// </summary>
            public unsafe nint CreateInstance(int imageIndex, int collectionIndex)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the factory interface's first own method, after the three IUnknown
                    // and three IInspectable entries; ThrowExceptionForHR turns a failing HRESULT
                    // into an exception, so __retval is returned only when creation succeeded.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, int, nint*, int>**)__this)[6](__this, imageIndex, collectionIndex, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single factory shared by every ImagePosition construction.
            /// </summary>
            private static ___IImagePositionFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Obtains the factory interface from the class's activation factory, using the IID
            /// computed from the factory interface's helper type.
            /// </summary>
            public ___IImagePositionFactory() => _obj = global::WinRT.ActivationFactory<ImagePosition>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IImagePositionFactory))));
            internal static ImagePosition.___IImagePositionFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
            {
                // Created on first access with compare-exchange, so concurrent first callers share
                // one dictionary.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            /// <summary>
            /// The static constructor fills the singleton before Instance is first read, so
            /// constructors never see a null factory.
            /// </summary>
            static ___IImagePositionFactory() => _instance = new ___IImagePositionFactory();
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 1998
