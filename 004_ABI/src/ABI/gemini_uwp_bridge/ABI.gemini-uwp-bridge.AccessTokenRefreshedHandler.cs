/*
 * Holds a native delegate reference for the interop layer and exposes it through IWinRTObject.
 * NativeObject returns the reference passed to the constructor, and HasUnwrappableNativeObject is
 * fixed at true. The query-interface cache and additional-type-data dictionaries start as null and
 * are built on first access. Once built, each dictionary is kept for the life of the wrapper, so
 * entries added by one caller are visible to all others.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;

    public static partial class AccessTokenRefreshedHandler
    {
        [global::WinRT.ObjectReferenceWrapper("_nativeDelegate")]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Stores the typed reference through its IObjectReference view; the wrapper holds the
            /// same object the caller passed, not a copy.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject
            {
                get
                {
                    return _nativeDelegate;
                }
            }

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject
            {
                get
                {
                    // Constant and independent of the stored reference, so every instance gives
                    // the same answer.
                    return true;
                }
            }

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache
            {
                get
                {
                    // Fast path: once the field is non-null, reads skip MakeQueryInterfaceCache
                    // and allocate nothing.
                    return _queryInterfaceCache ?? MakeQueryInterfaceCache();
                }
            }

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same publish-once pattern as the query-interface cache: a racing thread's extra
                // dictionary is discarded, and the field read that follows returns whichever
                // instance was stored first.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData
            {
                get
                {
                    return _additionalTypeData ?? MakeAdditionalTypeData();
                }
            }
        }
    }
}
