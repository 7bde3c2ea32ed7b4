/*
 * Wraps a native Windows Runtime object that is built from an array of Vector2 points, through the
 * CsWinRT projection. The public constructor sends the array to a factory singleton, which calls
 * the native factory method with the array's length and data pointer. The constructor then wraps
 * the returned pointer in the object reference kept in _inner and registers the wrapper with the
 * runtime. Equality and hashing compare native pointers. Interface queries other than IInspectable
 * are passed on to the native object, and two lazily created concurrent dictionaries hold the
 * runtime's per-type lookups.
 */
#pragma warning disable 0108

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.PathPointsArrayBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IPathPointsArrayBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class PathPointsArrayBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The object reference for the default interface, set by either constructor; ThisPtr,
        /// NativeObject and the interface queries below all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first use by MakeQueryInterfaceCache; volatile so that a dictionary published
        /// by one thread is seen by readers on others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer used for equality, hashing and registration, so it must be read only
        /// after _inner has been assigned.
        /// </summary>
        private nint ThisPtr { get => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPathPointsArrayBridgePublicNonVirtuals => _inner;
        private __IPathPointsArrayBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Creates an instance of PathPointsArrayBridge which references 'gemini_uwp_bridge.PathPointsArrayBridge'.
        /// </summary>
        public PathPointsArrayBridge(global::System.Numerics.Vector2[] pathArray)
        {
            // The factory returns an owned raw pointer to the new native object, or throws if the
            // native call reports a failing HRESULT.
            var ____inner = global::gemini_uwp_bridge.PathPointsArrayBridge.___IPathPointsArrayBridgeFactory.Instance.CreateInstance(pathArray);
            try
            {
                // Wraps the raw pointer in a managed object reference; from here on _inner, not
                // ____inner, is what the wrapper uses.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____inner);
            }
            finally
            {
                // Runs even if wrapping throws, so the reference the factory handed back is always
                // released here and never kept as a bare pointer.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____inner);
            }
            // Ties this managed wrapper to the native pointer, so a later FromAbi on the same
            // pointer can map back to this object; it needs _inner to be set first.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns a projected <see cref="PathPointsArrayBridge" />, if the specified instance pointer references an 'gemini_uwp_bridge.PathPointsArrayBridge'.
        /// </summary>
        /// <param name="thisPtr">Native instance pointer address.</param>
        public static global::gemini_uwp_bridge.PathPointsArrayBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PathPointsArrayBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native object instead of creating one; As queries objRef for the
        /// default interface IID that is taken from the helper type.
        /// </summary>
        internal PathPointsArrayBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IPathPointsArrayBridgePublicNonVirtuals))));
        }
        /// <summary>
        /// Determine whether two 'gemini_uwp_bridge.PathPointsArrayBridge' describe the same instance.
        /// </summary>
        /// <param name="x">First 'gemini_uwp_bridge.PathPointsArrayBridge' instance.</param>
        /// <param name="y">Second 'gemini_uwp_bridge.PathPointsArrayBridge' instance.</param>
        /// <returns>True, if the 'gemini_uwp_bridge.PathPointsArrayBridge' instances are equal. False, if they are not.</returns>
        public static bool operator ==(global::gemini_uwp_bridge.PathPointsArrayBridge x, global::gemini_uwp_bridge.PathPointsArrayBridge y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        /// <summary>
        /// Determine whether two 'gemini_uwp_bridge.PathPointsArrayBridge' describe the same instance.
        /// </summary>
        /// <param name="x">First 'gemini_uwp_bridge.PathPointsArrayBridge' instance.</param>
        /// <param name="y">Second 'gemini_uwp_bridge.PathPointsArrayBridge' instance.</param>
        /// <returns>True, if the 'gemini_uwp_bridge.PathPointsArrayBridge' instances are different. False, if they are equal.</returns>
        public static bool operator !=(global::gemini_uwp_bridge.PathPointsArrayBridge x, global::gemini_uwp_bridge.PathPointsArrayBridge y) => !(x == y);
        /// <summary>
        /// Determine whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare against the current object.</param>
        /// <returns>True, if the objects are equal. Otherwise, false.</returns>
        public bool Equals(PathPointsArrayBridge other) => this == other;
        /// <summary>
        /// Determine whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare against the current object.</param>
        /// <returns>True, if the objects are equal. Otherwise, false.</returns>
        public override bool Equals(object obj) => obj is PathPointsArrayBridge that && this == that;
        /// <summary>
        /// Returns the hash code for the current object.
        /// </summary>
        /// <returns>The hash code for the current object.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True here, unlike the nested factory, so the runtime may unwrap this wrapper to its
        /// native object when it is passed back across the boundary.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a new dictionary only if the field is still null; if two threads race, the
            // second one's dictionary is dropped and both return the one that won.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the cached dictionary without locking once it exists, and falls back to the lazy
        /// creator only on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false for this sealed class, so the first test in GetInterface depends only on
        /// the IInspectable check.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime's own implementation on the managed side instead
            // of being forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Asks the native object for the interface; a non-negative HRESULT means success, and
            // ppv then holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Reached on a failing HRESULT; ppv is the zero pointer it was set to at the start, or
            // whatever TryAs wrote out.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IPathPointsArrayBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The activation factory, queried for the factory interface; every CreateInstance call
            /// goes through its vtable.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Marshals the point array, calls the native factory method and returns the raw
            /// pointer it produces; the caller owns that pointer and must release it.
            /// </summary>
            public unsafe nint CreateInstance(global::System.Numerics.Vector2[] pathArray)
            {
                // Starts as default so the finally block can dispose it even when
                // CreateMarshalerArray throws before assigning it.
                global::WinRT.MarshalBlittable<global::System.Numerics.Vector2>.MarshalerArray __pathArray = default;
                nint __retval = default;
                try
                {
                    // Prepares the managed Vector2 array so that native code can read it as a
                    // length plus a data pointer.
                    __pathArray = global::WinRT.MarshalBlittable<global::System.Numerics.Vector2>.CreateMarshalerArray(pathArray);
                    (int __pathArray_length, nint __pathArray_data) = global::WinRT.MarshalBlittable<global::System.Numerics.Vector2>.GetAbiArray(__pathArray);
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the six IInspectable methods
                    // (QueryInterface, AddRef, Release, GetIids, GetRuntimeClassName,
                    // GetTrustLevel). Its arguments are this, the element count, the data pointer
                    // and an out pointer for the new object. A failing HRESULT is turned into an
                    // exception, and the native pointer is then never returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, nint*, int>**)__this)[6](__this, __pathArray_length, __pathArray_data, &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the marshaling state on both the success path and the exception
                    // path, after the native call has finished reading the array.
                    global::WinRT.MarshalBlittable<global::System.Numerics.Vector2>.DisposeMarshalerArray(__pathArray);
                }
            }
            private nint ThisPtr => _obj.ThisPtr;
            public ___IPathPointsArrayBridgeFactory()
            {
                // Fetches the activation factory for PathPointsArrayBridge and casts it to the
                // factory interface whose IID is derived from the helper type.
                _obj = global::WinRT.ActivationFactory<PathPointsArrayBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IPathPointsArrayBridgeFactory))));
            }
            private static readonly global::gemini_uwp_bridge.PathPointsArrayBridge.___IPathPointsArrayBridgeFactory _instance;
            internal static global::gemini_uwp_bridge.PathPointsArrayBridge.___IPathPointsArrayBridgeFactory Instance => _instance;
            /// <summary>
            /// A static constructor runs once per type before first use, so every constructor call
            /// shares a single factory instance and a single activation lookup.
            /// </summary>
            static ___IPathPointsArrayBridgeFactory()
            {
                _instance = new PathPointsArrayBridge.___IPathPointsArrayBridgeFactory();
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False, so the runtime treats the factory as its own object and does not unwrap it to
            /// its native pointer.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same lazy, race-tolerant creation as in the outer class, kept separately for the
                // factory object.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Created only when the runtime first asks for per-type data about the factory.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
