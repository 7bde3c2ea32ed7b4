/*
 * Exposes three Windows Runtime classes (ToolArgs, ToolBridge and ToolGroupBridge) as .NET types.
 * Each instance holds a native object reference in _inner, and its properties and methods forward
 * to static helpers in the ABI namespace, so every read or call crosses into native code and
 * nothing is cached on the managed side. ToolArgs alone has a public constructor: it goes through
 * a shared activation-factory wrapper that calls the native CreateInstance and then keeps only the
 * wrapped reference. All three classes compare and hash by native pointer, create their type
 * caches lazily, and forward interface queries, other than IInspectable, to the native object.
 */
using global::WinRT;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ToolArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IToolArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ToolArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The native object reference that every ToolArgs property reads through. It is set once,
        /// by one of the two constructors, and after that the wrapper only reads it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// This cache of interface references is keyed by .NET type handle and is filled by the
        /// WinRT runtime when the object is cast dynamically. It starts null and is created on
        /// first use; volatile makes sure that a dictionary published by one thread is seen by the
        /// others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// This per-type data store works like the query cache: it starts null and is created on
        /// first access by MakeAdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The raw native pointer, which the equality operators and GetHashCode use as this
        /// object's identity.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IToolArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IToolArgsPublicNonVirtuals _default { get => null; }
        public ToolArgs(int g, int t, global::gemini_uwp_bridge.ToolType type)
        {
            // The factory returns a raw pointer that carries its own reference. The try/finally
            // below releases it whether or not wrapping succeeds.
            var thisValue = ___IToolArgsFactory.Instance.CreateInstance(g, t, type);
            try
            {
                // Wraps the raw pointer in an object reference, which from then on is the only
                // thing keeping the native object alive from this side.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(thisValue);
            }
            finally
            {
                // Releases the reference returned by CreateInstance, so that _inner is the only
                // holder that remains.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(thisValue);
            }
            // Links this managed wrapper to its native pointer in ComWrappers support. This needs
            // _inner to be set first, because ThisPtr reads from it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null. Any other pointer is handed to MarshalInspectable, which
        /// produces the managed wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.ToolArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ToolArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native reference instead of creating a new object. The class's default
        /// interface is queried by its IID, and the result is stored.
        /// </summary>
        internal ToolArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolArgsPublicNonVirtuals);
        }
        /// <summary>
        /// Compares native pointers. A null operand counts as the zero pointer, so two nulls are
        /// equal and null never equals a live object. Two wrappers around the same native pointer
        /// are equal even if they are distinct .NET objects.
        /// </summary>
        public static bool operator ==(ToolArgs x, ToolArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ToolArgs x, ToolArgs y) => !(x == y);
        public bool Equals(ToolArgs other) => this == other;
        public override bool Equals(object obj) => obj is ToolArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal always produce equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange stores a new dictionary only if the field is still null, and it returns
        /// the old value. The winning thread gets back null, so ?? re-reads the field it just set.
        /// A losing thread gets back the winner's dictionary, and its own new one is discarded.
        /// Every racing caller therefore ends up with the same instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        /// <summary>
        /// Reads the field without locking when it is already set, and goes to the CompareExchange
        /// path only on first use.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Uses the same lazy single-instance publication as MakeQueryInterfaceCache, here for the
        /// additional-type-data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public int GroupIndex
        {
            // Each read calls into the native object. The value is not stored on the managed side.
            get => global::ABI.gemini_uwp_bridge.__IToolArgsPublicNonVirtualsMethods.get_GroupIndex(_objRef_global__gemini_uwp_bridge___IToolArgsPublicNonVirtuals);
        }
        
        public int ToolIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IToolArgsPublicNonVirtualsMethods.get_ToolIndex(_objRef_global__gemini_uwp_bridge___IToolArgsPublicNonVirtuals);
        }
        
        public global::gemini_uwp_bridge.ToolType Type
        {
            get => global::ABI.gemini_uwp_bridge.__IToolArgsPublicNonVirtualsMethods.get_Type(_objRef_global__gemini_uwp_bridge___IToolArgsPublicNonVirtuals);
        }
        
        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable comparison can
        /// make the first branch true.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable is reported as NotHandled, which leaves it to the default runtime handling.
        /// Any other IID is queried on the native object. A non-negative HRESULT means success: ppv
        /// then holds the interface pointer and the result is Handled. A failure also returns
        /// NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is an out parameter, so it must be assigned before any return path, including
            // the early NotHandled return.
            ppv = default;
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
        internal sealed partial class ___IToolArgsFactory
            : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the factory's native CreateInstance through its vtable and returns the new
            /// object's pointer. The caller owns that pointer's reference.
            /// </summary>
            public unsafe nint CreateInstance(int g, int t, global::gemini_uwp_bridge.ToolType type)
            {
                nint __retval = default;
                try
                {
                    // Reads the factory's native pointer from _obj, which the constructor
                    // assigned.
                    nint __this = _obj.ThisPtr;
                    // Dereferences the object to reach its vtable and calls slot 6, the first
                    // method after the three IUnknown and three IInspectable slots. A failing
                    // HRESULT is raised as an exception, so __retval is returned only on success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, int, global::gemini_uwp_bridge.ToolType, nint*, int>**)__this)[6](__this, g, t, type, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Reference to the ToolArgs activation factory, already queried for the factory
            /// interface that the constructor requests.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public ___IToolArgsFactory()
            {
                // Gets the ToolArgs activation factory and narrows it to the factory interface.
                // Its IID is computed from that interface's helper type.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ToolArgs>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsFactory).GetHelperType()));
            }
            /// <summary>
            /// A single factory wrapper, created during static initialization of this nested class
            /// and shared by every call to the public ToolArgs constructor.
            /// </summary>
            internal static ___IToolArgsFactory Instance { get; } = new ___IToolArgsFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory reports false here, while each of the three runtime class wrappers
            /// reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ToolBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IToolBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ToolBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native reference for ToolBridge. It is assigned only by the internal constructor,
        /// because this class has no public constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer that the equality operators and hashing below compare.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IToolBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IToolBridgePublicNonVirtuals _default { get => null; }
        /// <summary>
        /// A zero pointer yields null. Because there is no public constructor, instances come from
        /// this method or from the internal constructor.
        /// </summary>
        public static global::gemini_uwp_bridge.ToolBridge FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ToolBridge>.FromAbi(thisPtr);
        internal ToolBridge(global::WinRT.IObjectReference objRef)
        {
            // Queries the wrapped reference for ToolBridge's default interface by IID, and keeps
            // the result as the target of every call.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Compares by native pointer, with null treated as the zero pointer, in the same way as
        /// ToolArgs equality.
        /// </summary>
        public static bool operator ==(ToolBridge x, ToolBridge y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ToolBridge x, ToolBridge y) => !(x == y);
        public bool Equals(ToolBridge other) => this == other;
        public override bool Equals(object obj) => obj is ToolBridge that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange publishes one dictionary, even when several threads call this at the
        /// same time for the first time.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// A method rather than a property, so that it matches the shape of the native interface.
        /// Each call goes through the ABI helper to the native object.
        /// </summary>
        public global::gemini_uwp_bridge.ToolType Type()
        {
            return global::ABI.gemini_uwp_bridge.__IToolBridgePublicNonVirtualsMethods.Type(_objRef_global__gemini_uwp_bridge___IToolBridgePublicNonVirtuals);
        }
        
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Forwards every IID except IInspectable to the native object, and returns Handled only
        /// when the native query succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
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
    }
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ToolGroupBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IToolGroupBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ToolGroupBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native reference for ToolGroupBridge. Every group query below reads through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IToolGroupBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IToolGroupBridgePublicNonVirtuals _default { get => null; }
        /// <summary>
        /// Maps a zero pointer to null. Any other pointer is handed to MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.ToolGroupBridge FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ToolGroupBridge>.FromAbi(thisPtr);
        internal ToolGroupBridge(global::WinRT.IObjectReference objRef)
        {
            // Narrows the given reference to ToolGroupBridge's default interface before it is
            // stored.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolGroupBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer. Two nulls compare equal.
        /// </summary>
        public static bool operator ==(ToolGroupBridge x, ToolGroupBridge y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ToolGroupBridge x, ToolGroupBridge y) => !(x == y);
        public bool Equals(ToolGroupBridge other) => this == other;
        public override bool Equals(object obj) => obj is ToolGroupBridge that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the shared query-interface cache once, even when threads race on first use.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Asks the native group for its tool count on every call. The count is not cached, so it
        /// reflects the native state at the time of the call.
        /// </summary>
        public int NumTools()
        {
            return global::ABI.gemini_uwp_bridge.__IToolGroupBridgePublicNonVirtualsMethods.NumTools(_objRef_global__gemini_uwp_bridge___IToolGroupBridgePublicNonVirtuals);
        }
        
        /// <summary>
        /// Hands the index straight to native code. This wrapper does no range checking.
        /// </summary>
        public global::gemini_uwp_bridge.ToolBridge ToolAtIndex(int index)
        {
            return global::ABI.gemini_uwp_bridge.__IToolGroupBridgePublicNonVirtualsMethods.ToolAtIndex(_objRef_global__gemini_uwp_bridge___IToolGroupBridgePublicNonVirtuals, index);
        }
        
        /// <summary>
        /// Passes the managed ToolBridge to the ABI helper, which converts it to a native pointer
        /// before the call.
        /// </summary>
        public int IndexForTool(global::gemini_uwp_bridge.ToolBridge tool)
        {
            return global::ABI.gemini_uwp_bridge.__IToolGroupBridgePublicNonVirtualsMethods.IndexForTool(_objRef_global__gemini_uwp_bridge___IToolGroupBridgePublicNonVirtuals, tool);
        }
        
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable is left to the default handling. Other IIDs succeed only if the native
        /// object supports them.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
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
    }
}
