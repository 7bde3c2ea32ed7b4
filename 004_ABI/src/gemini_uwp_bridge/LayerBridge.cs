/*
 * Wraps a native Windows Runtime layer object in a sealed .NET class. Its properties and queries
 * each forward to a static helper on __ILayerBridgePublicNonVirtualsMethods, passing the single
 * stored reference _inner. Instances wrap existing native objects: FromAbi takes a pointer, and
 * ChildAt, ParentLayer and RasterMask hand back further LayerBridge wrappers. Apart from the
 * runtime's two lazily created dictionaries nothing is cached, so every property read crosses to
 * native code. Identity uses the native pointer, while Equals(LayerBridge) asks the native side.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ILayerBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class LayerBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Default interface of the layer, set by the internal constructor. Every helper call below
        /// takes it directly, with no further interface query.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Volatile, so an unlocked read sees the dictionary published by CompareExchange in the
        /// matching Make method.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used by == and GetHashCode. The fallback through NativeObject reads the
        /// same _inner field.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Alias for _inner, passed to every helper call in this class.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals => _inner;

        private global::gemini_uwp_bridge.__ILayerBridgePublicNonVirtuals _default => null;

        /// <summary>Returns a <c>LayerBridge</c> from a native pointer to an object or interface implemented by the object.</summary>
        /// <param name="thisPtr">The object to wrap.</param>
        /// <returns>The LayerBridge instance if the object is an instance of the class,
        /// otherwise a new instance that wraps the object.</returns>
        public static global::gemini_uwp_bridge.LayerBridge FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == default ? null : MarshalInspectable<LayerBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Queries objRef for this class's interface by IID and stores only the queried reference.
        /// </summary>
        internal LayerBridge(global::WinRT.IObjectReference objRef) { _inner = objRef.As(new global::System.Guid("DFEC85B3-8E7C-5FDA-B743-9EABFCC91598")); }
        /// <summary>
        /// Pointer comparison: two distinct wrappers around one native object compare equal, and
        /// null counts as pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(LayerBridge x, LayerBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(LayerBridge x, LayerBridge y) => !(x == y);
        /// <summary>
        /// Uses the pointer comparison above, not the native Equals call further down.
        /// </summary>
        public override bool Equals(object obj) => obj is LayerBridge that && this == that;
        /// <summary>
        /// Hashes the pointer, matching == and Equals(object).
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// If two threads race, each allocates a dictionary, but CompareExchange keeps only the
        /// first, and both return that one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Unlike == and Equals(object), which compare native pointers, this asks the native
        /// object. For two wrappers around different native objects that the native side reports as
        /// equal, this returns true while == returns false.
        /// </summary>
        public bool Equals(gemini_uwp_bridge.LayerBridge other)
        {
            return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.Equals(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals, other);
        }
        /// <summary>
        /// The index is passed as given, with no range check in this method; the returned wrapper
        /// comes from the helper.
        /// </summary>
        public global::gemini_uwp_bridge.LayerBridge ChildAt(int i)
        {
            return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.ChildAt(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals, i);
        }
        /// <summary>
        /// The child wrapper is handed to the helper with no null check here; the result is
        /// whatever integer the native call returns.
        /// </summary>
        public int IndexOf(gemini_uwp_bridge.LayerBridge child)
        {
            return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.IndexOf(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals, child);
        }
        /// <summary>
        /// Each read is a native call, so a loop written as for (i = 0; i &lt; ChildCount; i++)
        /// queries the count once per iteration unless the caller stores it first.
        /// </summary>
        public int ChildCount
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_ChildCount(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        /// <summary>
        /// Enum-typed properties such as this one, MaskMode and Type are converted by the helper
        /// from the native value on every read.
        /// </summary>
        public global::gemini_uwp_bridge.LayerTarget EditingTarget
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_EditingTarget(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        /// <summary>
        /// Returns the identifier as a string, not a System.Guid, so comparing two layers by this
        /// value is a string comparison.
        /// </summary>
        public string Guid
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_Guid(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public bool IsClipped
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_IsClipped(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public bool IsMask
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_IsMask(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public bool LockTransparency
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_LockTransparency(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public bool Locked
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_Locked(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public bool MaskLinked
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_MaskLinked(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public global::gemini_uwp_bridge.MaskMode MaskMode
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_MaskMode(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public string Name
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        /// <summary>
        /// Read as a double on each access; a caller that needs one consistent value across several
        /// uses should keep the returned number.
        /// </summary>
        public double Opacity
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_Opacity(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        /// <summary>
        /// Returns another wrapper from the helper, so walking up with repeated ParentLayer reads
        /// makes one native call per step.
        /// </summary>
        public global::gemini_uwp_bridge.LayerBridge ParentLayer
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_ParentLayer(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public global::gemini_uwp_bridge.LayerBridge RasterMask
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_RasterMask(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public global::gemini_uwp_bridge.LayerType Type
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_Type(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        public bool Visible
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtualsMethods.get_Visible(_objRef_global__gemini_uwp_bridge___ILayerBridgePublicNonVirtuals);
            }
        }
        /// <summary>
        /// Always false, so GetInterface below never defers an IID to a managed override.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable is answered NotHandled, so the runtime supplies it. Other IIDs are queried
        /// on the native object, and a non-negative HRESULT from TryAs counts as success with ppv
        /// set.
        /// </summary>
        unsafe CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv)>= 0)
                return CustomQueryInterfaceResult.Handled;
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
