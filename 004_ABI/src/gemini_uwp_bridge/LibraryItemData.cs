/*
 * Wraps a Windows Runtime object that exposes four read-only values (`Id`, `Name`, `IsReadOnly`
 * and `IsShared`) behind a sealed C# class. There is no public constructor, so instances come from
 * `FromAbi` or from the internal constructor around an existing object reference. Each getter
 * passes `_inner` to a static ABI method. Identity and hashing use the native pointer, and native
 * interface queries are forwarded to that same reference.
 */
#pragma warning disable 169

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LibraryItemData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ILibraryItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LibraryItemData : ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Reference to the native object. It is set only by the internal constructor and is read
        /// by every getter and by `NativeObject`.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native interface pointer used for equality and hash codes.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_gemini_uwp_bridge___ILibraryItemDataPublicNonVirtuals => _inner;

        private __ILibraryItemDataPublicNonVirtuals _default => null;

        /// <summary>
        /// A zero pointer yields null instead of a wrapper. Any other pointer goes to the
        /// marshaler, which finds or creates the managed object.
        /// </summary>
        public static global::gemini_uwp_bridge.LibraryItemData FromAbi(IntPtr thisPtr) => (thisPtr == IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LibraryItemData>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the given reference for the public non-virtuals interface, so the getters call
        /// through that interface.
        /// </summary>
        internal LibraryItemData(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILibraryItemDataPublicNonVirtuals);

        /// <summary>
        /// Two wrappers are equal when they hold the same interface pointer. Null counts as
        /// `IntPtr.Zero`, so two nulls are equal.
        /// </summary>
        public static bool operator ==(LibraryItemData x, LibraryItemData y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(LibraryItemData x, LibraryItemData y) => !(x == y);

        /// <summary>Returns a value that indicates whether this instance is equal to a specified object.</summary>
        public bool Equals(LibraryItemData other) => this == other;

        /// <summary>Returns a value that indicates whether this instance is equal to a specified object.</summary>
        public override bool Equals(object obj) => obj is LibraryItemData other && this == other;

        /// <summary>Returns the hash code for the <see cref="object"/> instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // The first thread to swap in a dictionary wins. Any other thread's new dictionary is
            // discarded, and the field is read back so that all callers share one cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The allocation happens only while the field is still null.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>Id</summary>
        public string Id
        {
            // Only getters are exposed, so managed code cannot change these values through this
            // class. Each read makes a native call.
            get => global::ABI.gemini_uwp_bridge.__ILibraryItemDataPublicNonVirtualsMethods.get_Id(_objRef_gemini_uwp_bridge___ILibraryItemDataPublicNonVirtuals);
        }

        /// <summary>IsReadOnly</summary>
        public bool IsReadOnly
        {
            get => global::ABI.gemini_uwp_bridge.__ILibraryItemDataPublicNonVirtualsMethods.get_IsReadOnly(_objRef_gemini_uwp_bridge___ILibraryItemDataPublicNonVirtuals);
        }

        /// <summary>IsShared</summary>
        public bool IsShared
        {
            get => global::ABI.gemini_uwp_bridge.__ILibraryItemDataPublicNonVirtualsMethods.get_IsShared(_objRef_gemini_uwp_bridge___ILibraryItemDataPublicNonVirtuals);
        }

        /// <summary>Name</summary>
        public string Name
        {
            get => global::ABI.gemini_uwp_bridge.__ILibraryItemDataPublicNonVirtualsMethods.get_Name(_objRef_gemini_uwp_bridge___ILibraryItemDataPublicNonVirtuals);
        }
        /// <summary>
        /// Always false, so no IID skips the forwarding in `GetInterface`.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is left to the default handling. Every other IID is forwarded to the
            // native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from `TryAs` means the native object supports the IID, and
            // `ppv` holds its pointer. A negative result reports `NotHandled`.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
