/*
 * Wraps a native Windows Runtime object in a sealed managed class whose only members are identity
 * and interop plumbing. The public constructor activates a new native instance through the
 * activation factory and hands it to the internal constructor, which narrows it to the class's
 * default interface. The constructor body then registers the wrapper against that native pointer.
 * Equality and hashing go by the native pointer, and interface queries from the runtime are
 * answered by the wrapped reference.
 */
using System;
using global::WinRT;
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.PaintInsideEnabledChangeArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IPaintInsideEnabledChangeArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class PaintInsideEnabledChangeArgs: global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<PaintInsideEnabledChangeArgs>
    {
        /// <summary>
        /// The one native reference that every member reads. It is set only by the internal
        /// constructor and is exposed as the object's native object, so equality, hashing and
        /// interface queries all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Both dictionaries start null and are created on first use by the Make methods below;
        /// volatile makes a thread's read see a dictionary another thread has already installed.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPaintInsideEnabledChangeArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IPaintInsideEnabledChangeArgsPublicNonVirtuals _default => null;

        /// <summary>
        /// Chaining to the internal constructor fills _inner before this body runs. That order
        /// matters because ThisPtr, read during registration, comes from _inner; without it there
        /// would be no reference to read the pointer from.
        /// </summary>
        public PaintInsideEnabledChangeArgs()
            : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null without touching the marshaler; any other pointer is
        /// resolved to a managed wrapper by the runtime's inspectable marshaling.
        /// </summary>
        public static global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs FromAbi(nint thisPtr) => (thisPtr == global::System.IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Queries the given reference for the interface whose IID comes from the default
        /// interface's helper type. _inner therefore holds that interface, not whatever interface
        /// the caller passed in.
        /// </summary>
        internal PaintInsideEnabledChangeArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPaintInsideEnabledChangeArgsPublicNonVirtuals).GetHelperType()));

        /// <summary>
        /// Identity, not value, decides equality: each side becomes its native pointer, with null
        /// standing for zero. Two nulls compare equal (zero == zero), and null against a live
        /// object is unequal. Two distinct managed wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs x, global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs y) => (((x is not null) ? x.ThisPtr : global::System.IntPtr.Zero) == ((y is not null) ? y.ThisPtr : global::System.IntPtr.Zero));
        public static bool operator !=(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs x, global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs other) => this == other;
        public override bool Equals(object obj) => (obj is global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs that) && (this == that);
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. If two threads race, the
            // losing thread's dictionary is dropped and both return the one that won.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface returns false for every IID, so only IInspectable is declined
            // here, which leaves it to the runtime's default handling.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, where any non-negative value means success and ppv then
            // holds the interface pointer. Otherwise the query is reported as not handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
