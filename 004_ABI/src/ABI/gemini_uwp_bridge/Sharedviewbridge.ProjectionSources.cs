/*
 * Maps several Windows Runtime delegate types and the SharedViewBridge runtime class between
 * managed objects and native interface pointers. Each delegate class turns a managed delegate into
 * a native reference, or a native pointer into a callable managed delegate, keyed on that
 * delegate's interface ID from InterfaceIIDs. Native code calls a managed handler through
 * Do_Abi_Invoke, which finds the managed delegate behind the pointer, converts the sender with the
 * SharedViewBridge struct's FromAbi, converts plain arguments, and returns an HRESULT. The
 * SharedViewBridge struct handles single objects and arrays, and each Create or FromManaged call
 * is paired with a matching Dispose call that releases the native reference.
 */
#pragma warning disable 8305, 1591, 0419, 8669, 8981

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("A4D56990-0160-3494-A7D6-6AAF797C74BC")]
    public static partial class SharedViewAssetContextChangeHandler
    {
        /// <summary>
        /// Returns null for a null delegate, so a caller that passes no handler gets no native
        /// reference and has nothing to dispose; otherwise wraps the delegate under this handler's
        /// interface ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewAssetContextChangeHandler);

        /// <summary>
        /// Value-type form of the marshaler with no null check of its own; its result is what
        /// FromManaged detaches, so both share one code path to the native pointer.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewAssetContextChangeHandler);

        /// <summary>
        /// Reads the raw interface pointer out of a reference made by CreateMarshaler without
        /// changing its reference count; the pointer stays valid only while that reference is
        /// alive.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>.GetAbi(value);

        /// <summary>
        /// Turns a native delegate pointer back into a managed delegate of this type, for values
        /// coming from native code.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>(nativeDelegate);

        /// <summary>
        /// Builds a managed delegate whose Invoke forwards to the native object: the pointer is
        /// wrapped as an object reference for this handler's interface ID, and the wrapper's Invoke
        /// method becomes the delegate target.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewAssetContextChangeHandler)).Invoke;

        /// <summary>
        /// Detach hands the reference to the caller, so the returned pointer must later be passed
        /// to DisposeAbi or the native reference stays held.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a reference made by CreateMarshaler; pair each CreateMarshaler call with one
        /// call here.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>.DisposeMarshaler(value);

        /// <summary>
        /// Releases a raw pointer that was detached by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>.DisposeAbi(abi);

        /// <summary>
        /// Public, static, read-only pointer meant for a native vtable of this delegate type; no
        /// initializer or assignment appears in this declaration.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Static, read-only vtable struct for the native view of this delegate; it is declared
        /// here without a value.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Entry point for native callers with the delegate Invoke signature: thisPtr identifies
        /// the managed delegate, sender is a native SharedViewBridge pointer, and the result is an
        /// HRESULT.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "thisPtr is part of the ABI signature")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint sender, byte assetsReady)
        {
            // UnmanagedCallersOnly methods must not let exceptions escape to native code, so the
            // whole call sits inside this try and any failure is turned into an error code.
            try
            {
                // FindObject maps thisPtr to the registered managed delegate; the byte flag
                // becomes a bool by testing for nonzero, so 0 gives false while 1 or 2 both give
                // true.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>(thisPtr)(global::ABI.gemini_uwp_bridge.SharedViewBridge.FromAbi(sender), assetsReady != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is recorded before the HRESULT is computed so native callers can
                // read details about the same exception the code reports.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // Zero is S_OK, the success HRESULT returned when the handler ran without throwing.
            return 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("843409E3-B869-3B74-9DAE-72EA0D738D94")]
    public static partial class SharedViewAttachAssetFolderEventHandler
    {
        /// <summary>
        /// Same null rule as the other handlers: no delegate yields a null reference, here under
        /// the attach-folder handler's interface ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewAttachAssetFolderEventHandler);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewAttachAssetFolderEventHandler);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>(nativeDelegate);

        /// <summary>
        /// Wraps a native attach-folder handler so managed code can call it like any delegate of
        /// this type.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewAttachAssetFolderEventHandler)).Invoke;

        public static nint FromManaged(global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>.DisposeAbi(abi);

        public static readonly nint AbiToProjectionVftablePtr;
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "thisPtr is part of the ABI signature")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint sender, byte shouldAttach)
        {
            try
            {
                // The shouldAttach byte follows the nonzero-is-true rule, so a native value of 0
                // reaches the handler as false and any other value as true.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>(thisPtr)(global::ABI.gemini_uwp_bridge.SharedViewBridge.FromAbi(sender), shouldAttach != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Handler exceptions, including one thrown by converting sender, end here and come
                // back as a failure HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SharedViewBridge
    {
        /// <summary>
        /// Null objects give a null reference; otherwise the object is marshaled as an inspectable
        /// under the class's default interface ID, with the reference typed by the IUnknown vtable.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SharedViewBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISharedViewBridgePublicNonVirtuals): null;

        /// <summary>
        /// Value-type marshaler under the same default interface ID but through the object-typed
        /// helper; FromManaged and both array builders reach native pointers through this method.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISharedViewBridgePublicNonVirtuals);

        /// <summary>
        /// A null reference gives a zero pointer here instead of calling into the helper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;

        /// <summary>
        /// Forwards to the projected class's own FromAbi, so native-to-managed conversion of this
        /// type lives in one place and each Do_Abi_Invoke in this file uses it for the sender.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedViewBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.SharedViewBridge.FromAbi(thisPtr);

        /// <summary>
        /// Zero in, zero out for null; otherwise the detached pointer carries its own reference and
        /// must be released with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.SharedViewBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2; the result keeps those
        /// references alive until DisposeMarshalerArray runs.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.SharedViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the element count and the native data pointer out of a boxed marshaler array, for
        /// example length 3 for three marshaled objects.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewBridge>.GetAbiArray(box);
        /// <summary>
        /// Converts a native array back element by element with FromAbi above, producing a managed
        /// array of projected objects.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedViewBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewBridge>.FromAbiArray(box,  FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null element becomes a zero pointer in the
        /// native array instead of failing; the buffer and its references go back through
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.SharedViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewBridge>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Releases a reference from CreateMarshaler or CreateMarshaler2 through the inspectable
        /// helper.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        /// <summary>
        /// Counterpart of CreateMarshalerArray; it releases the references that array held for each
        /// element.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases one detached pointer from FromManaged; a pointer must not be released twice.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Counterpart of FromManagedArray for a boxed native array of inspectable pointers.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("80DAEF18-4F60-33E4-8E97-EE8AEF5D206E")]
    public static partial class SharedViewDeleteAssetAtIndexEventHandler
    {
        /// <summary>
        /// Delete-at-index handler marshaler; null still maps to null, and the reference is keyed
        /// on this handler's interface ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewDeleteAssetAtIndexEventHandler);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewDeleteAssetAtIndexEventHandler);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewDeleteAssetAtIndexEventHandler)).Invoke;

        public static nint FromManaged(global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>.DisposeAbi(abi);

        public static readonly nint AbiToProjectionVftablePtr;
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "thisPtr is part of the ABI signature")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint sender, int index)
        {
            try
            {
                // The index arrives as a 32-bit int and is passed on unchanged, with no range
                // check in this layer: a native index of 5 reaches the handler as 5, and so does a
                // negative value.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>(thisPtr)(global::ABI.gemini_uwp_bridge.SharedViewBridge.FromAbi(sender), index);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("8B0499D8-97E3-3959-967F-A46CA7970F22")]
    public static partial class SharedViewInitialLoadEventHandler
    {
        /// <summary>
        /// Initial-load handler marshaler with the same null rule; this handler carries only the
        /// sender.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewInitialLoadEventHandler);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewInitialLoadEventHandler);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewInitialLoadEventHandler)).Invoke;

        public static nint FromManaged(global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>.DisposeAbi(abi);

        public static readonly nint AbiToProjectionVftablePtr;
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "thisPtr is part of the ABI signature")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint sender)
        {
            try
            {
                // Only the sender is converted here, so a failure inside SharedViewBridge.FromAbi
                // or the handler is the only source of a non-zero result.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>(thisPtr)(global::ABI.gemini_uwp_bridge.SharedViewBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("B75BFEF5-B7E4-3CCB-A1F1-17538DFD7742")]
    public static partial class SharedViewInsertAssetAtIndexEventHandler
    {
        /// <summary>
        /// Insert-at-index handler marshaler, keyed on its own interface ID so native code sees the
        /// matching delegate interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewInsertAssetAtIndexEventHandler);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewInsertAssetAtIndexEventHandler);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewInsertAssetAtIndexEventHandler)).Invoke;

        public static nint FromManaged(global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>.DisposeAbi(abi);

        public static readonly nint AbiToProjectionVftablePtr;
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "thisPtr is part of the ABI signature")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint sender, int index)
        {
            try
            {
                // Like the delete handler, the insert index is forwarded as is; any bounds rule
                // belongs to the managed handler.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>(thisPtr)(global::ABI.gemini_uwp_bridge.SharedViewBridge.FromAbi(sender), index);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("D03B8360-4FFD-3756-8CFB-D1D193D47806")]
    public static partial class SharedViewMovedAssetEventHandler
    {
        /// <summary>
        /// Moved-asset handler marshaler; the null rule and ID-keyed wrapping match the other
        /// handlers.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewMovedAssetEventHandler);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewMovedAssetEventHandler);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewMovedAssetEventHandler)).Invoke;

        public static nint FromManaged(global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>.DisposeAbi(abi);

        public static readonly nint AbiToProjectionVftablePtr;
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "thisPtr is part of the ABI signature")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint sender, int fromIndex, int toIndex)
        {
            try
            {
                // Both positions pass through unchanged and in order, so a move from index 3 to
                // index 0 reaches the handler as fromIndex 3 and toIndex 0.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>(thisPtr)(global::ABI.gemini_uwp_bridge.SharedViewBridge.FromAbi(sender), fromIndex, toIndex);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("21332970-A8D2-372D-8040-7F0CE4694D48")]
    public static partial class SharedViewPageUpdatedEventHandler
    {
        /// <summary>
        /// Page-updated handler marshaler; like the initial-load handler, its native form takes
        /// only the sender.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewPageUpdatedEventHandler);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewPageUpdatedEventHandler);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewPageUpdatedEventHandler)).Invoke;

        public static nint FromManaged(global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>.DisposeAbi(abi);

        public static readonly nint AbiToProjectionVftablePtr;
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "thisPtr is part of the ABI signature")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint sender)
        {
            try
            {
                // The sender pointer is turned into a projected SharedViewBridge before the
                // managed handler runs, so the handler never sees raw pointers.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>(thisPtr)(global::ABI.gemini_uwp_bridge.SharedViewBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // Success path: S_OK tells the native caller the managed handler completed.
            return 0;
        }
    }
}
