/*
 * Wraps two native Windows Runtime classes, TextKeyboardInputBridge and TextToolGestureManager, so
 * that managed code can drive them through the WinRT interop layer. Each public constructor asks
 * its nested factory singleton to create the native object from a DocumentBridge. It then stores
 * the resulting object reference in _inner and registers the wrapper against the native pointer.
 * Every public method and event accessor passes _inner to a static method on the ABI side, which
 * makes the native call. Equality and hashing go by the native pointer, and interface queries that
 * are not answered locally are handed on to the native object.
 */
using System;
using System.Threading;
using ABI.gemini_uwp_bridge;
#pragma warning disable 612, 618
#nullable enable
namespace gemini_uwp_bridge
{
    [global::WinRT.ProjectedRuntimeClass(typeof(__ITextKeyboardInputBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextKeyboardInputBridge))]
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class TextKeyboardInputBridge :
        global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Cached reference to the protected non-virtual interface. It stays null until the
        /// property below is first read, and is then set once by compare-and-swap. Because it is
        /// volatile, every read goes to memory rather than a stale cached copy.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgeProtectedNonVirtuals;
        /// <summary>
        /// IDisposable view of the native object, built lazily and used only by Dispose; it is null
        /// until Dispose first runs.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Per-instance cache keyed by managed interface type and exposed through
        /// IWinRTObject.QueryInterfaceCache; it is created on first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data slot exposed through IWinRTObject.AdditionalTypeData, also created
        /// on first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native object reference that every forwarding call goes through. It is assigned by
        /// the two constructors.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Empty marker type whose only job is to pick an AsInternal overload by interface type;
        /// the value passed is default and carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Public non-virtual calls need no separate query. They reuse _inner directly, which the
        /// constructors have already set up.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Builds a wrapper that exposes only IDisposable over _inner, falling back to NativeObject
        /// if _inner is null. The wrapper is published only if the field is still null. When two
        /// threads race, both build a wrapper but the compare-and-swap keeps the first, and both
        /// return the field, so they get the same instance.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), default);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Reads the cached reference, or builds it on first use; once the field is set, the ??
        /// short-circuits and no further query is made.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgeProtectedNonVirtuals();
        /// <summary>
        /// Queries the native object for the interface with the IID parsed here, and stores the
        /// result only if no other thread stored one first. The field is written only after the
        /// query returns, so a query that throws leaves it null and a later read tries again.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgeProtectedNonVirtuals()
        {
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::System.Guid.Parse("{01a5962a-9ed1-5e28-8224-93115d1886e3}")), default);
            return ___objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// Raw native pointer used for equality, hashing and registration. The fallback branch goes
        /// through NativeObject, which on this class also returns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private __ITextKeyboardInputBridgePublicNonVirtuals _default => default;

        /// <summary>
        /// Creates a new native instance from docBridge through the factory singleton. The order
        /// matters: _inner must be assigned before RegisterObjectForInterface reads ThisPtr.
        /// </summary>
        public TextKeyboardInputBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            IntPtr ptr = TextKeyboardInputBridge.___ITextKeyboardInputBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the raw reference returned by CreateInstance. Because this sits in a
                // finally, it also runs when wrapping the pointer throws, so that reference is not
                // leaked.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Ties this managed wrapper to the native pointer in the interop layer. It needs
            // ThisPtr, so it has to come after _inner is set.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null without touching the interop layer. Any other pointer is
        /// handed to MarshalInspectable, which yields a TextKeyboardInputBridge for that native
        /// object.
        /// </summary>
        public static global::gemini_uwp_bridge.TextKeyboardInputBridge FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.TextKeyboardInputBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps a native object that already exists by narrowing objRef to the interface with the
        /// IID parsed here. Unlike the public constructor, it creates nothing natively, does not
        /// register the wrapper and does not call ComWrappersHelper.Init.
        /// </summary>
        internal TextKeyboardInputBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::System.Guid.Parse("{7e0942b7-b674-5057-8778-d381d01d853b}"));
        }
        /// <summary>
        /// Identity is the native pointer, not the managed wrapper, so two distinct wrappers over
        /// the same pointer compare equal. A null operand counts as IntPtr.Zero: null == null is
        /// true, and null never equals a wrapper whose pointer is nonzero.
        /// </summary>
        public static bool operator ==(TextKeyboardInputBridge x, TextKeyboardInputBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TextKeyboardInputBridge x, TextKeyboardInputBridge y) => !(x == y);
        public bool Equals(TextKeyboardInputBridge other) => this == other;
        public override bool Equals(object obj) => obj is TextKeyboardInputBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells the interop layer that this object can be unwrapped to its native reference; the
        /// factory class below reports false instead.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates a dictionary and keeps whichever one was stored first. A thread that loses the
        /// race has its dictionary discarded and returns the winner's, so all callers share one
        /// cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), default);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Lazily created on first read; once the field is set, the ?? skips creation.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same first-writer-wins pattern as MakeQueryInterfaceCache, applied to the additional
        /// type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), default);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the cached IDisposable wrapper or builds it; the InterfaceTag argument only
        /// selects this overload.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal is carried out by the native object through its IDisposable-projected
        /// interface. _inner is not cleared here and there is no guard, so a second Dispose call
        /// forwards again, and the other methods still hold _inner afterwards.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// Passes _inner to the ABI method. Like every method below, it adds no checks or state of
        /// its own, so any argument checks happen beyond this call.
        /// </summary>
        public void ReleaseDocumentSession()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        public void SelectAllText()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.SelectAllText(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The string is passed through exactly as given.
        /// </summary>
        public void TextUpdated(string text)
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.TextUpdated(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, text);
        }

        /// <summary>
        /// start and end go through unchanged. No order or range check is made here, so a start
        /// greater than end, such as 5 and 2, reaches the native side as it is.
        /// </summary>
        public void ReplaceSelectionWithString(string text, int start, int end)
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.ReplaceSelectionWithString(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, text, start, end);
        }

        /// <summary>
        /// Takes a start/end pair in the same way as ReplaceSelectionWithString, and it is
        /// forwarded without validation.
        /// </summary>
        public void SetMarkedTextRange(int start, int end)
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.SetMarkedTextRange(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, start, end);
        }

        public void SetSelectedRange(int start, int end)
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.SetSelectedRange(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, start, end);
        }

        /// <summary>
        /// The key arrives as a string and the shift state as a separate flag; both are forwarded
        /// as they are.
        /// </summary>
        public void KeyPressed(string key, bool isShiftPressed)
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.KeyPressed(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, key, isShiftPressed);
        }

        public void DeleteBackwards()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.DeleteBackwards(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        public void DeleteForwards()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.DeleteForwards(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        /// <summary>
        /// docBridge here is a per-call argument, separate from the one given to the constructor,
        /// and nothing here checks that the two match. The 3x2 matrix is returned straight from the
        /// native call.
        /// </summary>
        public global::System.Numerics.Matrix3x2 GetTransformForCorrectTextZoom(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            return global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.GetTransformForCorrectTextZoom(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, docBridge);
        }

        /// <summary>
        /// Returns an unsigned 64-bit value from the native side without any conversion.
        /// </summary>
        public ulong TextSelectionSize()
        {
            return global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.TextSelectionSize(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Cut, copy and paste take no arguments and return nothing; any effect of these calls
        /// happens beyond this forwarding call.
        /// </summary>
        public void CutCommand()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.CutCommand(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        public void CopyCommand()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.CopyCommand(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        public void PasteCommand()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.PasteCommand(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Returns a bool from the same native object. Nothing here makes PasteCommand depend on
        /// this result, so callers decide whether to check it first.
        /// </summary>
        public bool CanPasteTextOrTextClip()
        {
            return global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.CanPasteTextOrTextClip(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        public void EndTextEditing()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.EndTextEditing(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Only forwards the call. The HandleDoubleTapEvent below is a separate subscription, and
        /// nothing in this class raises it.
        /// </summary>
        public void HandleDoubleTap()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.HandleDoubleTap(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        public void HandleClearSelection()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.HandleClearSelection(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        public void ReloadAll()
        {
            global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.ReloadAll(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Each accessor fetches from the ABI side, for this instance, a pair of delegates: Item1
        /// adds the handler and Item2 removes it. The pair is fetched again on every add and every
        /// remove rather than being cached in a field here.
        /// </summary>
        public event global::gemini_uwp_bridge.HandleClearSelectionEventHandler HandleClearSelectionEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.Get_HandleClearSelectionEvent(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.Get_HandleClearSelectionEvent(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Same add/remove pattern as HandleClearSelectionEvent, with the double-tap handler type.
        /// </summary>
        public event global::gemini_uwp_bridge.HandleDoubleTapEventHandler HandleDoubleTapEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.Get_HandleDoubleTapEvent(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.Get_HandleDoubleTapEvent(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Same add/remove pattern; the handler type is TextSelectionChangedEventHandler.
        /// </summary>
        public event global::gemini_uwp_bridge.TextSelectionChangedEventHandler TextSelectionChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.Get_TextSelectionChangedEvent(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.Get_TextSelectionChangedEvent(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Same add/remove pattern; the handler type is RawTextChangedEventHandler.
        /// </summary>
        public event global::gemini_uwp_bridge.RawTextChangedEventHandler RawTextChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.Get_RawTextChangedEvent(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtualsMethods.Get_RawTextChangedEvent(_objRef_global__gemini_uwp_bridge___ITextKeyboardInputBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Returns false for every IID, so this test never causes GetInterface to decline a query.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers native interface queries on the runtime's behalf. IInspectable is returned as
        /// NotHandled so that the runtime's own handling supplies it. Every other IID is tried on
        /// the native object, and a non-negative HRESULT counts as success. For example, an IID the
        /// native object lacks yields a negative HRESULT, and the method returns NotHandled.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is an out parameter that must be assigned on every path, so it starts at zero.
            ppv = default;
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed unsafe partial class ___ITextKeyboardInputBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Activates a new native instance. The DocumentBridge is marshaled to an ABI pointer,
            /// and then slot 6 of the factory's vtable is called. Slots 0 to 5 belong to IUnknown
            /// and IInspectable, so slot 6 is the factory interface's first method. A failing
            /// HRESULT becomes an exception; otherwise the raw pointer in __retval goes back to the
            /// caller, which releases it with DisposeAbi.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Runs on both success and failure, so the marshaled DocumentBridge reference
                    // does not outlive the call.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Activation factory reference narrowed to the factory interface; CreateInstance calls
            /// through its pointer.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared instance, set once by the static constructor.
            /// </summary>
            private static ___ITextKeyboardInputBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Looks up the activation factory for the runtime class and narrows it to the
            /// interface whose IID is computed from the helper type of
            /// __ITextKeyboardInputBridgeFactory.
            /// </summary>
            public ___ITextKeyboardInputBridgeFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.TextKeyboardInputBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgeFactory))));
            }

            /// <summary>
            /// The static constructor runs once, before Instance is first used, so every
            /// TextKeyboardInputBridge constructor call shares one factory and one activation
            /// lookup.
            /// </summary>
            static ___ITextKeyboardInputBridgeFactory()
            {
                _instance = new TextKeyboardInputBridge.___ITextKeyboardInputBridgeFactory();
            }

            internal static TextKeyboardInputBridge.___ITextKeyboardInputBridgeFactory Instance => _instance;

#region IWinRTObject
            /// <summary>
            /// The factory exposes its activation factory reference as its native object and
            /// reports it as not unwrappable.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Same first-writer-wins lazy creation as on the runtime class; a dictionary built by
            /// a thread that loses the race is discarded.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), default);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Lazily creates the additional type data dictionary with the same compare-and-swap.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), default);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
#endregion

        }
    }
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextToolGestureManager))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ITextToolGestureManagerPublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class TextToolGestureManager :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Lazy interface cache and type data slot, built on first read just as on
        /// TextKeyboardInputBridge.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native object reference used by ReleaseSession and by identity checks; it is assigned by
        /// the two constructors.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITextToolGestureManagerPublicNonVirtuals => _inner;

        /// <summary>
        /// With _inner set, this is _inner's pointer; the fallback goes through NativeObject, which
        /// on this class also returns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private __ITextToolGestureManagerPublicNonVirtuals _default => default;

        /// <summary>
        /// Same creation order as TextKeyboardInputBridge: create the native object through the
        /// factory, wrap the pointer into _inner, release the raw pointer in finally, then register
        /// and initialise. Registration reads ThisPtr, so it must follow the assignment of _inner.
        /// </summary>
        public TextToolGestureManager(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            IntPtr ptr = TextToolGestureManager.___ITextToolGestureManagerFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null; any other pointer goes to MarshalInspectable to obtain the
        /// wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.TextToolGestureManager FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.TextToolGestureManager>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native object by narrowing objRef to the IID parsed here. It does not
        /// register the wrapper or call ComWrappersHelper.Init.
        /// </summary>
        internal TextToolGestureManager(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::System.Guid.Parse("{faa276d6-3fc5-5b3b-aa79-ac0c3fce69fc}"));
        }
        /// <summary>
        /// Compares native pointers, with null treated as IntPtr.Zero, so two wrappers over one
        /// pointer are equal and two nulls are equal.
        /// </summary>
        public static bool operator ==(TextToolGestureManager x, TextToolGestureManager y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TextToolGestureManager x, TextToolGestureManager y) => !(x == y);
        public bool Equals(TextToolGestureManager other) => this == other;
        public override bool Equals(object obj) => obj is TextToolGestureManager other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Keeps the first stored dictionary when threads race, so every caller gets the same
        /// cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), default);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), default);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// This class's only forwarding method. It takes no arguments and is passed to the ABI side
        /// along with _inner.
        /// </summary>
        public void ReleaseSession()
        {
            global::ABI.gemini_uwp_bridge.__ITextToolGestureManagerPublicNonVirtualsMethods.ReleaseSession(_objRef_global__gemini_uwp_bridge___ITextToolGestureManagerPublicNonVirtuals);
        }

        /// <summary>
        /// Returns false for every IID, so GetInterface never declines a query because of it.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        /// <summary>
        /// IInspectable is left to the runtime as NotHandled. Other IIDs are tried on the native
        /// object, and a non-negative HRESULT returns Handled with ppv set.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed unsafe partial class ___ITextToolGestureManagerFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals docBridge, calls slot 6 of the factory vtable, which is the first method
            /// after the six IUnknown and IInspectable slots, and turns a failing HRESULT into an
            /// exception. On success the caller receives the raw pointer and must release it.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Disposes the marshaler on every path, including when the native call fails.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Activation factory reference narrowed to the factory interface.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private static ___ITextToolGestureManagerFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Narrows the activation factory for TextToolGestureManager to the interface whose IID
            /// comes from the helper type of __ITextToolGestureManagerFactory.
            /// </summary>
            public ___ITextToolGestureManagerFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.TextToolGestureManager>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerFactory))));
            }

            /// <summary>
            /// Runs once before Instance is first used, so all TextToolGestureManager constructions
            /// share this one factory.
            /// </summary>
            static ___ITextToolGestureManagerFactory()
            {
                _instance = new TextToolGestureManager.___ITextToolGestureManagerFactory();
            }

            internal static TextToolGestureManager.___ITextToolGestureManagerFactory Instance => _instance;

#region IWinRTObject
            /// <summary>
            /// The activation factory reference is this factory's native object, and it is reported
            /// as not unwrappable.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Lazy cache creation; the compare-and-swap keeps the first stored dictionary.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), default);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), default);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
#endregion

        }
    }
}
