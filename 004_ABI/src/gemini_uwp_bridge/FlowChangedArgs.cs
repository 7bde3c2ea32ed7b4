using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Threading;
using ABI.gemini_uwp_bridge;

#pragma warning disable 802, CA2002

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IFlowChangedArgsPublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.FlowChangedArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class FlowChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native interface pointer behind this event argument; equality and hashing compare its
        /// address.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Uses the native object's pointer if _inner is unset, so two wrappers of the same native
        /// object compare equal.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFlowChangedArgsPublicNonVirtuals => _inner;
        /// <summary>
        /// Always null: this member only carries the default interface type and is never called.
        /// </summary>
        private __IFlowChangedArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance, and the chained constructor sets _inner before
        /// registration reads ThisPtr.
        /// </summary>
        public FlowChangedArgs()
            : this(global::WinRT.ActivationFactory<FlowChangedArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Maps the native pointer to this wrapper so marshalling the same pointer back returns
            // this object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Must follow the assignment of _inner made by the chained constructor.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Creates a <see cref="FlowChangedArgs" /> from a <see cref="IObjectReference" />, throwing <see cref="InvalidCastException" /> if the object isn't null and doesn't support this type.</summary>
        /// <param name="thisPtr">The object that supports the ABI construct.</param>
        /// <returns>A <see cref="FlowChangedArgs" />, or <c>null</c> if <paramref name="thisPtr" /> is <c>null</c>.</returns>
        public static FlowChangedArgs FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<FlowChangedArgs>.FromAbi(thisPtr);
        /// <summary>Provides a <see cref="FlowChangedArgs" /> whithout applying any type safety checks.</summary>
        /// <param name="objRef">The generic object reference for the given value.</param>
        internal FlowChangedArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFlowChangedArgsPublicNonVirtuals);
        /// <summary>Returns a value indicating whether two instances are equal.</summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true" /> if both instances are equal; otherwise, <see langword="false" />.</returns>
        public static bool operator ==(FlowChangedArgs x, FlowChangedArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>Returns a value indicating whether two instances are different.</summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true" /> if both instances are different; otherwise, <see langword="false" />.</returns>
        public static bool operator !=(FlowChangedArgs x, FlowChangedArgs y) => !(x == y);
        /// <summary>Indicates whether this instance is equal to a specified <see cref="FlowChangedArgs" /> value.</summary>
        /// <param name="other">The value to compare to this instance.</param>
        /// <returns><see langword="true" /> if <paramref name="other" /> has the same value as this instance; otherwise, <see langword="false" />.</returns>
        public bool Equals(FlowChangedArgs other) => this == other;
        /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns><see langword="true" /> if <paramref name="obj" /> is an instance of <see cref="FlowChangedArgs" /> and equals the value of this instance; otherwise, <see langword="false" />.</returns>
        public override bool Equals(object obj) => obj is FlowChangedArgs that && this == that;
        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true, so marshalling passes out the wrapped native pointer rather than creating a
        /// new one.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazy creation; if threads race, CompareExchange keeps the first dictionary and all
        /// callers share it.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same lazy, race-tolerant pattern as the query-interface cache.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// No interface is overridden, so every query falls through to the native object.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid) => 
            false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is always left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means success and ppv holds the native interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // ppv stays zero here, letting the runtime fall back to its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }
}
