#pragma warning disable 0169 // is never used
#pragma warning disable 0414 // The field '...' is assigned but its value is never used
#pragma warning disable 0649 // Field '...' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.KeyProcessorBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class KeyProcessorBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IKeyProcessorBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals _default => null;

        public KeyProcessorBridge()
            : this(global::WinRT.ActivationFactory<KeyProcessorBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static KeyProcessorBridge FromAbi(nint thisPtr) => thisPtr == default ? (KeyProcessorBridge)null : global::WinRT.MarshalInspectable<KeyProcessorBridge>.FromAbi(thisPtr);
        internal KeyProcessorBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid("77d69643-b679-5f57-9996-5845cb2f098a"));
        }
        public static bool operator ==(KeyProcessorBridge x, KeyProcessorBridge y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(KeyProcessorBridge x, KeyProcessorBridge y) => !(x == y);
        public bool Equals(KeyProcessorBridge other) => this == other;
        public override bool Equals(object obj) => obj is KeyProcessorBridge other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is null ? MakeQueryInterfaceCache() : _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is null ? MakeAdditionalTypeData() : _additionalTypeData;

        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition> KeyboardShortcutDefinitions(global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow) => global::ABI.gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtualsMethods.KeyboardShortcutDefinitions(_objRef_global__gemini_uwp_bridge___IKeyProcessorBridgePublicNonVirtuals, workflow);
        public global::gemini_uwp_bridge.KeyAction ProcessKeyCombo(global::Windows.System.VirtualKeyModifiers modifiers, global::Windows.System.VirtualKey key, bool isDown, global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow) => global::ABI.gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtualsMethods.ProcessKeyCombo(_objRef_global__gemini_uwp_bridge___IKeyProcessorBridgePublicNonVirtuals, modifiers, key, isDown, workflow);
        private bool IsOverridableInterface(in global::System.Guid iid) =>
            false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 8305
