/*
 * Projects a native Windows Runtime object that holds two integers, a theme index and a collection
 * index, as a sealed managed class whose values live only on the native side. The public
 * constructor takes a shared activation factory, held by the nested factory class and built once
 * in its static constructor, and has it create the native object. The constructor then wraps the
 * returned pointer in _inner, releases the raw pointer, and registers the wrapper under that
 * pointer. FromAbi and the internal constructor wrap a native object that already exists.
 * Properties, equality, hashing and interface queries all read through _inner, so identity follows
 * the native object.
 */
using global::WinRT;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ColorThemePosition))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorThemePositionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ColorThemePosition : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.ICustomQueryInterface
    {
        /// <summary>
        /// Reference to the native object through its public non-virtuals interface. Property
        /// accessors and ThisPtr read it, and it is assigned only in the two constructors.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Filled lazily by MakeQueryInterfaceCache. It is volatile so the getter's null check sees
        /// a dictionary published by another thread.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer that serves as identity for ==, GetHashCode and registration. It reads
        /// _inner when set and otherwise goes through the IWinRTObject NativeObject property.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorThemePositionPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IColorThemePositionPublicNonVirtuals _default => null;
        public ColorThemePosition(int themeIndex, int collectionIndex)
        {
            // A failing HRESULT throws inside CreateInstance, before the try block, so no pointer
            // is left to release on that path.
            global::System.IntPtr ____factoryPtr = ___IColorThemePositionFactory.Instance.CreateInstance(themeIndex, collectionIndex);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____factoryPtr);
            }
            finally
            {
                // Releases the pointer from CreateInstance even if wrapping threw. After this,
                // only _inner is used to reach the native object.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____factoryPtr);
            }
            // Ordered after the assignment of _inner because ThisPtr depends on it. It registers
            // this wrapper against the native pointer with the ComWrappers support layer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Wraps a pointer received from native code. Zero becomes null without calling the
        /// marshaler.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorThemePosition FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorThemePosition>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Wraps an existing object reference after querying it for the public non-virtuals
        /// interface by IID. This path does not call RegisterObjectForInterface, unlike the public
        /// constructor.
        /// </summary>
        internal ColorThemePosition(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorThemePositionPublicNonVirtuals);
        /// <summary>
        /// Compares native pointers, with null mapped to zero. Two nulls are equal, a null and a
        /// live wrapper are not, and two managed wrappers of one native object are equal.
        /// </summary>
        public static bool operator ==(ColorThemePosition x, ColorThemePosition y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ColorThemePosition x, ColorThemePosition y) => !(x == y);
        public bool Equals(ColorThemePosition other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is ColorThemePosition that && this == that;
        }
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lock-free lazy creation: CompareExchange stores the fresh dictionary only if the field
        /// is still null. A losing thread's dictionary is discarded, and every caller returns
        /// whatever the field holds afterwards.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Uses the same pattern as MakeQueryInterfaceCache, for the per-type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Get and set each make a call to the native object through _inner. The wrapper keeps no
        /// copy of the value.
        /// </summary>
        public int CollectionIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IColorThemePositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IColorThemePositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IColorThemePositionPublicNonVirtualsMethods.set_CollectionIndex(_objRef_global__gemini_uwp_bridge___IColorThemePositionPublicNonVirtuals, value);
        }
        /// <summary>
        /// Forwarded like CollectionIndex, with no managed-side check on the value.
        /// </summary>
        public int ThemeIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IColorThemePositionPublicNonVirtualsMethods.get_ThemeIndex(_objRef_global__gemini_uwp_bridge___IColorThemePositionPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IColorThemePositionPublicNonVirtualsMethods.set_ThemeIndex(_objRef_global__gemini_uwp_bridge___IColorThemePositionPublicNonVirtuals, value);
        }
        /// <summary>
        /// Always false, so GetInterface declines only IInspectable before forwarding.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable is left to the runtime as NotHandled. Other IIDs go to the native object,
        /// and a zero or positive HRESULT returns Handled with ppv set to the interface pointer,
        /// while a negative one returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IColorThemePositionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls vtable index 6 of the native factory interface, the first slot after the three
            /// IUnknown and three IInspectable entries, with both integers and an out slot. A
            /// failing HRESULT throws. The returned pointer belongs to the caller, which the
            /// ColorThemePosition constructor releases with DisposeAbi.
            /// </summary>
            public unsafe nint CreateInstance(int themeIndex, int collectionIndex)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, int, nint*, int>**)__this)[6](__this, themeIndex, collectionIndex, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Activation factory reference queried for the factory interface. Its raw pointer is
            /// read on each CreateInstance call.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Shared factory, set once by the static constructor and reused by every
            /// ColorThemePosition constructor call.
            /// </summary>
            private static ___IColorThemePositionFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            public ___IColorThemePositionFactory()
            {
                // Gets the activation factory for ColorThemePosition and queries it for the
                // factory interface, using an IID computed from that interface's helper type. This
                // runs from the static constructor, so a failure appears as a type initialization
                // error when the factory is first used.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorThemePosition>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePositionFactory).GetHelperType()));
            }
            internal static ___IColorThemePositionFactory Instance { get => _instance; }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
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
            /// <summary>
            /// The runtime runs this once, before Instance is first read, so the factory is created
            /// a single time without explicit locking.
            /// </summary>
            static ___IColorThemePositionFactory()
            {
                _instance = new ___IColorThemePositionFactory();
            }
        }
    }
}
