/*
 * Wraps a native Windows Runtime object that carries a previous and a new brush selection, each a
 * BrushChangedArgs. The public constructor hands both arguments to the nested factory, which calls
 * the native creation method and returns a raw pointer. The constructor then wraps that pointer in
 * _inner, drops the raw reference and registers the wrapper. Both properties read from the native
 * object through _inner on every access, and equality, hashing and interface queries are all
 * decided by that native object.
 */
#pragma warning disable 0108
#pragma warning disable 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SelectedBrushChangedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    sealed public partial class SelectedBrushChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object under its default interface. Properties, ThisPtr and
        /// interface queries all go through it, so it must be set before any of them run.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first use by MakeQueryInterfaceCache; volatile so that a dictionary published
        /// by one thread is seen by others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer used for registration, equality and hashing; two wrappers over one
        /// native object give the same value.
        /// </summary>
        System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISelectedBrushChangedArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals _default => null;
        public SelectedBrushChangedArgs(global::gemini_uwp_bridge.BrushChangedArgs previousSelectedBrush, global::gemini_uwp_bridge.BrushChangedArgs newSelectedBrush)
        {
            // CreateInstance returns an owned pointer to the new native object; both arguments are
            // marshaled and released inside that call.
            global::System.IntPtr instancePtr = global::gemini_uwp_bridge.SelectedBrushChangedArgs.___ISelectedBrushChangedArgsFactory.Instance.CreateInstance(previousSelectedBrush, newSelectedBrush);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // Runs even if wrapping throws, so the reference returned by the factory is
                // released in both cases and the object's lifetime is then carried by _inner
                // alone.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }

            // Must follow the assignment of _inner, since ThisPtr reads it; this links the new
            // wrapper to its native pointer in the interop layer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null without touching the marshaler; any other pointer is turned
        /// into a wrapper by MarshalInspectable.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectedBrushChangedArgs FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used when a reference already exists: As queries it for the class's default interface
        /// and keeps the result, and unlike the public constructor it does no registration.
        /// </summary>
        internal SelectedBrushChangedArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectedBrushChangedArgsPublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers, with null counted as zero. Two nulls are equal, a null and a
        /// live wrapper are not, and two distinct wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.SelectedBrushChangedArgs x, global::gemini_uwp_bridge.SelectedBrushChangedArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.SelectedBrushChangedArgs x, global::gemini_uwp_bridge.SelectedBrushChangedArgs y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.SelectedBrushChangedArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.SelectedBrushChangedArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only if the field is still null. A thread that loses the
            // race drops its own dictionary and, by rereading the field, returns the winner's, so
            // all callers share one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Once the field is set this returns it directly with no allocation.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::gemini_uwp_bridge.BrushChangedArgs NewSelectedBrush
        {
            // Each read calls into the native object; nothing is cached in this wrapper.
            get => global::ABI.gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtualsMethods.get_NewSelectedBrush(_objRef_global__gemini_uwp_bridge___ISelectedBrushChangedArgsPublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.BrushChangedArgs PreviousSelectedBrush
        {
            get => global::ABI.gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtualsMethods.get_PreviousSelectedBrush(_objRef_global__gemini_uwp_bridge___ISelectedBrushChangedArgsPublicNonVirtuals);
        }

        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can decline
        /// a request early.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            // ppv is cleared first so every declined path reports a zero pointer; IInspectable is
            // left to the default handling rather than answered from the native object.
            if (IsOverridableInterface(iid)||global::WinRT.InterfaceIIDs.IInspectable_IID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // TryAs returns an HRESULT. Zero or positive means success and ppv holds the native
            // interface pointer; a negative value leaves the request to the default handling.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        internal sealed partial class ___ISelectedBrushChangedArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals both brushes, calls the factory method and returns the new object's
            /// pointer. An error HRESULT becomes an exception, and both marshalers are disposed on
            /// every path.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.BrushChangedArgs previousSelectedBrush, global::gemini_uwp_bridge.BrushChangedArgs newSelectedBrush)
            {
                // Start as default so the finally block can dispose both even when the first
                // marshaling call throws.
                global::WinRT.ObjectReferenceValue __previousSelectedBrush = default;
                global::WinRT.ObjectReferenceValue __newSelectedBrush = default;
                nint __retval = default;
                try
                {
                    __previousSelectedBrush = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushChangedArgs>.CreateMarshaler2(previousSelectedBrush);
                    __newSelectedBrush = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushChangedArgs>.CreateMarshaler2(newSelectedBrush);
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the six IUnknown and IInspectable slots; it
                    // takes the two argument pointers and an out pointer. ThrowExceptionForHR
                    // turns a failing HRESULT into an exception before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)__this)[6](__this, __previousSelectedBrush.GetAbi(), __newSelectedBrush.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    __previousSelectedBrush.Dispose();
                    __newSelectedBrush.Dispose();
                }
            }
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared factory, set once by the static constructor and read through Instance.
            /// </summary>
            private static ___ISelectedBrushChangedArgsFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            System.IntPtr ThisPtr => _obj.ThisPtr;
            public ___ISelectedBrushChangedArgsFactory()
            {
                // Gets the class's activation factory and queries it for the factory interface,
                // whose IID is computed from that interface's helper type.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsFactory))));
            }

            /// <summary>
            /// Runs once before the first use of Instance; if activation fails here, the type
            /// initializer fails and later uses of Instance throw again.
            /// </summary>
            static ___ISelectedBrushChangedArgsFactory()
            {
                _instance = new global::gemini_uwp_bridge.SelectedBrushChangedArgs.___ISelectedBrushChangedArgsFactory();
            }

            internal static ___ISelectedBrushChangedArgsFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the outer class, so the factory's reference is not offered as
            /// an unwrappable native object.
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
        }
    }
}
