/*
 * Presents a native Windows Runtime annotation pin object as a managed class that holds no data of
 * its own. The public constructor hands the coordinates, comment id and color to the nested
 * factory's CreateInstance. It wraps the returned pointer in an object reference kept in _inner.
 * Coordinates, CommentId and ColorCode then forward every get and set across the boundary through
 * that reference. Equality, hashing and interface queries are all answered from the same native
 * pointer, so two wrappers over one native object behave as the same pin.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.AnnotationPin))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IAnnotationPinPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class AnnotationPin : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The only link to the native pin; it is set once by either constructor, and every
        /// property call, comparison and interface query goes through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Both caches start null and are created on first use by the interop layer through
        /// IWinRTObject; volatile plus the CompareExchange below keeps racing threads on one shared
        /// dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// NativeObject also returns _inner here, so both branches read the same reference; the
        /// pointer drives equality, hashing and wrapper registration.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAnnotationPinPublicNonVirtuals => _inner;
        private __IAnnotationPinPublicNonVirtuals _default => null;

        public AnnotationPin(global::Windows.Foundation.Point coordinates, string commentId, global::Windows.UI.Color colorCode)
        {
            // CreateInstance returns a pointer whose reference the caller owns, so it must be
            // released once it has been wrapped.
            nint ptr = ___IAnnotationPinFactory.Instance.CreateInstance(coordinates, commentId, colorCode);
            try
            {
                // Wrapping takes its own reference to the native object, which is why the pointer
                // from CreateInstance can be released right after.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs in finally, so the reference from CreateInstance is released even if
                // wrapping throws and nothing is leaked.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Links this wrapper to the native pointer so later marshaling of that pointer can
            // resolve to this managed instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null; any other pointer goes through the inspectable marshaler,
        /// which may return an already registered wrapper rather than a new one.
        /// </summary>
        public static global::gemini_uwp_bridge.AnnotationPin FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AnnotationPin>.FromAbi(thisPtr);

        /// <summary>
        /// Used when a native reference already exists; it is re-queried for the pin's public
        /// interface, so _inner always points at that interface.
        /// </summary>
        internal AnnotationPin(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnnotationPinPublicNonVirtuals);

        /// <summary>
        /// Identity is the native pointer: a null side counts as zero, so two nulls are equal and
        /// null never equals a live pin.
        /// </summary>
        public static bool operator ==(AnnotationPin x, AnnotationPin y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AnnotationPin x, AnnotationPin y) => !(x == y);
        public bool Equals(AnnotationPin other) => this == other;
        public override bool Equals(object obj) => obj is AnnotationPin that && this == that;
        /// <summary>
        /// Agrees with ==, because both read ThisPtr, so equal pins always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True lets the interop layer pass this wrapper's native pointer straight back to native
        /// code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// CompareExchange stores the new dictionary only while the field is still null; it returns
        /// null to the winner, whose ?? then reads its own stored dictionary, while a loser gets
        /// the winner's dictionary back and its own is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// No managed copy is kept; each read or write is a call into the native pin, so a value
        /// read twice can differ if native code changed it.
        /// </summary>
        public global::Windows.UI.Color ColorCode
        {
            get => global::ABI.gemini_uwp_bridge.__IAnnotationPinPublicNonVirtualsMethods.get_ColorCode(_objRef_global__gemini_uwp_bridge___IAnnotationPinPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IAnnotationPinPublicNonVirtualsMethods.set_ColorCode(_objRef_global__gemini_uwp_bridge___IAnnotationPinPublicNonVirtuals, value);
        }
        public string CommentId
        {
            get => global::ABI.gemini_uwp_bridge.__IAnnotationPinPublicNonVirtualsMethods.get_CommentId(_objRef_global__gemini_uwp_bridge___IAnnotationPinPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IAnnotationPinPublicNonVirtualsMethods.set_CommentId(_objRef_global__gemini_uwp_bridge___IAnnotationPinPublicNonVirtuals, value);
        }
        public global::Windows.Foundation.Point Coordinates
        {
            get => global::ABI.gemini_uwp_bridge.__IAnnotationPinPublicNonVirtualsMethods.get_Coordinates(_objRef_global__gemini_uwp_bridge___IAnnotationPinPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IAnnotationPinPublicNonVirtualsMethods.set_Coordinates(_objRef_global__gemini_uwp_bridge___IAnnotationPinPublicNonVirtuals, value);
        }

        /// <summary>
        /// Returns false for every IID, so GetInterface below defers only IInspectable to the
        /// runtime.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) =>
            false;

        /// <summary>
        /// IInspectable is left to the runtime's own handling; any other IID is asked of the native
        /// object, and a non-negative HRESULT hands its pointer out in ppv.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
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

        internal sealed partial class ___IAnnotationPinFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Slot 6 of the factory's vtable follows the three IUnknown and three IInspectable
            /// methods; a failing HRESULT is thrown as an exception before __retval is returned.
            /// </summary>
            public unsafe nint CreateInstance(global::Windows.Foundation.Point coordinates, string commentId, global::Windows.UI.Color colorCode)
            {
                nint __commentId = default;
                nint __retval = default;
                try
                {
                    // The comment id is copied into a native string that only needs to live for
                    // the duration of the call.
                    __commentId = global::WinRT.MarshalString.FromManaged(commentId);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Point, nint, global::Windows.UI.Color, nint*, int>**)__this)[6](__this, coordinates, __commentId, colorCode, &__retval));
                    return __retval;
                }
                finally
                {
                    // Frees the native string whether the call succeeded or threw.
                    global::WinRT.MarshalString.DisposeAbi(__commentId);
                }
            }
            /// <summary>
            /// Reference to the activation factory, already queried for the factory interface.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private static ___IAnnotationPinFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public ___IAnnotationPinFactory()
            {
                // Resolves the activation factory for AnnotationPin and asks it for the interface
                // whose IID is computed from the factory interface's helper type.
                _obj = global::WinRT.ActivationFactory<AnnotationPin>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IAnnotationPinFactory))));
            }
            internal static ___IAnnotationPinFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False: the factory is never handed to native code as an unwrapped pointer.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Runs once, on the first use of the factory class, so Instance is set before any
            /// constructor reads it; if activation throws here, that first use fails with a
            /// type-initialization error.
            /// </summary>
            static ___IAnnotationPinFactory() => _instance = new();
        }
    }
}
