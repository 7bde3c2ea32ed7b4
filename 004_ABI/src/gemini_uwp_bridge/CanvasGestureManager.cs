/*
 * Wraps a native Windows Runtime gesture manager object so .NET code can hold it, compare it and
 * query it for further interfaces. It has no public constructor and no members of its own. A
 * wrapper comes from FromAbi on a native pointer or from the internal constructor, and the
 * internal constructor leaves _inner pointing at the object's public interface. Equality, hashing
 * and interface queries all use the native pointer in _inner.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable CS0169

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;

#pragma warning disable 8305 // WinRT.Interop.dll's IWinRTObject is for evaluation purposes only and is subject to change or removal at any time.
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__ICanvasGestureManagerPublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.CanvasGestureManager))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CanvasGestureManager : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        private global::WinRT.IObjectReference _inner;

        private global::gemini_uwp_bridge.__ICanvasGestureManagerPublicNonVirtuals _default => null;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IObjectReference _objRef_global__gemini_uwp_bridge___ICanvasGestureManagerPublicNonVirtuals => _inner;

        public static global::gemini_uwp_bridge.CanvasGestureManager FromAbi(nint thisPtr)
        {
            // A zero pointer yields null, not an empty wrapper.
            if (thisPtr == IntPtr.Zero)
                return null;

            return MarshalInspectable<global::gemini_uwp_bridge.CanvasGestureManager>.FromAbi(thisPtr);
        }

        internal CanvasGestureManager(WinRT.IObjectReference objRef)
        {
            // The passed reference is re-queried for the public interface, so _inner never holds
            // some other interface of the object.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICanvasGestureManagerPublicNonVirtuals);
        }

        /// <summary>
        /// Null on either side becomes pointer zero, so two nulls are equal. Otherwise, wrappers
        /// are equal exactly when they hold the same native interface pointer.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.CanvasGestureManager x, global::gemini_uwp_bridge.CanvasGestureManager y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.CanvasGestureManager x, global::gemini_uwp_bridge.CanvasGestureManager y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.CanvasGestureManager other) => this == other;
        public override bool Equals(object obj) => (obj is CanvasGestureManager other) && this == other;
        /// <summary>
        /// Uses the pointer compared by ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner ;

        /// <summary>
        /// Lazily creates the cache. CompareExchange keeps only the first dictionary if threads
        /// race, and every caller gets that one.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() { Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() { Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        private unsafe bool IsOverridableInterface(in Guid iid)
        {
            return
                false
                ;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface is always false, so only IInspectable is declined here, which
            // leaves it to the runtime.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any other interface is forwarded to the native object; a non-negative HRESULT means
            // ppv now holds the interface pointer.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
