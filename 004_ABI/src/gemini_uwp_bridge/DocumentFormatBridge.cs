/*
 * Wraps a Windows Runtime DocumentFormatBridge object that hands out lists of DocumentFormat
 * wrappers (print, digital, recent, saved and starter sets) and passes edits to saved and recent
 * entries to the native side. The parameterless constructor activates a native instance and chains
 * to the internal constructor, which queries it for the class interface and stores the result in
 * _inner; the outer constructor then registers this wrapper. Every public method forwards through
 * _inner to a static helper, so this class keeps no list or setting of its own. Equality, hashing
 * and COM queries follow the same pointer-based rules as DocumentFormat.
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
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.DocumentFormatBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class DocumentFormatBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Created lazily by MakeQueryInterfaceCache; volatile so other threads see the dictionary
        /// once it is published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native reference that every method below calls through; assigned once by the internal
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// NativeObject returns _inner in this class too, so both branches read the same reference.
        /// </summary>
        private global::System.IntPtr ThisPtr => (_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// The chained constructor runs first, so _inner is set before ThisPtr is read for
        /// registration. Activation takes no arguments, unlike the factory call DocumentFormat
        /// uses.
        /// </summary>
        public DocumentFormatBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.DocumentFormatBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Only this public path registers the wrapper; a wrapper built through the internal
            // constructor alone skips registration.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer is resolved by MarshalInspectable into a
        /// DocumentFormatBridge.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentFormatBridge FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentFormatBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the given reference for the IID of the __IDocumentFormatBridgePublicNonVirtuals
        /// helper type, so _inner always points at that interface.
        /// </summary>
        internal DocumentFormatBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtuals))));
        }

        /// <summary>
        /// Compares native pointers with null treated as IntPtr.Zero, so two nulls are equal and
        /// two wrappers of one native object are equal.
        /// </summary>
        public static bool operator ==(DocumentFormatBridge x, DocumentFormatBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DocumentFormatBridge x, DocumentFormatBridge y) => !(x == y);
        public bool Equals(DocumentFormatBridge other) => this == other;
        public override bool Equals(object obj) => obj is DocumentFormatBridge other && this == other;
        /// <summary>
        /// Pointer-based hash, consistent with the equality operators.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// A thread losing the CompareExchange race returns the already-published dictionary, so
        /// there is only ever one cache.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same publish-once pattern, applied to the per-type data store.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each list method makes a fresh native call and returns the IList the helper builds; this
        /// class keeps nothing between calls.
        /// </summary>
        public global::System.Collections.Generic.IList<DocumentFormat> PrintFormats()
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.PrintFormats(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals);
        }
        public global::System.Collections.Generic.IList<DocumentFormat> DigitalFormats()
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.DigitalFormats(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals);
        }
        public global::System.Collections.Generic.IList<DocumentFormat> RecentStarterFormats()
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.RecentStarterFormats(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals);
        }
        public global::System.Collections.Generic.IList<DocumentFormat> SavedStarterFormats()
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.SavedStarterFormats(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals);
        }
        public global::System.Collections.Generic.IList<DocumentFormat> RecentFormats()
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.RecentFormats(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals);
        }
        public global::System.Collections.Generic.IList<DocumentFormat> SavedFormats()
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.SavedFormats(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Passes the wrapper to the native object; this class holds no list of its own to update.
        /// </summary>
        public void AddSavedFormat(global::gemini_uwp_bridge.DocumentFormat documentFormat)
        {
            global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.AddSavedFormat(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals, documentFormat);
        }
        /// <summary>
        /// formatIndex is unsigned, so a negative index cannot be expressed; the bool result comes
        /// straight from the native side.
        /// </summary>
        public bool DeleteSavedFormat(uint formatIndex)
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.DeleteSavedFormat(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals, formatIndex);
        }
        /// <summary>
        /// index is a signed int, unlike DeleteSavedFormat's uint, and is forwarded without any
        /// check in this class.
        /// </summary>
        public void UpdateRecentFormat(global::gemini_uwp_bridge.DocumentFormat docFormat, int index)
        {
            global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.UpdateRecentFormat(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals, docFormat, index);
        }
        public void UpdateSavedFormat(global::gemini_uwp_bridge.DocumentFormat docFormat, int index)
        {
            global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.UpdateSavedFormat(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals, docFormat, index);
        }
        /// <summary>
        /// Only the DocumentFormat is passed; the native side decides which print and digital
        /// entries it changes.
        /// </summary>
        public void UpdatePrintAndDigitalFormatsOrientation(global::gemini_uwp_bridge.DocumentFormat docFormat)
        {
            global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.UpdatePrintAndDigitalFormatsOrientation(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals, docFormat);
        }
        /// <summary>
        /// The mode goes straight to the native object; nothing is stored in this class.
        /// </summary>
        public void SetLastFormatPickerTab(global::gemini_uwp_bridge.FormatPickerMode mode)
        {
            global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.SetLastFormatPickerTab(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals, mode);
        }
        /// <summary>
        /// A method rather than a property, so each call crosses to the native side.
        /// </summary>
        public string DefaultDocumentName()
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.DefaultDocumentName(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.FormatPickerMode LastFormatPickerTab()
        {
            return global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtualsMethods.LastFormatPickerTab(_objRef_global__gemini_uwp_bridge___IDocumentFormatBridgePublicNonVirtuals);
        }
        /// <summary>
        /// No IID is overridable, so GetInterface leaves only IInspectable to default handling.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is reported as not handled and left to the runtime rather than the
            // native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any non-negative HRESULT from TryAs counts as success, with ppv set from the native
            // object; a negative one returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
