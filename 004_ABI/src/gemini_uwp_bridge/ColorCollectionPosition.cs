#pragma warning disable 0108
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ColorCollectionPosition))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class ColorCollectionPosition : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Reference to the native object's public interface. Either constructor sets it, and
        /// ThisPtr, the property accessors, NativeObject and GetInterface all read it, so it must
        /// be assigned before any of them runs.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Handed to the interop layer through IWinRTObject.QueryInterfaceCache; it stays null
        /// until that property is first read.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer used for identity. Equality, hashing and registration all use this
        /// value, so two wrappers whose _inner holds the same address compare equal and hash alike.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Alias passed to the ABI helper calls; it is _inner itself, so the property works on the
        /// same reference the constructor stored.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorCollectionPositionPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtuals _default => null;

        internal sealed partial class ___IColorCollectionPositionFactory : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Calls vtable index 6, the first slot after IUnknown's three methods and
            /// IInspectable's three, passing the index and the address of __retval. A failing
            /// HRESULT is turned into an exception, so __retval is returned only on success. The
            /// caller owns the returned raw pointer and must release it, which the outer
            /// constructor does.
            /// </summary>
            public unsafe nint CreateInstance(int collectionIndex)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint*, int>**)__this)[6](__this, collectionIndex, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// The activation factory viewed as the factory interface; fixed in the constructor and
            /// reused for every CreateInstance call.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared factory, built by the static constructor on first use of this nested
            /// type.
            /// </summary>
            private static readonly ___IColorCollectionPositionFactory _instance;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public ___IColorCollectionPositionFactory() 
            {
                // Takes the factory interface's IID from its helper type and asks the class's
                // activation factory for that interface; a failure here surfaces as a
                // TypeInitializationException from the static constructor.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorCollectionPosition>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IColorCollectionPositionFactory))));
            }

            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Runs once per process, so the activation lookup happens once and every constructor
            /// call reuses the same _obj.
            /// </summary>
            static ___IColorCollectionPositionFactory()
            {
                _instance = new ___IColorCollectionPositionFactory();
            }

            internal static global::gemini_uwp_bridge.ColorCollectionPosition.___IColorCollectionPositionFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory reports false here, while the outer class reports true for its own
            /// _inner.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null. If
                // two threads race, only one dictionary is kept and both return the stored one, so
                // callers never see different caches.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// Reads the field first, so the allocation and the interlocked call happen only while
            /// it is still null.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        }

        /// <summary>
        /// Creates the native object through the shared factory. For example, new
        /// ColorCollectionPosition(2) sends 2 to CreateInstance and gets back a raw pointer that is
        /// wrapped below.
        /// </summary>
        public ColorCollectionPosition(int collectionIndex) 
        {
            var ____ABI_object = global::gemini_uwp_bridge.ColorCollectionPosition.___IColorCollectionPositionFactory.Instance.CreateInstance(collectionIndex);
            try
            {
                // Wrapping happens inside try so the finally releases the factory's raw pointer
                // even when wrapping throws; _inner keeps the wrapped reference.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____ABI_object);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____ABI_object);
            }


            // Must run after _inner is set, because ThisPtr reads it; this maps the native pointer
            // to this managed instance in the interop layer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);

        }

        /// <summary>
        /// Both accessors go to the native object on every call, and no value is cached on the
        /// managed side.
        /// </summary>
        public int CollectionIndex
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IColorCollectionPositionPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtualsMethods.set_CollectionIndex(_objRef_global__gemini_uwp_bridge___IColorCollectionPositionPublicNonVirtuals, value);
            }
        }

        /// <summary>Returns an object from the ABI for the current type.</summary>
        public static global::gemini_uwp_bridge.ColorCollectionPosition FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == default) return default;
            
            // For any other pointer, the interop layer supplies the wrapper, which may be one it
            // registered earlier.
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorCollectionPosition>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the public interface. Unlike the public
        /// constructor, this does not call the factory and does not register the instance.
        /// </summary>
        internal ColorCollectionPosition(global::WinRT.IObjectReference objRef) : base()
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorCollectionPositionPublicNonVirtuals);
        }

        /// <summary>Returns a value indicating whether two instances represent the same native object.</summary>
        public static bool operator ==(ColorCollectionPosition x, ColorCollectionPosition y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        /// <summary>Returns a value indicating whether two instances do not represent the same native object.</summary>
        public static bool operator !=(ColorCollectionPosition x, ColorCollectionPosition y) => !(x == y);
        /// <summary>Returns a value indicating whether the current instance is equal to another instances.</summary>
        public bool Equals(ColorCollectionPosition other) => this == other;
        /// <summary>Returns a value indicating whether the current instance is equal to a specified object.</summary>
        public override bool Equals(object obj) => obj is ColorCollectionPosition other && this == other;
        /// <summary>Returns the hash code for the current instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that _inner may be unwrapped to reach the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Always false, so in GetInterface the only IID left to the runtime's default handling
        /// before TryAs is IInspectable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM queries by forwarding them to the native object. An IInspectable request
        /// returns NotHandled, so the default path handles it. Any other IID goes to TryAs, where a
        /// non-negative HRESULT means success with ppv set and Handled is returned; a failed TryAs
        /// returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so the early IInspectable return leaves no pointer behind.
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            var nativeObject = ((global::WinRT.IWinRTObject)this).NativeObject;
            if (nativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
