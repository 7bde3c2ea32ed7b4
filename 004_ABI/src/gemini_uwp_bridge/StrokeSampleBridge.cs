/*
 * Wraps a native sample object built by a class factory from a double and four floats, or from
 * those plus three more floats. Each public constructor calls the matching CreateInstance on a
 * singleton factory, turns the returned pointer into the object reference kept in _inner, and
 * releases the raw pointer. It then registers the wrapper for the native pointer. GetPosition then
 * reads a Windows.Foundation.Point from the native object. Equality, hashing and interface queries
 * work on the native pointer, as in StrokeCommandsBridge.
 */
using System;

namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.StrokeSampleBridge))]
    [WinRT.ProjectedRuntimeClass(typeof(__IStrokeSampleBridgePublicNonVirtuals))]
    [WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class StrokeSampleBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Each constructor sets this before ThisPtr is first read.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => ((_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStrokeSampleBridgePublicNonVirtuals => _inner;
        private __IStrokeSampleBridgePublicNonVirtuals _default => default(__IStrokeSampleBridgePublicNonVirtuals);
        /// <summary>
        /// The five values go unchanged to factory slot 6, with no range checks on the managed
        /// side.
        /// </summary>
        public StrokeSampleBridge(double t, float xPos, float yPos, float v, float rV)
        {
            // Reading Instance runs the factory's static constructor on first use, so the first
            // sample built also acquires the factory. If that throws, .NET reports it here as a
            // TypeInitializationException.
            nint instancePtr = ___IStrokeSampleBridgeFactory.Instance.CreateInstance(t, xPos, yPos, v, rV);
            try
            {
                // The managed object reference built here is what keeps the native object
                // reachable for this wrapper from now on.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // This runs even if wrapping throws, and releases the reference that
                // CreateInstance handed back. _inner is relied on to hold the object afterwards.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // This must follow the assignment of _inner, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// The eight values go to factory slot 7. Otherwise creation, release and registration
        /// follow the same steps as the five-value constructor.
        /// </summary>
        public StrokeSampleBridge(double t, float xPos, float yPos, float v, float rV, float p, float alt, float azi)
        {
            nint instancePtr = ___IStrokeSampleBridgeFactory.Instance.CreateInstance(t, xPos, yPos, v, rV, p, alt, azi);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer yields null. Any other pointer is resolved by MarshalInspectable into a
        /// StrokeSampleBridge.
        /// </summary>
        public static StrokeSampleBridge FromAbi(nint ptr)
        {
            if (ptr == System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<StrokeSampleBridge>.FromAbi(ptr);
        }
        /// <summary>
        /// Narrows an existing native reference to the public-nonvirtuals interface instead of
        /// creating a new object.
        /// </summary>
        internal StrokeSampleBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStrokeSampleBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero. Two nulls are equal, and two
        /// wrappers around one native pointer are equal.
        /// </summary>
        public static bool operator ==(StrokeSampleBridge x, StrokeSampleBridge y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(StrokeSampleBridge x, StrokeSampleBridge y) => !(x == y);
        public bool Equals(StrokeSampleBridge other) => this == other;
        public override bool Equals(object obj) => obj is StrokeSampleBridge other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange keeps the first stored dictionary, and every racing caller returns that
        /// one.
        /// </summary>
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
        /// Each call goes to the native object. Point is a struct, so the caller gets a value copy.
        /// </summary>
        public global::Windows.Foundation.Point GetPosition() => global::ABI.gemini_uwp_bridge.__IStrokeSampleBridgePublicNonVirtualsMethods.GetPosition(_objRef_global__gemini_uwp_bridge___IStrokeSampleBridgePublicNonVirtuals);

        /// <summary>
        /// Returns false for every IID, which leaves the IInspectable comparison as the only early
        /// exit in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable requests return NotHandled for default handling. Other IIDs are tried on
        /// the native object, and a non-negative HRESULT from TryAs returns Handled with ppv
        /// filled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = System.IntPtr.Zero;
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

        internal sealed unsafe partial class ___IStrokeSampleBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the factory through its vtable. Slots 0 to 5 are the three IUnknown and three
            /// IInspectable methods, so slot 6 is the first factory method. A failing HRESULT is
            /// thrown before __retval is returned. On success the pointer carries a reference that
            /// the caller must release, as the constructor does.
            /// </summary>
            public unsafe nint CreateInstance(double t, float xPos, float yPos, float v, float rV)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // The stdcall signature takes the this pointer, the five values and the out
                    // pointer, and returns an int HRESULT.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, double, float, float, float, float, nint*, int>**)__this)[6](__this, t, xPos, yPos, v, rV, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Uses the same pattern through slot 7, the next factory method, with three extra
            /// floats.
            /// </summary>
            public unsafe nint CreateInstance(double t, float xPos, float yPos, float v, float rV, float p, float alt, float azi)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, double, float, float, float, float, float, float, float, nint*, int>**)__this)[7](__this, t, xPos, yPos, v, rV, p, alt, azi, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// The factory interface reference. Every CreateInstance call reads its ThisPtr.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Singleton set by the static constructor and exposed through Instance.
            /// </summary>
            private static ___IStrokeSampleBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public ___IStrokeSampleBridgeFactory()
            {
                // The IID is computed from the helper type of __IStrokeSampleBridgeFactory, and
                // the activation factory is then queried for it.
                _obj = global::WinRT.ActivationFactory<StrokeSampleBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IStrokeSampleBridgeFactory))));
            }
            internal static ___IStrokeSampleBridgeFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory reports false here, where the sample and command wrappers report true.
            /// </summary>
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
            /// The runtime runs this once, before the first access to Instance, so concurrent first
            /// constructions share one factory.
            /// </summary>
            static ___IStrokeSampleBridgeFactory()
            {
                _instance = new ___IStrokeSampleBridgeFactory();
            }
        }
    }
}
