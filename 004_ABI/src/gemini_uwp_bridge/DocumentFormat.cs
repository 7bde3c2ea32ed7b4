/*
 * Wraps a Windows Runtime DocumentFormat object so managed code can create it, compare it and read
 * or change its page settings. The public constructor asks the shared nested factory, built once
 * by its static constructor, to create a native instance. The factory marshals the two strings,
 * calls the native creation method and returns a raw pointer. The constructor wraps that pointer
 * in _inner, releases the raw pointer and registers itself. Every property and the identifier
 * method then call through _inner, and equality and hashing compare native pointers rather than
 * field values.
 */
using ABI.gemini_uwp_bridge;
using global::System;
using global::System.Collections;
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.WindowsRuntime;
using global::System.Threading;
using global::WinRT;
using global::WinRT.Interop;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.DocumentFormat))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IDocumentFormatPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class DocumentFormat : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Created lazily by MakeQueryInterfaceCache; volatile so a thread reading the field sees
        /// the dictionary once another thread has published it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type data store, created lazily with the same publish-once pattern as the
        /// query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native object reference that every property and method calls through; set once, by
        /// whichever constructor runs.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Falls back to NativeObject when _inner is null, but NativeObject also returns _inner in
        /// this class, so both paths read the same reference.
        /// </summary>
        private global::System.IntPtr ThisPtr => (_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Alias passed to each static helper below; it is the same reference as _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IDocumentFormatPublicNonVirtuals _default => null;
        /// <summary>
        /// Builds the native object through the factory, takes an object reference for the returned
        /// pointer, then registers this wrapper against that pointer.
        /// </summary>
        public DocumentFormat(string name, string nameLocalizationKey, global::Windows.Foundation.Size size, double pixelsPerInch, double pixelsPerUnit, global::gemini_uwp_bridge.FormatUnit unit, global::gemini_uwp_bridge.FormatResolutionUnit resolutionUnit, global::gemini_uwp_bridge.FormatGraphicType graphicType, global::gemini_uwp_bridge.FormatOrientation orientation, global::Windows.UI.Color backgroundColor, bool isCustomSize)
        {
            // The factory passes isCustomSize to the native side as byte 1 or 0, and it throws on
            // a failing HRESULT before any wrapping happens.
            global::System.IntPtr __params = global::gemini_uwp_bridge.DocumentFormat.___IDocumentFormatFactory.Instance.CreateInstance(name, nameLocalizationKey, size, pixelsPerInch, pixelsPerUnit, unit, resolutionUnit, graphicType, orientation, backgroundColor, isCustomSize);
            try
            {
                // The finally block releases the raw pointer whether or not wrapping succeeds, so
                // a failure here does not leave that native reference behind.
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(__params);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(__params);
            }

            // Must come after _inner is assigned, because ThisPtr reads _inner to find the pointer
            // being registered.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null instead of an exception; any other pointer is resolved to a
        /// DocumentFormat by MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentFormat FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentFormat>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the IID of the helper type of
        /// __IDocumentFormatPublicNonVirtuals. Unlike the public constructor, it creates no native
        /// object and registers nothing.
        /// </summary>
        internal DocumentFormat(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IDocumentFormatPublicNonVirtuals))));
        }

        /// <summary>
        /// Wrappers are equal when they hold the same native pointer. A null operand counts as
        /// IntPtr.Zero, so two nulls are equal and null never equals a live object. Example: two
        /// wrappers obtained from separate FromAbi calls on the same pointer compare equal even if
        /// they are distinct managed instances.
        /// </summary>
        public static bool operator ==(DocumentFormat x, DocumentFormat y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DocumentFormat x, DocumentFormat y) => !(x == y);
        public bool Equals(DocumentFormat other) => this == other;
        public override bool Equals(object obj) => obj is DocumentFormat other && this == other;
        /// <summary>
        /// Hashes the native pointer so the hash agrees with the pointer-based equality above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publishes a new dictionary only if the field is still null. A thread that loses the race
        /// drops its own dictionary and returns the winner's, so all callers share one cache.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// After the first publish, this takes the fast path and allocates nothing.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each getter makes a fresh native call through _inner on every read; nothing is cached on
        /// the managed side, so a read in a loop costs one native call per pass.
        /// </summary>
        public global::Windows.UI.Color Color
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_Color(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        }
        /// <summary>
        /// No constructor parameter has this name; the value comes entirely from the native object.
        /// </summary>
        public string DisplayName
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_DisplayName(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.FormatGraphicType GraphicType
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_GraphicType(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        }
        public bool IsCustomSize
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_IsCustomSize(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        }
        /// <summary>
        /// Writes go straight to the native object, so later reads through this wrapper, or any
        /// other wrapper of the same pointer, see the new value.
        /// </summary>
        public string NameLocalizationKey
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_NameLocalizationKey(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.set_NameLocalizationKey(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals, value);
        }
        /// <summary>
        /// Writable, like NameLocalizationKey and Size; through this class, the remaining settings
        /// can only be set at construction.
        /// </summary>
        public global::gemini_uwp_bridge.FormatOrientation Orientation
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_Orientation(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.set_Orientation(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals, value);
        }
        public double PixelsPerInch
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_PixelsPerInch(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        }
        public double PixelsPerUnit
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_PixelsPerUnit(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.FormatResolutionUnit ResolutionUnit
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_ResolutionUnit(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        }
        /// <summary>
        /// Size crosses the boundary as a Windows.Foundation.Size value in both directions.
        /// </summary>
        public global::Windows.Foundation.Size Size
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_Size(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.set_Size(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals, value);
        }
        public global::gemini_uwp_bridge.FormatUnit Unit
        {
            get => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.get_Unit(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        }
        /// <summary>
        /// A method rather than a property, but it too forwards directly to the native object
        /// through _inner.
        /// </summary>
        public string identifier() => global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtualsMethods.identifier(_objRef_global__gemini_uwp_bridge___IDocumentFormatPublicNonVirtuals);
        /// <summary>
        /// Returns false for every IID, so in GetInterface only IInspectable is left to default
        /// handling.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Answers COM queries made on the managed wrapper by forwarding them to the wrapped native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is reported as not handled, leaving it to the runtime's default
            // handling instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any non-negative value counts as success with ppv set
            // from the native object. A negative result falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IDocumentFormatFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls slot 6 of the factory's vtable, passing the strings as handles and the bool as
            /// a byte. A failing HRESULT becomes a managed exception through ThrowExceptionForHR,
            /// and the returned pointer belongs to the caller.
            /// </summary>
            public unsafe nint CreateInstance(string name, string nameLocalizationKey, global::Windows.Foundation.Size size, double pixelsPerInch, double pixelsPerUnit, global::gemini_uwp_bridge.FormatUnit unit, global::gemini_uwp_bridge.FormatResolutionUnit resolutionUnit, global::gemini_uwp_bridge.FormatGraphicType graphicType, global::gemini_uwp_bridge.FormatOrientation orientation, global::Windows.UI.Color backgroundColor, bool isCustomSize)
            {
                // Starting at default lets the finally block dispose both handles even when the
                // first conversion throws before either is assigned.
                nint __name = default;
                nint __nameLocalizationKey = default;
                nint __retval = default;
                try
                {
                    __name = global::WinRT.MarshalString.FromManaged(name);
                    __nameLocalizationKey = global::WinRT.MarshalString.FromManaged(nameLocalizationKey);
                    // The first field of the object this points to is the vtable pointer, which
                    // the next line dereferences.
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, global::Windows.Foundation.Size, double, double, global::gemini_uwp_bridge.FormatUnit, global::gemini_uwp_bridge.FormatResolutionUnit, global::gemini_uwp_bridge.FormatGraphicType, global::gemini_uwp_bridge.FormatOrientation, global::Windows.UI.Color, byte, nint*, int>**)__this)[6](__this, __name, __nameLocalizationKey, size, pixelsPerInch, pixelsPerUnit, unit, resolutionUnit, graphicType, orientation, backgroundColor, (byte)(isCustomSize ? 1 : 0), &__retval));
                    // The caller must release this pointer, as the DocumentFormat constructor does
                    // in its finally block.
                    return __retval;
                }
                finally
                {
                    // Runs on both success and exception, so the temporary string handles never
                    // outlive the call.
                    global::WinRT.MarshalString.DisposeAbi(__name);
                    global::WinRT.MarshalString.DisposeAbi(__nameLocalizationKey);
                }
            }
            /// <summary>
            /// Activation factory reference, already queried for the factory interface by the
            /// instance constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The single shared factory, assigned by the static constructor before Instance can be
            /// read.
            /// </summary>
            private static ___IDocumentFormatFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            public ___IDocumentFormatFactory()
            {
                // Gets the activation factory for DocumentFormat and queries it for the IID of the
                // __IDocumentFormatFactory helper type.
                _obj = global::WinRT.ActivationFactory<DocumentFormat>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IDocumentFormatFactory))));
            }

            internal static global::gemini_uwp_bridge.DocumentFormat.___IDocumentFormatFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the outer class, this reports no unwrappable native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Uses the same publish-once pattern as the outer class: the first thread to publish
            /// wins and the others return its dictionary.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Runs once, before first use of the type. If activation throws here, every later use
            /// of the factory type throws TypeInitializationException, including each
            /// DocumentFormat construction.
            /// </summary>
            static ___IDocumentFormatFactory()
            {
                _instance = new global::gemini_uwp_bridge.DocumentFormat.___IDocumentFormatFactory();
            }
        }
    }
}
