/*
 * Wraps a native delegate reference so the WinRT interop layer can treat it as a projected object.
 * The constructor stores the reference once, and NativeObject hands it back unchanged. Two
 * per-instance dictionaries, keyed by runtime type handle, are created lazily on first access and
 * then shared by every later caller. Both lazy getters go through Interlocked.CompareExchange, so
 * threads racing on the first read all end up with the same dictionary.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;

    public static partial class AccessTokenAvailableHandler
    {
        [global::WinRT.ObjectReferenceWrapper("_nativeDelegate")]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Set only by the constructor and returned as is by NativeObject; a null argument is
            /// stored without a check.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            /// <summary>
            /// Volatile so a thread reading it without a lock sees a dictionary another thread has
            /// just published; it stays null until the QueryInterfaceCache getter first runs.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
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
                    return true;
                }
            }

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange installs the new dictionary only while the field is still null.
                // If two threads race, one dictionary wins and the other is dropped, and rereading
                // the field returns the winner to both.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache
            {
                get
                {
                    return _queryInterfaceCache ?? MakeQueryInterfaceCache();
                }
            }

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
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
