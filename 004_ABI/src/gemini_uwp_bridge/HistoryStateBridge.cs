#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
using global::System;
using global::System.Collections.Generic;
using global::System.Numerics;
using global::System.Runtime.InteropServices;
using global::System.Threading;
using global::WinRT;

#nullable enable

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.HistoryStateBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IHistoryStateBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed class HistoryStateBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::gemini_uwp_bridge.HistoryStateBridge>
    {
        public static global::gemini_uwp_bridge.HistoryStateBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A null native pointer gives a null managed reference, not a wrapper, so callers must
            // handle null.
            if (thisPtr == default)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.HistoryStateBridge>.FromAbi(thisPtr);
        }
        /// <summary>
        /// The default WinRT interface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Data about functional WinRT interfaces supported by this object.
        /// Can be <see langword="null"/> if uninitialized.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        /// <summary>
        /// Arbitrary data that can be associated with this instance.
        /// Can be <see langword="null"/> if uninitialized.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        /// <summary>
        /// Equality and GetHashCode both depend on this value, so two wrappers around the same
        /// native object compare equal and hash alike.
        /// </summary>
        private nint ThisPtr => (_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IHistoryStateBridgePublicNonVirtuals => _inner;
        private __IHistoryStateBridgePublicNonVirtuals _default => null;
        
        /// <summary>
        /// Creates an instance of <see cref="global::gemini_uwp_bridge.HistoryStateBridge"/> from an interface reference.
        /// </summary>
        /// <param name="objRef">The <see cref="global::WinRT.IObjectReference"/> to create the instance from.</param>
        internal HistoryStateBridge(global::WinRT.IObjectReference objRef) : base()
        {
            // Every member that reads ThisPtr or NativeObject goes through this reference, so
            // equality, hashing and interface queries use the pointer for this IID, not the
            // pointer held by objRef.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IHistoryStateBridgePublicNonVirtuals)));
        }
        
        /// <summary>
        /// Checks if the instances are equal.
        /// </summary>
        /// <param name="x">The instance to check if it is equal to <paramref name="y"/>.</param>
        /// <param name="y">The instance to check if it is equal to <paramref name="x"/>.</param>
        /// <returns>Whether or not <paramref name="x"/> is equal to <paramref name="y"/>.</returns>
        /// <remarks>
        /// The instances are considered equal if <paramref name="x"/> and <paramref name="y"/> either both reference <see langword="null"/>, or if they both reference the same WinRT object as determined by comparing their native pointers.
        /// </remarks>
        public static bool operator ==(global::gemini_uwp_bridge.HistoryStateBridge x, global::gemini_uwp_bridge.HistoryStateBridge y) => (((object)x is not null) ? x.ThisPtr : default) == (((object)y is not null) ? y.ThisPtr : default);
        /// <summary>
        /// Checks if the instances are not equal.
        /// </summary>
        /// <param name="x">The instance to check if it is not equal to <paramref name="y"/>.</param>
        /// <param name="y">The instance to check if it is not equal to <paramref name="x"/>.</param>
        /// <returns>Whether or not <paramref name="x"/> is not equal to <paramref name="y"/>.</returns>
        /// <remarks>
        /// The instances are considered equal if <paramref name="x"/> and <paramref name="y"/> either both reference <see langword="null"/>, or if they both reference the same WinRT object as determined by comparing their native pointers.
        /// </remarks>
        public static bool operator !=(global::gemini_uwp_bridge.HistoryStateBridge x, global::gemini_uwp_bridge.HistoryStateBridge y) => !(x == y);
        /// <summary>
        /// Checks if the instances are equal.
        /// </summary>
        /// <param name="other">The instance to check if it is equal to this instance.</param>
        /// <returns>Whether or not <paramref name="other"/> is equal to this instance.</returns>
        /// <remarks>
        /// The instances are considered equal if they both references the same WinRT object as determined by comparing their native pointers.
        /// </remarks>
        public bool Equals(global::gemini_uwp_bridge.HistoryStateBridge? other) => this == other;
        /// <summary>
        /// Checks if the instances are equal.
        /// </summary>
        /// <param name="obj">The instance to check if it is equal to this instance.</param>
        /// <returns>Whether or not <paramref name="obj"/> is equal to this instance.</returns>
        /// <remarks>
        /// The instances are considered equal if <paramref name="obj"/> can be cast to the same type as this instance, and if they both references the same WinRT object as determined by comparing their native pointers.
        /// </remarks>
        public override bool Equals(object? obj) => obj is global::gemini_uwp_bridge.HistoryStateBridge other && this == other;
        /// <summary>
        /// Gets the hash code for this instance.
        /// </summary>
        /// <returns>The hash code of <see cref="ThisPtr"/>.</returns>
        public override int GetHashCode() => (ThisPtr).GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        
        /// <summary>
        /// Gets the native object backing this C#/WinRT object.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Gets the cached query interface results for this C#/WinRT object.
        /// </summary>
        /// <returns>A new dictionary with the values created with the default constructor if this property was previously unassigned.</returns>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The new dictionary is stored only if the field is still null. A thread that loses
            // the race drops its copy, so every caller shares one cache and entries are never
            // split between two dictionaries.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            // Another thread may have swapped this value, hence why the CompareExchange above may not take effect.
            // Propagate the actual value that was stored after the swap and suppress the CS8603 warning.
#pragma warning disable 8603
            return _queryInterfaceCache;
#pragma warning restore 8603
        }
        /// <summary>
        /// Reading the field first means that once the dictionary exists, later calls allocate
        /// nothing.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Gets additional type type-specific data for this object.
        /// </summary>
        /// <returns>A new dictionary with the values created with the default constructor if this property was previously unassigned.</returns>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            // Another thread may have swapped this value, hence why the CompareExchange above may not take effect.
            // Propagate the actual value that was stored after the swap and suppress the CS8603 warning.
#pragma warning disable 8603
            return _additionalTypeData;
#pragma warning restore 8603
        }
        /// <summary>
        /// This is created lazily in the same way as QueryInterfaceCache, so concurrent first calls
        /// all receive one shared dictionary.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            // Because this is always false, managed code never overrides an interface, and only
            // the IInspectable check in GetInterface decides what the runtime handles itself.
            return false;
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Clearing ppv first means it is zero on every NotHandled path.
            ppv = default;
            // IsOverridableInterface always returns false, so IInspectable is the only IID left to
            // the runtime's default handling. Every other IID goes to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs becomes NotHandled, so the runtime falls back to its
            // own lookup and no failure is reported. A non-negative result leaves ppv pointing at
            // the native interface.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
