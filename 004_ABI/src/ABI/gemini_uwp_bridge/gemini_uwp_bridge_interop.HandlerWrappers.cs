/*
 * Gives each of eleven delegate-type classes a private wrapper that holds a reference to a native
 * delegate object and exposes it through the WinRT.IWinRTObject interface. Each wrapper receives
 * the reference in its constructor, keeps it for its lifetime, and returns it unchanged as
 * NativeObject. Each wrapper also has two concurrent dictionaries, one mapping type handles to
 * object references and one mapping type handles to arbitrary objects. Both stay null until first
 * read and are then created lazily with a compare-and-swap, so concurrent first callers share one
 * instance. The eleven wrapper bodies are identical; only the enclosing class differs, and
 * instances share no state with one another.
 */
#pragma warning disable 169 // warning CS0169: The field '...' is never used
#pragma warning disable 219 // warning CS0219: The variable '...' is assigned but its value is never used
#pragma warning disable 414 // warning CS0414: The field '...' is assigned but its value is never used
#pragma warning disable 649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null
#pragma warning disable 1701
#pragma warning disable 1702

using global::System;
using global::System.Collections;
using global::System.Runtime.InteropServices;
using global::WinRT;

namespace ABI.gemini_uwp_bridge
{
    public static partial class CursorChangeHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The native delegate reference handed in at construction. The ObjectReferenceWrapper
            /// attribute above names this field through nameof, so a rename that misses the
            /// attribute fails to compile instead of silently pointing at nothing.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            /// <summary>
            /// Lazily created cache keyed by type handle. It is volatile so that a thread reading a
            /// non-null value sees the fully built dictionary published by the CompareExchange in
            /// MakeQueryInterfaceCache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Second lazily created dictionary, holding values of any type per type handle. It
            /// follows the same null-until-needed rule as the cache above, and once set, no code in
            /// this class replaces it.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Takes the typed ObjectReference&lt;IDelegateVftbl&gt; but stores it as the untyped
            /// IObjectReference. No null check is made, so a null argument simply makes
            /// NativeObject return null.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Returns the stored reference itself rather than a newly queried interface, so every
            /// caller gets the same object for the wrapper's lifetime.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Fixed at true for every instance, whatever _nativeDelegate holds, so IWinRTObject
            /// consumers that check this flag may take NativeObject as the object this wrapper
            /// stands for.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// Runs only on the slow path, after the getter below found the field null. It may run
            /// on several threads at once, and each call allocates a dictionary even if that
            /// dictionary ends up discarded.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null.
                // Trace: threads A and B both see null; A's swap installs dictionary DA; B's swap
                // finds DA and leaves it, so B's own allocation becomes garbage.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                // Reads the field again instead of returning the locally allocated dictionary. The
                // loser of a race therefore returns the winner's dictionary (DA in the trace
                // above), and both threads share one cache.
                return _queryInterfaceCache;
            }
            /// <summary>
            /// The ?? fast path skips both the allocation and the interlocked call once the field
            /// is set, so only the first accesses pay for MakeQueryInterfaceCache.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Same lazy pattern as MakeQueryInterfaceCache, applied to the additional-data
            /// dictionary. The two dictionaries are created independently, so either may exist
            /// while the other is still null.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // The dictionary is allocated before the swap. A racing call may waste one empty
                // dictionary, but it never overwrites one that another thread has already filled.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                // Returning the field rather than the new instance means every caller gets the
                // dictionary that actually won the swap.
                return _additionalTypeData;
            }
            /// <summary>
            /// Entries written through this property persist for the wrapper's lifetime, since
            /// nothing in this class clears or replaces the dictionary.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    public static partial class CurrentColorChangedHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Plays the same role as in the CursorChangeHandler wrapper: it is the only state set
            /// at construction, and NativeObject hands back exactly this value.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Construction does nothing beyond storing the reference. Both dictionaries start null
            /// and cost nothing for a wrapper that is never queried.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Expression-bodied, so the field is read on every call. Since only the constructor
            /// writes the field, the result never changes.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // If another thread set the field between the getter's null check and this call,
                // the swap does nothing and the fresh dictionary is dropped.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Because the field is volatile, this null check reads the latest published value. A
            /// stale null only sends the caller down the slower path, and that path still returns
            /// the shared instance.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Mirrors QueryInterfaceCache: the first access creates the dictionary, and later
            /// accesses return that same instance.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    [global::System.Runtime.InteropServices.Guid("9605AD7C-0604-3F3F-A523-D7748BFCB0D2")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class ContextStatusHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The enclosing class carries a Guid attribute and is hidden from editor completion by
            /// EditorBrowsable Never. Neither attribute applies to this nested wrapper, which
            /// behaves exactly like the wrappers above.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// The parameter type requires a reference already typed to the delegate vtable layout.
            /// Callers therefore cannot pass an arbitrary IObjectReference, even though the field
            /// itself would accept one.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // With null as the comparand, this call can only move the field from null to a
                // dictionary, never from one dictionary to another.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Example: three threads reach this getter on a fresh wrapper. All see null and all
            /// allocate; exactly one swap succeeds, and all three get that one dictionary back from
            /// MakeQueryInterfaceCache.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // This CompareExchange is separate from the query cache's, so filling one
                // dictionary never forces allocation of the other.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    public static partial class CreateRotationHUDPopupEvent
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The wrapper's base type is written with its full global path,
            /// ABI.gemini_uwp_bridge.NativeDelegateWrapper, which resolves to the namespace-level
            /// type rather than to this nested class of the same simple name.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// A public constructor on a private nested class, so only code within
            /// CreateRotationHUDPopupEvent can create instances.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Implemented explicitly, like the other IWinRTObject members, so it is reachable only
            /// through an IWinRTObject-typed reference and not on the wrapper type itself.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                // Never returns null: after the swap the field holds either this call's dictionary
                // or an earlier one, and nothing in this class resets it.
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Values are typed object, so a reader must cast an entry back before using it as
            /// anything more specific.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    public static partial class ColorHistoryChangedHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Assigned only in the constructor and not marked readonly; no other member of this
            /// class writes it.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// The wrapper adds no behaviour of its own to the native delegate. This property is
            /// the path by which IWinRTObject consumers reach it.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Interlocked.CompareExchange acts as a full memory barrier, so the dictionary is
                // completely constructed before other threads can see it through the field.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// If two threads race here, the winning dictionary receives all entries. Entries
            /// cannot be split across two dictionaries, because the losing one is never returned.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    public static partial class ColorPanelEyedropperEnabledHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Holds the native delegate for the life of the wrapper. All three fields belong to
            /// the instance, so separate wrappers never share caches.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Nothing happens here but the assignment; the ObjectReference passed in is kept
            /// exactly as received.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // A dictionary dropped after a lost race is still empty, so discarding it loses no
                // data.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// The field is read at most twice: once by the ?? and, on the slow path, once more
            /// inside MakeQueryInterfaceCache after the swap.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Lazily created like QueryInterfaceCache, and independent of it.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    public static partial class ColorPanelsSliderModeChangeHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Stays null until AdditionalTypeData is first read. Code that needs to know whether
            /// any data was ever stored cannot rely on the property, since reading it creates the
            /// dictionary.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Constant true, independent of the constructor argument, including when that argument
            /// was null.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // The new dictionary is built with default concurrency settings and no entries;
                // callers fill it afterwards through the property.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                // Returns whichever dictionary the field holds after the swap, not necessarily the
                // one allocated in this call.
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    public static partial class ColorFillTaskFailedHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Same field layout as every wrapper above: the native reference plus two lazily
            /// created dictionaries.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Returns the reference stored by the constructor, without querying or converting it.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Lock-free initialisation: no thread blocks here, and at worst a thread allocates
                // a dictionary that is then thrown away.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// A getter with a side effect: the first read allocates the dictionary and publishes
            /// it into _additionalTypeData.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    public static partial class ColorFillTaskSuccessHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _nativeDelegate;
            /// <summary>
            /// Volatile, so reads in the QueryInterfaceCache getter are not cached in a register
            /// across calls and observe a dictionary published by another thread.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Reported through the interface only; the wrapper itself never reads this flag.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Example: on a fresh wrapper, the first call moves the field from null to
                // dictionary D1. A later call reaching this line would leave D1 in place and
                // discard its own D2.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Once created, the same dictionary serves every later caller on every thread.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    [global::System.Runtime.InteropServices.Guid("35F82391-05BC-3439-B203-30544929ED87")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class CrashReporterErrorDialogHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The enclosing class again carries a Guid and EditorBrowsable Never. The wrapper
            /// inside is unaffected and works exactly like the others.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                // Only the reference is stored; neither dictionary is created until the matching
                // IWinRTObject property is first read.
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Concurrent callers can both reach this line; the null comparand ensures only the
                // first swap changes the field.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                // Reads the published value so that every racing caller returns one shared
                // instance.
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    public static partial class CrashReporterSettingChangedHandler
    {
        [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
        private sealed partial class NativeDelegateWrapper : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Final wrapper in the namespace, with the same single native reference and two lazy
            /// dictionaries as the others.
            /// </summary>
            private global::WinRT.IObjectReference _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl> nativeDelegate)
            {
                // Stores the reference without validation, so passing null here surfaces only
                // later, as a null NativeObject.
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Allocation precedes the swap, so a thread that loses the race allocates one
                // empty dictionary that is then unreachable.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Fast path when the field is already set; otherwise it defers to
            /// MakeQueryInterfaceCache, which returns the shared dictionary.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Created on first read and kept for the wrapper's lifetime; it is independent of
            /// QueryInterfaceCache, so reading one never creates the other.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
