/*
 * Converts the gemini_uwp_bridge projected types between managed objects and the raw COM interface
 * pointers that cross the Windows Runtime boundary, using the CsWinRT helpers in the WinRT
 * namespace. Each runtime-class marshaler struct follows one call order. For an outgoing object, a
 * marshaler is created, its pointer is read with GetAbi, and it is released with DisposeMarshaler
 * after the native call. FromManaged instead detaches an owned pointer that must later go to
 * DisposeAbi. The two delegate classes handle callbacks the same way and add Do_Abi_Invoke, a
 * native-callable entry that finds the managed delegate behind a pointer, calls it, and turns any
 * exception into an HRESULT. The only thing the types share is the InterfaceIIDs table each one
 * reads.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge {
    #pragma warning disable CA1416
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial struct FeatureSetCommandsBridge
    {
        /// <summary>
        /// Returns null for a null object, so a null argument becomes IntPtr.Zero at GetAbi.
        /// Otherwise it asks the runtime for the object's interface identified by the
        /// PublicNonVirtuals IID, typed through the plain IUnknown vtable layout. The caller holds
        /// the returned reference and must pass it to DisposeMarshaler once the native call is
        /// done.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FeatureSetCommandsBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.FeatureSetCommandsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureSetCommandsBridgePublicNonVirtuals) : null;
        /// <summary>
        /// Value-type variant used by FromManaged and both array builders. It has no null branch of
        /// its own and leaves null handling to MarshalInspectable.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FeatureSetCommandsBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureSetCommandsBridgePublicNonVirtuals);

        /// <summary>
        /// Reads the raw pointer out of a marshaler, so the pointer is usable only while that
        /// marshaler is still held. A null marshaler, as CreateMarshaler produces for a null
        /// object, maps to IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Defers to the projected class's own FromAbi, so this struct holds no wrapping logic for
        /// incoming pointers.
        /// </summary>
        public static global::gemini_uwp_bridge.FeatureSetCommandsBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.FeatureSetCommandsBridge.FromAbi(thisPtr);

        /// <summary>
        /// Detach hands the reference to the caller instead of releasing it, so the returned
        /// pointer carries ownership and must later be passed to DisposeAbi. A null object yields
        /// IntPtr.Zero and nothing to release.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.FeatureSetCommandsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2. The resulting MarshalerArray
        /// keeps those references alive until DisposeMarshalerArray releases them.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetCommandsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FeatureSetCommandsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetCommandsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the element count and native pointer block out of a boxed marshaler array as a
        /// (length, data) pair, for example (3, p) for a three-element input.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetCommandsBridge>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back through FromAbi above, so element wrapping matches the
        /// single-object case.
        /// </summary>
        public static global::gemini_uwp_bridge.FeatureSetCommandsBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetCommandsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every non-null entry in the returned block is
        /// an owned reference and every null entry becomes IntPtr.Zero.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FeatureSetCommandsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetCommandsBridge>.FromManagedArray(array, (o) => FromManaged(o));

        /// Releases the reference wrapped inside the marshaler.
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart to CreateMarshalerArray. Without it, the per-element references built there
        /// stay held.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetCommandsBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetCommandsBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a pointer that carries its own reference, such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Release path for a boxed array of owned element pointers, such as the block
        /// FromManagedArray builds.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [EditorBrowsable(EditorBrowsableState.Never)][global::System.Runtime.InteropServices.Guid("53C4A7D4-D056-386C-AEF8-C9B1E0BAD20F")]
    public static partial class FigureDrawingAreaChangeHandler
    {
        /// <summary>
        /// Delegate vtable layout for native callers: the IUnknown slots followed by Invoke. It is
        /// readonly, so it cannot be replaced after the class is initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Exposes the delegate vtable as a raw address, for code that needs a pointer rather than
        /// the struct.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// A null delegate gives a null marshaler. Otherwise the delegate is wrapped as a COM
        /// object answering this delegate's IID from InterfaceIIDs, and that reference must be
        /// released with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FigureDrawingAreaChangeHandler) : null;

        /// <summary>
        /// Unlike CreateMarshaler, there is no null check here, so null handling rests with
        /// MarshalDelegate.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FigureDrawingAreaChangeHandler);
        
        /// <summary>
        /// Raw pointer view of a marshaler, usable only while that marshaler is held.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>.GetAbi(value);
        
        /// <summary>
        /// Turns an incoming native delegate pointer into a managed delegate of this type through
        /// MarshalDelegate.
        /// </summary>
        public static global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>(nativeDelegate);

        /// <summary>
        /// Wraps a native delegate pointer in an object reference for this delegate's IID. It
        /// returns the wrapper's Invoke as the managed delegate, so calling it from managed code
        /// forwards the call to the native implementation.
        /// </summary>
        public static global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FigureDrawingAreaChangeHandler)).Invoke;
        
        /// <summary>
        /// Detaches the reference, so the caller owns the returned pointer and must free it with
        /// DisposeAbi. No null branch runs before CreateMarshaler2 here.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Release paths: DisposeMarshaler is for references from CreateMarshaler, and DisposeAbi
        /// below is for owned pointers from FromManaged.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native entry point for the delegate's Invoke. UnmanagedCallersOnly with stdcall lets
        /// native code call it through a function pointer, and it reports failure as an int HRESULT
        /// rather than by throwing.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            // An exception must not unwind into the native caller, so the whole call is guarded.
            try
            {
                // FindObject maps the native this pointer back to the managed delegate it stands
                // for, then invokes it with no arguments.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as error info before the HRESULT is derived, so the native
                // side can read more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the failure HRESULT mapped from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, reported when the delegate returns normally.
            return 0;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial struct FillCommandsBridge
    {
        /// <summary>
        /// Same pattern as FeatureSetCommandsBridge, keyed by the FillCommandsBridge
        /// PublicNonVirtuals IID. A null object gives a null marshaler, which GetAbi turns into
        /// IntPtr.Zero.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FillCommandsBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.FillCommandsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFillCommandsBridgePublicNonVirtuals) : null;
        /// <summary>
        /// No null branch, so null handling rests with MarshalInspectable. FromManaged and both
        /// array builders go through this.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FillCommandsBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFillCommandsBridgePublicNonVirtuals);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Incoming pointers are wrapped by the projected FillCommandsBridge class itself.
        /// </summary>
        public static global::gemini_uwp_bridge.FillCommandsBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.FillCommandsBridge.FromAbi(thisPtr);

        /// <summary>
        /// The returned pointer is owned and must be freed with DisposeAbi. A null object gives
        /// IntPtr.Zero.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.FillCommandsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Per-element marshalers, held until DisposeMarshalerArray runs.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.FillCommandsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FillCommandsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FillCommandsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FillCommandsBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.FillCommandsBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FillCommandsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Every non-null element becomes an owned reference through FromManaged, and every null
        /// element becomes IntPtr.Zero.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FillCommandsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FillCommandsBridge>.FromManagedArray(array, (o) => FromManaged(o));

        /// Releases the reference wrapped inside the marshaler.
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.FillCommandsBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FillCommandsBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Frees an owned pointer such as the one FromManaged returns.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [EditorBrowsable(EditorBrowsableState.Never)][global::System.Runtime.InteropServices.Guid("60D1E5BB-1EE9-3783-BED6-CD7C83866EE9")]
    public static partial class FinishedEventHandler
    {
        /// <summary>
        /// Readonly delegate vtable layout for this handler, with the IUnknown slots followed by
        /// Invoke.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// Marshals the handler under the FinishedEventHandler IID. A null handler yields null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FinishedEventHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FinishedEventHandler) : null;

        /// <summary>
        /// No null guard here; MarshalDelegate decides what a null delegate becomes.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FinishedEventHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FinishedEventHandler);
        
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FinishedEventHandler>.GetAbi(value);
        
        /// <summary>
        /// Projects an incoming native handler pointer as a managed FinishedEventHandler.
        /// </summary>
        public static global::gemini_uwp_bridge.FinishedEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.FinishedEventHandler>(nativeDelegate);

        /// <summary>
        /// Managed delegate that forwards to a native handler through the wrapper's Invoke, bound
        /// to this handler's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.FinishedEventHandler CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FinishedEventHandler)).Invoke;
        
        /// <summary>
        /// Owned pointer, to be freed with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.FinishedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FinishedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FinishedEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native entry for the handler's three-argument Invoke. The boolean arrives as a byte
        /// because that is how it crosses the ABI.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte finished, IntPtr error)
        {
            try
            {
                // Each argument is projected before the call: sender through
                // AsyncProgressBridge.FromAbi and error through ErrorBridge.FromAbi. Finished is
                // true for any nonzero byte, so 1 and 255 both give true and only 0 gives false.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.FinishedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.AsyncProgressBridge.FromAbi(sender), finished != 0, global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(error));
            }
            catch (global::System.Exception __exception__)
            {
                // Same exception-to-HRESULT conversion as the other delegate entry, so no
                // exception escapes to native code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK once the handler returns normally.
            return 0;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial struct FlowChangedArgs
    {
        /// <summary>
        /// FlowChangedArgs marshaler, keyed by its own PublicNonVirtuals IID. Null gives a null
        /// reference, and any other value must be released with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FlowChangedArgs obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.FlowChangedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFlowChangedArgsPublicNonVirtuals) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FlowChangedArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFlowChangedArgsPublicNonVirtuals);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Wrapping of incoming pointers is left to the projected FlowChangedArgs class.
        /// </summary>
        public static global::gemini_uwp_bridge.FlowChangedArgs FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.FlowChangedArgs.FromAbi(thisPtr);

        /// <summary>
        /// Detached owned pointer, freed with DisposeAbi. A null object gives IntPtr.Zero.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.FlowChangedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.FlowChangedArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FlowChangedArgs[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FlowChangedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FlowChangedArgs>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.FlowChangedArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FlowChangedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Element pointers come from FromManaged, so non-null entries are owned references.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FlowChangedArgs[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FlowChangedArgs>.FromManagedArray(array, (o) => FromManaged(o));

        /// Releases the reference wrapped inside the marshaler.
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.FlowChangedArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FlowChangedArgs>.DisposeMarshalerArray(array);

        /// <summary>
        /// Frees an owned pointer, such as one from FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial struct FontAccordionItemData
    {
        /// <summary>
        /// FontAccordionItemData marshaler, asking for the interface under its PublicNonVirtuals
        /// IID. Null gives a null reference.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FontAccordionItemData obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.FontAccordionItemData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontAccordionItemDataPublicNonVirtuals) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FontAccordionItemData obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontAccordionItemDataPublicNonVirtuals);

        /// <summary>
        /// Pointer valid only while the marshaler is held; IntPtr.Zero for a null marshaler.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::gemini_uwp_bridge.FontAccordionItemData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.FontAccordionItemData.FromAbi(thisPtr);

        /// <summary>
        /// Ownership moves to the caller through Detach, so DisposeAbi must follow. Null gives
        /// IntPtr.Zero.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.FontAccordionItemData obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.FontAccordionItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FontAccordionItemData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontAccordionItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontAccordionItemData>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.FontAccordionItemData[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontAccordionItemData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Non-null elements become owned references, and null elements become IntPtr.Zero.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FontAccordionItemData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontAccordionItemData>.FromManagedArray(array, (o) => FromManaged(o));

        /// Releases the reference wrapped inside the marshaler.
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the per-element marshalers built by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.FontAccordionItemData>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontAccordionItemData>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial struct FontBrowserBridge
    {
        /// <summary>
        /// FontBrowserBridge marshaler, keyed by its PublicNonVirtuals IID. A null object yields
        /// null, which GetAbi maps to IntPtr.Zero.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FontBrowserBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.FontBrowserBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontBrowserBridgePublicNonVirtuals) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FontBrowserBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontBrowserBridgePublicNonVirtuals);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Incoming pointers are wrapped by the projected FontBrowserBridge class.
        /// </summary>
        public static global::gemini_uwp_bridge.FontBrowserBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.FontBrowserBridge.FromAbi(thisPtr);

        /// <summary>
        /// Owned pointer through Detach, to be passed to DisposeAbi. Null gives IntPtr.Zero.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.FontBrowserBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FontBrowserBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.FontBrowserBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Builds the native block element by element through FromManaged, so each non-null entry
        /// carries a reference.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FontBrowserBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserBridge>.FromManagedArray(array, (o) => FromManaged(o));

        /// Releases the reference wrapped inside the marshaler.
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart to CreateMarshalerArray for releasing its held element references.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserBridge>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart to FromManagedArray for releasing its owned element pointers.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    #pragma warning restore CA1416
}
