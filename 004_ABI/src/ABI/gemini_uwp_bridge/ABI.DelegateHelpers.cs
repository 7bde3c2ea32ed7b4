// ABI helpers of the delegates that the projection names but whose helpers were not in this tree, with
// the marshaling members of their siblings. Their IIDs are not in this tree either: GetIID falls back
// to the helper type's own GUID, so these delegates reach the engine only once their IIDs are known.
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Marshals the projected BrushPreviewLoadedHandler delegate between managed code and the
    /// native interface; it has static members only and is hidden from editor completion. There are
    /// two paths. CreateMarshaler gives an IObjectReference that GetAbi reads a pointer from and
    /// DisposeMarshaler releases. FromManaged returns a detached raw pointer that DisposeAbi
    /// releases. FromAbi goes the other way and wraps a native delegate pointer as a managed
    /// delegate.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class BrushPreviewLoadedHandler
    {
        /// <summary>
        /// An expression-bodied property, so GetIID runs on every access; each marshaler creation
        /// reads it again.
        /// </summary>
        private static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(BrushPreviewLoadedHandler));
        /// <summary>
        /// A null delegate gives a null reference rather than a marshaler, so callers must accept
        /// null back.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushPreviewLoadedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        /// <summary>
        /// Passes the delegate on with no null check of its own, and returns an
        /// ObjectReferenceValue rather than an IObjectReference.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushPreviewLoadedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        /// <summary>
        /// Reads the native pointer out of a reference made by CreateMarshaler without taking
        /// ownership of it; the reference must stay alive while the pointer is used.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.BrushPreviewLoadedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>(nativeDelegate);
        /// <summary>
        /// Detach hands the pointer's reference to the caller, who must release it, for example
        /// through DisposeAbi below.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.BrushPreviewLoadedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Pairs with CreateMarshaler; a detached pointer from FromManaged goes to DisposeAbi
        /// instead.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>.DisposeAbi(abi);
    }

    /// <summary>
    /// Same marshaling set as BrushPreviewLoadedHandler, here for the projected
    /// CancelAsyncProgressEventHandler delegate.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class CancelAsyncProgressEventHandler
    {
        private static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(CancelAsyncProgressEventHandler));
        /// <summary>
        /// Returns null for a null delegate; otherwise the reference wraps the delegate under IID
        /// and must end in DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CancelAsyncProgressEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CancelAsyncProgressEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer into the projected managed delegate, so the managed side
        /// can call a delegate that native code passed in.
        /// </summary>
        public static global::gemini_uwp_bridge.CancelAsyncProgressEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>(nativeDelegate);
        /// <summary>
        /// After Detach the returned pointer is owned by the caller and is released by DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.CancelAsyncProgressEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>.DisposeAbi(abi);
    }

    /// <summary>
    /// Marshaling set for the projected CancelBatchCommandEventHandler delegate, member for member
    /// like the classes above.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class CancelBatchCommandEventHandler
    {
        private static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(CancelBatchCommandEventHandler));
        /// <summary>
        /// The null check is made only here; CreateMarshaler2 on the next line hands null through
        /// to MarshalDelegate.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CancelBatchCommandEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CancelBatchCommandEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.CancelBatchCommandEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>(nativeDelegate);
        /// <summary>
        /// Builds a new marshaler and detaches it on each call, so each call gives a new owned
        /// pointer that needs its own DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.CancelBatchCommandEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a raw pointer such as one from FromManaged; it does not take an
        /// IObjectReference.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>.DisposeAbi(abi);
    }

    /// <summary>
    /// Marshaling set for the projected CancelFillOperationHandler delegate.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class CancelFillOperationHandler
    {
        private static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(CancelFillOperationHandler));
        /// <summary>
        /// A non-null delegate is wrapped under IID, and the reference belongs to the caller until
        /// DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CancelFillOperationHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CancelFillOperationHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        /// <summary>
        /// Reads the pointer through MarshalInterfaceHelper typed on this delegate and does not add
        /// a reference for the caller.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelFillOperationHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.CancelFillOperationHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CancelFillOperationHandler>(nativeDelegate);
        /// <summary>
        /// FromManaged is CreateMarshaler2 plus Detach, so its null handling follows
        /// CreateMarshaler2 rather than CreateMarshaler.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.CancelFillOperationHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelFillOperationHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CancelFillOperationHandler>.DisposeAbi(abi);
    }

    /// <summary>
    /// Marshaling set for the projected CanvasGestureShouldReceivePressFilter delegate.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class CanvasGestureShouldReceivePressFilter
    {
        /// <summary>
        /// Read only by the two CreateMarshaler methods, and through CreateMarshaler2 by
        /// FromManaged; the other members do not use it.
        /// </summary>
        private static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(CanvasGestureShouldReceivePressFilter));
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter>.GetAbi(value);
        /// <summary>
        /// The inverse of FromManaged: a native pointer goes in and a managed delegate of this
        /// projected type comes out.
        /// </summary>
        public static global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter>(nativeDelegate);
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter>.DisposeMarshaler(value);
        /// <summary>
        /// Ends the ownership taken over by the caller of FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter>.DisposeAbi(abi);
    }

    /// <summary>
    /// Marshaling set for the projected CanvasNotificationsEvent delegate.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class CanvasNotificationsEvent
    {
        private static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(CanvasNotificationsEvent));
        /// <summary>
        /// Null in, null out; anything else is marshaled under the IID above.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CanvasNotificationsEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CanvasNotificationsEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasNotificationsEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.CanvasNotificationsEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CanvasNotificationsEvent>(nativeDelegate);
        /// <summary>
        /// Detaching leaves the ObjectReferenceValue without the reference, so only the caller's
        /// release frees it.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.CanvasNotificationsEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Use this for the IObjectReference from CreateMarshaler, not for pointers from
        /// FromManaged.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasNotificationsEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasNotificationsEvent>.DisposeAbi(abi);
    }

    /// <summary>
    /// Marshaling set for the projected CanvasDrawerEncounteredErrorHandler delegate.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class CanvasDrawerEncounteredErrorHandler
    {
        private static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(CanvasDrawerEncounteredErrorHandler));
        /// <summary>
        /// As in the other helpers, a null delegate short-circuits to null before any IID is read.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>.GetAbi(value);
        /// <summary>
        /// Takes a native delegate pointer and gives back the projected delegate.
        /// </summary>
        public static global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>(nativeDelegate);
        /// <summary>
        /// Each call creates a new marshaler, so each returned pointer needs its own DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>.DisposeAbi(abi);
    }

    /// <summary>
    /// Marshaling set for the projected CanvasTransformChangedHandler delegate, the last in this
    /// file.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class CanvasTransformChangedHandler
    {
        private static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(CanvasTransformChangedHandler));
        /// <summary>
        /// Returns null without reading IID when the delegate is null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CanvasTransformChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CanvasTransformChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasTransformChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.CanvasTransformChangedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CanvasTransformChangedHandler>(nativeDelegate);
        /// <summary>
        /// Ownership of the native reference passes to the caller here.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.CanvasTransformChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasTransformChangedHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart of FromManaged for this delegate, as DisposeMarshaler is the counterpart of
        /// CreateMarshaler.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CanvasTransformChangedHandler>.DisposeAbi(abi);
    }
}
