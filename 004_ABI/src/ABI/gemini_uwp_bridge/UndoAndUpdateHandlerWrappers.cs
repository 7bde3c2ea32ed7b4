/*
 * Gives each native delegate reference a managed wrapper that the WinRT projection can treat as a
 * WinRT object. Each nested NativeDelegateWrapper is built around an ObjectReference to a delegate
 * vtable, returns it through IWinRTObject.NativeObject, and reports it as unwrappable. Casts to
 * interfaces the wrapper doesn't declare go through IDynamicInterfaceCastable, which uses the
 * per-instance QueryInterfaceCache and AdditionalTypeData dictionaries. Both dictionaries start
 * null and are created on first access with a compare-and-swap, so concurrent callers share one
 * instance. The wrapper classes have the same code, and each copy has to be edited on its own.
 */
#pragma warning disable 0108 // suppress "Foo hides inherited member Foo. Use the new keyword if hiding was intended."
#pragma warning disable 0169 // suppress "Type x is never used
#pragma warning disable 0419 // suppress "cref attribute must be unambiguous"
#pragma warning disable 0618 // suppress "Foo is obsolete: blah"
#pragma warning disable 1591 // suppress "missing XML doc comment"
#pragma warning disable 8669 // suppress "The annotation for nullable reference types should only be used in code within a '#nullable' annotations context."

namespace ABI.gemini_uwp_bridge
{
        public static partial class UndoCountChangeHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// The only link to the native delegate, and every IWinRTObject member here
                /// resolves against it. The ObjectReferenceWrapper attribute names this field
                /// through nameof, so a rename that misses the attribute fails to compile instead
                /// of leaving the attribute pointing at nothing.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Cache of interface references, keyed by the RuntimeTypeHandle of the requested
                /// interface. It is null until first needed. It is volatile so that a thread
                /// reading it without a lock sees a dictionary that another thread's
                /// CompareExchange published, fully constructed.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                /// <summary>
                /// Side data attached to this object, keyed by RuntimeTypeHandle like the cache
                /// above. It is also created lazily and read without a lock.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Accepts the typed ObjectReference but stores it as the untyped IObjectReference,
                /// which is all NativeObject needs to return. No null check is made, so a null
                /// argument would make NativeObject null.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                /// <summary>
                /// Returns the stored reference unchanged; no QueryInterface or other native call
                /// happens in this getter.
                /// </summary>
                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                /// <summary>
                /// Constant true. It reports that NativeObject can be taken as the underlying
                /// native delegate when this object is passed back, instead of this managed wrapper
                /// being wrapped again.
                /// </summary>
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                /// <summary>
                /// Lock-free lazy creation. A new dictionary is allocated on every call, but
                /// CompareExchange stores it only if the field is still null. Example: threads A
                /// and B both find null and each allocate one. A's swap succeeds, B's swap finds
                /// A's dictionary and leaves it alone, so both return A's and B's allocation is
                /// dropped.
                /// </summary>
                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // With a null comparand, an existing dictionary is never replaced, so entries
                    // already cached survive a racing call.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    // Re-reads the field instead of returning the local allocation, because that
                    // allocation may have lost the race.
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// The fast path reads the volatile field and calls MakeQueryInterfaceCache only
                /// while it is still null. After the first creation, every read takes the fast
                /// path.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                /// <summary>
                /// Uses the same compare-and-swap pattern for the side-data dictionary. The two
                /// dictionaries are created independently, so one may exist while the other is
                /// still null.
                /// </summary>
                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UndoRedoEventHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// The native delegate this wrapper stands for. It is assigned once in the
                /// constructor, and nothing in this class writes it again.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Interface lookup cache keyed by RuntimeTypeHandle. Allocation waits until the
                /// projection first reads IWinRTObject.QueryInterfaceCache.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// The constructor only stores the reference. It neither queries nor releases the
                /// reference, and it creates neither dictionary.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                /// <summary>
                /// Explicit interface implementation, so NativeObject is reachable only through an
                /// IWinRTObject-typed reference, not as a member of the wrapper class itself.
                /// </summary>
                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // If threads race here, the cost is one discarded empty dictionary, and no
                    // lock is ever taken.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// Null-coalescing skips CompareExchange entirely once the field is set.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    // Installs a side-data dictionary only when none is present; a concurrent
                    // caller's dictionary is kept if it got there first.
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UndoRedoStateChangeHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Held as IObjectReference so NativeObject can return it without a cast.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                /// <summary>
                /// Keys are RuntimeTypeHandle values. The values are plain objects whose meaning is
                /// up to whoever stores them.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Both dictionaries stay null after construction, so a wrapper that is never cast
                /// or queried carries only the three fields.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    // After the CompareExchange, the field is non-null whichever thread won, so
                    // this method never returns null.
                    return _queryInterfaceCache;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                /// <summary>
                /// The first call creates the dictionary, and later calls return that same
                /// instance.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UpdateEventHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Native delegate reference wrapped by this class; the ObjectReferenceWrapper
                /// attribute points at this field.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Volatile, so the lock-free null test in the QueryInterfaceCache getter reads the
                /// field's current value instead of a cached one.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Either cache can be requested at any time after this returns; neither depends on
                /// the other being created first.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                /// <summary>
                /// Returns the same reference on every call, because the field is written only by
                /// the constructor.
                /// </summary>
                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // Atomic, so only one of any number of racing callers stores its dictionary.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// A non-null field short-circuits the ?? and returns directly.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UpdateProgressCountEventHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Native delegate reference; NativeObject exposes exactly this object.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Interface cache. It is typed as a ConcurrentDictionary because lookups may
                /// happen on several threads after creation, not only during it.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Stores the delegate reference; the caches are left for lazy creation.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                /// <summary>
                /// Always true for this wrapper, whichever delegate reference it holds.
                /// </summary>
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // CompareExchange returns the previous value, but it is ignored here. The next
                    // line re-reads the field instead, which gives the same winning dictionary.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// Getter used for casting lookups; the first caller creates the dictionary.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    // Lazily creates the side-data dictionary without replacing one that is
                    // already set.
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UpdateProgressEventHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Delegate reference returned by NativeObject.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Starts null; filled on first QueryInterfaceCache read.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                /// <summary>
                /// Starts null; filled on first AdditionalTypeData read.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Assigns the reference and returns. The wrapper has no other setup step, so it is
                /// usable immediately.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                /// <summary>
                /// Unwrappable: the held reference can stand in for this wrapper on the native
                /// side.
                /// </summary>
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // Only one dictionary can be stored; losers' allocations are dropped.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// Returns the existing cache or creates it once.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                /// <summary>
                /// Returns the existing side-data dictionary or creates it once.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UpdateRotationStartedEvent
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Native delegate reference for this handler's wrapper.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Lazily created interface cache shared by all threads using this wrapper.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Requires a live ObjectReference to a delegate vtable; it is stored without
                /// inspection.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                /// <summary>
                /// Explicit IWinRTObject member returning the stored reference.
                /// </summary>
                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // Swap only if still null, so concurrent first calls agree on one dictionary.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// Reads the volatile field first; creation runs only on a null read.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    // Same null-guarded swap for the side-data dictionary.
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UpdateShowMaskOverlayHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Native delegate reference for this handler's wrapper, set once.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Volatile interface cache, null until the first cast lookup.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Only records the reference; no native call is made during construction.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                /// <summary>
                /// Reported as unwrappable for every instance.
                /// </summary>
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // A racing caller's dictionary is never overwritten.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// Null check, then lazy creation on first use.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    // A new side-data dictionary is stored only over null.
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UserActionRequiredHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Native delegate reference; the only native state this wrapper keeps.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Per-type interface cache, created lazily and without a lock.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Saves the reference; both dictionaries remain unallocated.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                /// <summary>
                /// NativeObject is the constructor argument, unchanged.
                /// </summary>
                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // Creates and publishes the cache atomically; a lost race leaves the earlier
                    // dictionary in place.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    // Atomic first-time creation of the side-data dictionary.
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                /// <summary>
                /// Returns the current side-data dictionary, creating it if needed.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class UserAvatarResponseHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Native delegate reference, exposed through NativeObject.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Interface cache keyed by RuntimeTypeHandle; null until requested.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Stores the reference; cache creation is deferred.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                /// <summary>
                /// True, so the stored reference can be used directly as the native object.
                /// </summary>
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // Publishes a new cache only if none exists yet.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// Returns the cache, creating it at most once per stored dictionary.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    // Same null-guarded creation for the side data.
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }

        public static partial class WillChangeRollbackCountHandler
        {
            [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
            private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
            {
                /// <summary>
                /// Native delegate reference for the last wrapper in this group.
                /// </summary>
                private global::WinRT.IObjectReference _nativeDelegate;
                /// <summary>
                /// Interface cache, filled lazily under concurrent access.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
                /// <summary>
                /// Side-data dictionary, filled lazily under concurrent access.
                /// </summary>
                private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
                /// <summary>
                /// Stores the typed reference as IObjectReference and does nothing else.
                /// </summary>
                public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
                {
                    _nativeDelegate = nativeDelegate;
                }

                global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
                /// <summary>
                /// Constant true, like every wrapper above.
                /// </summary>
                bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
                {
                    // If two calls race, only the first swap stores its dictionary and the other
                    // allocation is discarded.
                    global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                    return _queryInterfaceCache;
                }
                /// <summary>
                /// The fast path returns the published cache; creation happens only on a null read.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

                private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
                {
                    // Installs side-data storage only while the field is null.
                    global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                    return _additionalTypeData;
                }
                /// <summary>
                /// Returns the shared side-data dictionary, creating it on first access.
                /// </summary>
                global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            }
        }
}
