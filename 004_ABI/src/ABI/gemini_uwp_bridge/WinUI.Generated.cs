/*
 * Carries delegates and runtime-class objects of the gemini_uwp_bridge projection across the
 * Windows Runtime ABI, using the C#/WinRT marshaling helpers. Each of the five static handler
 * classes turns a managed delegate into a native reference (CreateMarshaler, CreateMarshaler2,
 * FromManaged). It also turns a native delegate pointer back into a callable managed delegate
 * (FromAbi, CreateRcw) and has a Do_Abi_Invoke entry that native code calls to run a managed
 * handler. The three structs do the same for class instances and arrays of them, converting
 * through each class's public-non-virtuals interface IID. Marshalers and detached pointers hold
 * native references, so each Create or FromManaged result is paired with the matching Dispose
 * method.
 */
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// The type for class RecoveryFailedHandler.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Usings in generated code.")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("FC803A80-0668-39B7-93E0-96978979035F")]
    public static partial class RecoveryFailedHandler
    {
    

        /// <summary>
        /// Delegate vtable for this handler type, whose slots are the IUnknown methods followed by
        /// Invoke. Because it is static readonly, it can be assigned only while the class is being
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Public raw-pointer counterpart of the vtable. As a static readonly IntPtr it cannot
        /// change once class initialization has finished, and it reads as IntPtr.Zero until it is
        /// assigned.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Returns null for a null delegate without calling into the library, so a caller passing
        /// an optional handler gets no reference to release. A non-null delegate is wrapped as a
        /// native object reference keyed by this handler's IID from InterfaceIIDs.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.RecoveryFailedHandler managedDelegate) => (managedDelegate is not null) ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RecoveryFailedHandler): null;
        /// <summary>
        /// Struct-returning variant used by FromManaged. Unlike CreateMarshaler, it does no null
        /// test of its own and hands the delegate straight to MarshalDelegate.CreateMarshaler2 with
        /// the same IID.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.RecoveryFailedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RecoveryFailedHandler);
        /// <summary>
        /// Reads the raw interface pointer held by a marshaler from CreateMarshaler without taking
        /// a new reference. The pointer is therefore usable only while that marshaler is alive and
        /// not yet disposed.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedHandler>.GetAbi(value);
        /// <summary>
        /// Converts a native delegate pointer received over the ABI into the managed delegate type,
        /// leaving the lookup or wrapping to MarshalDelegate.FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.RecoveryFailedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.RecoveryFailedHandler>(nativeDelegate);
        /// <summary>
        /// Builds a managed delegate that calls into native code. The pointer is wrapped in an
        /// object reference for this handler's IID, that reference goes into a
        /// NativeDelegateWrapper, and the new delegate is bound to the wrapper's Invoke. Each call
        /// on the returned delegate is therefore forwarded to the native implementation.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.RecoveryFailedHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.RecoveryFailedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RecoveryFailedHandler)).Invoke);
        /// <summary>
        /// Produces a pointer the caller owns. Detach hands over the marshaler's reference instead
        /// of releasing it, so the result has to be freed later with DisposeAbi.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.RecoveryFailedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Releases a marshaler made by CreateMarshaler. Any pointer read from it through GetAbi
        /// must not be used after this call.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a raw pointer the caller owns, such as one returned by FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native-callable Invoke implementation. UnmanagedCallersOnly means native code calls it
        /// directly with the stdcall convention and managed code cannot call it. An exception must
        /// not unwind out of it, which is why the body catches everything and reports the outcome
        /// as an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr recoveryFailedStatus)
        {
            // Catches an exception from any of three steps: locating the handler, converting the
            // status argument, or running the handler itself.
            try
            {
                // thisPtr is the native identity of a wrapped managed delegate, and FindObject
                // recovers that delegate. The status pointer is turned into a managed
                // RecoveryFailedStatus through the ABI struct below, and the handler then runs
                // synchronously on the calling thread.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.RecoveryFailedHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.RecoveryFailedStatus.FromAbi(recoveryFailedStatus));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as the thread's error information before the code is
                // returned, so the native caller can retrieve more than the bare failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns a failing HRESULT derived from the exception instead of letting it
                // unwind into native frames. For example, an ArgumentException yields 0x80070057.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, and it is reported only when the handler returned normally.
            return 0;
        }
    }
}

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// ABI-side marshaling helpers for the RecoveryFailedStatus runtime class, used by
    /// Do_Abi_Invoke above. Instances cross the boundary as inspectable objects identified by the
    /// class's public-non-virtuals interface IID. The struct has no fields and only holds these
    /// static conversions.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Usings in generated code.")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct RecoveryFailedStatus
    {
        /// <summary>
        /// A null object maps to a null reference with nothing to dispose. A non-null object is
        /// wrapped as a native reference for the class's interface.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.RecoveryFailedStatus obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.RecoveryFailedStatus>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IRecoveryFailedStatusPublicNonVirtuals, true) : null;
        /// <summary>
        /// Counterpart to CreateMarshaler that does no null test and returns an
        /// ObjectReferenceValue. FromManaged calls it only after making its own null test.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.RecoveryFailedStatus obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IRecoveryFailedStatusPublicNonVirtuals, true);
        /// <summary>
        /// A null marshaler yields IntPtr.Zero, which matches the null from CreateMarshaler, so a
        /// null object round-trips as a null pointer.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Forwards to the projected class's own FromAbi, which produces the managed object for the
        /// pointer. Both Do_Abi_Invoke and FromAbiArray convert through this method.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.RecoveryFailedStatus FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.RecoveryFailedStatus.FromAbi(thisPtr);
        /// <summary>
        /// Null yields IntPtr.Zero and takes no reference. Otherwise Detach gives the caller
        /// ownership of one reference, which is released with DisposeAbi.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.RecoveryFailedStatus obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2 and keeps them together, so
        /// DisposeMarshalerArray can release them in one call.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedStatus>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.RecoveryFailedStatus[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedStatus>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the element count and the native buffer pointer held by the boxed marshaler
        /// array. Together they describe the array in the length-plus-pointer form the ABI uses.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedStatus>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds a managed array by running FromAbi on each native element pointer in the box.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.RecoveryFailedStatus[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedStatus>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Creates a native array the caller owns, with each element produced by FromManaged. A
        /// null element becomes IntPtr.Zero, and a non-null one carries an owned reference.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.RecoveryFailedStatus[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedStatus>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases the reference held by a marshaler from CreateMarshaler.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the per-element marshalers gathered by CreateMarshalerArray.
        /// </summary>
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedStatus>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecoveryFailedStatus>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases one owned pointer, such as the result of FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a boxed native array, such as the result of FromManagedArray.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// The type for class RecentShapeCollectionChangedEventHandler.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Usings in generated code.")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("CCD6912C-84D2-355D-AE7C-2AD888445CD3")]
    public static partial class RecentShapeCollectionChangedEventHandler
    {
    

        /// <summary>
        /// Same delegate vtable arrangement as RecoveryFailedHandler, here for
        /// RecentShapeCollectionChangedEventHandler. It is static readonly, so it is fixed once
        /// class initialization finishes.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Raw-pointer form of this handler's vtable, readable by the interop layer.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Uses this delegate's own IID from InterfaceIIDs. As with the other handlers, passing a
        /// null handler yields null rather than a reference.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler managedDelegate) => (managedDelegate is not null) ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RecentShapeCollectionChangedEventHandler): null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RecentShapeCollectionChangedEventHandler);
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>.GetAbi(value);
        /// <summary>
        /// Turns a native handler pointer into a managed RecentShapeCollectionChangedEventHandler
        /// through MarshalDelegate.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer under this delegate's IID. The returned managed delegate
        /// forwards its sender argument to the native implementation through
        /// NativeDelegateWrapper.Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RecentShapeCollectionChangedEventHandler)).Invoke);
        /// <summary>
        /// The caller owns the detached pointer and frees it with DisposeAbi.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart to FromManaged, releasing the owned pointer.
        /// </summary>
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native-callable handler entry that takes the sender as a raw object pointer rather than
        /// a managed reference.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender)
        {
            try
            {
                // The sender pointer becomes a managed object via ShapesBridge.FromAbi, the ABI
                // helper for that class. Only then does the handler found through thisPtr run.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ShapesBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                // Same failure path as the other handlers: store the error information first, then
                // return the HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success is reported only when both the sender conversion and the handler completed.
            return 0;
        }
    }
}

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// The type for class RefreshFontListHandler.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Usings in generated code.")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("32A7CE86-E005-3813-831D-3F7BFA1BF868")]
    public static partial class RefreshFontListHandler
    {
    

        /// <summary>
        /// Delegate vtable for RefreshFontListHandler, assignable only during class initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Null in, null out; otherwise wraps the handler under
        /// InterfaceIIDs.RefreshFontListHandler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.RefreshFontListHandler managedDelegate) => (managedDelegate is not null) ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RefreshFontListHandler): null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.RefreshFontListHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RefreshFontListHandler);
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RefreshFontListHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.RefreshFontListHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.RefreshFontListHandler>(nativeDelegate);
        /// <summary>
        /// Produces a managed RefreshFontListHandler that forwards each call, with its sender, to
        /// the native delegate behind ptr.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.RefreshFontListHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.RefreshFontListHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.RefreshFontListHandler)).Invoke);
        /// <summary>
        /// The result carries one owned reference and needs DisposeAbi to release it.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.RefreshFontListHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RefreshFontListHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.RefreshFontListHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native-callable entry, again with the sender arriving as a raw object pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender)
        {
            try
            {
                // Converts the sender with TextBridge.FromAbi. If that conversion throws, the
                // handler is never called and the exception becomes the returned HRESULT.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.RefreshFontListHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The HRESULT comes from the caught exception, after SetErrorInfo has already
                // stored its details.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returning 0 tells the native caller the handler finished normally.
            return 0;
        }
    }
}

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Marshaling helpers for ReportAbuseBridge instances, following the pattern of
    /// RecoveryFailedStatus with the __IReportAbuseBridgePublicNonVirtuals IID. This struct has no
    /// fields either.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Usings in generated code.")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ReportAbuseBridge
    {
        /// <summary>
        /// For a null bridge, returns null without calling the library, so there is nothing to
        /// dispose.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ReportAbuseBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ReportAbuseBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IReportAbuseBridgePublicNonVirtuals, true) : null;
        /// <summary>
        /// Does no null test; it is called from FromManaged only after that method checks for null,
        /// and from CreateMarshalerArray for each element.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ReportAbuseBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IReportAbuseBridgePublicNonVirtuals, true);
        /// <summary>
        /// A null marshaler yields IntPtr.Zero, keeping null symmetric with CreateMarshaler.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Defers to ReportAbuseBridge.FromAbi on the projected class to produce the managed
        /// instance.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ReportAbuseBridge FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.ReportAbuseBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null yields IntPtr.Zero. Otherwise one reference is detached to the caller for release
        /// with DisposeAbi.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ReportAbuseBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Marshals each element with CreateMarshaler2 so that DisposeMarshalerArray can later
        /// release the whole set.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ReportAbuseBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted back with FromAbi to form the managed array.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ReportAbuseBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries become IntPtr.Zero in the
        /// caller-owned native array.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ReportAbuseBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees a single owned pointer, such as the one returned by FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed native array, such as the result of FromManagedArray.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// The type for class ReportAbuseResponseHandler.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Usings in generated code.")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("CBDF6AA2-BC83-3580-A8C2-0727D7A7D143")]
    public static partial class ReportAbuseResponseHandler
    {
    

        /// <summary>
        /// Delegate vtable for ReportAbuseResponseHandler, assignable only while the class is
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null handler gives null; otherwise the handler is wrapped under
        /// InterfaceIIDs.ReportAbuseResponseHandler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ReportAbuseResponseHandler managedDelegate) => (managedDelegate is not null) ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ReportAbuseResponseHandler): null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ReportAbuseResponseHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ReportAbuseResponseHandler);
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseResponseHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.ReportAbuseResponseHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ReportAbuseResponseHandler>(nativeDelegate);
        /// <summary>
        /// The managed delegate created here forwards its boolean result argument to the native
        /// delegate behind ptr.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ReportAbuseResponseHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.ReportAbuseResponseHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ReportAbuseResponseHandler)).Invoke);
        /// <summary>
        /// The detached pointer belongs to the caller until DisposeAbi releases it.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ReportAbuseResponseHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseResponseHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseResponseHandler>.DisposeAbi(abi);

        /// <summary>
        /// The result flag arrives as a single byte, because a Windows Runtime Boolean is one byte
        /// wide, rather than as a managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, byte isSuccessful)
        {
            try
            {
                // Any nonzero byte counts as true. For example, 1 gives true, 0 gives false, and
                // an unexpected value such as 255 also gives true instead of failing.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ReportAbuseResponseHandler>(thisPtr).Invoke(isSuccessful != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception's details on the thread before the failure code is
                // returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK, reached only when Invoke returned without throwing.
            return 0;
        }
    }
}

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Marshaling helpers for ReportAbuseSourceData instances, keyed by the
    /// __IReportAbuseSourceDataPublicNonVirtuals IID, with the same null and ownership rules as the
    /// other two structs.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Usings in generated code.")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ReportAbuseSourceData
    {
        /// <summary>
        /// For a null value, returns null without any library call.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ReportAbuseSourceData obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ReportAbuseSourceData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IReportAbuseSourceDataPublicNonVirtuals, true) : null;
        /// <summary>
        /// ObjectReferenceValue variant with no null test, used by FromManaged and
        /// CreateMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ReportAbuseSourceData obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IReportAbuseSourceDataPublicNonVirtuals, true);
        /// <summary>
        /// A null marshaler gives IntPtr.Zero.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Hands the pointer to ReportAbuseSourceData.FromAbi on the projected class.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ReportAbuseSourceData FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.ReportAbuseSourceData.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero. A non-null value yields a detached pointer that DisposeAbi must
        /// release.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ReportAbuseSourceData obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Creates one marshaler per element for DisposeMarshalerArray to release together.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseSourceData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ReportAbuseSourceData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseSourceData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseSourceData>.GetAbiArray(box);
        /// <summary>
        /// Each native element becomes a managed object through FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ReportAbuseSourceData[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseSourceData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Builds a caller-owned native array by running FromManaged on each element.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ReportAbuseSourceData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseSourceData>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseSourceData>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ReportAbuseSourceData>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases one owned pointer from FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a boxed native array from FromManagedArray.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// The type for class SavingInBackgroundHandler.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Usings in generated code.")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("8881E19D-0391-36B2-9DB0-CD2A73F647E2")]
    public static partial class SavingInBackgroundHandler
    {
    

        /// <summary>
        /// Delegate vtable for SavingInBackgroundHandler, fixed once the class is initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Null stays null; otherwise the handler is wrapped under
        /// InterfaceIIDs.SavingInBackgroundHandler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SavingInBackgroundHandler managedDelegate) => (managedDelegate is not null) ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SavingInBackgroundHandler): null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SavingInBackgroundHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SavingInBackgroundHandler);
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SavingInBackgroundHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.SavingInBackgroundHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SavingInBackgroundHandler>(nativeDelegate);
        /// <summary>
        /// The returned managed delegate passes its flag through to the native delegate behind ptr.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SavingInBackgroundHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.SavingInBackgroundHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SavingInBackgroundHandler)).Invoke);
        /// <summary>
        /// The caller takes ownership of the detached reference and later frees it with DisposeAbi.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.SavingInBackgroundHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SavingInBackgroundHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SavingInBackgroundHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native-callable entry whose flag argument is a one-byte Windows Runtime Boolean.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, byte isSavingInBackground)
        {
            try
            {
                // Same byte-to-bool rule as ReportAbuseResponseHandler: a nonzero byte gives true
                // and 0 gives false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SavingInBackgroundHandler>(thisPtr).Invoke(isSavingInBackground != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // The error information is recorded before the failure code goes back to native
                // code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success code, reached only if Invoke completed without throwing.
            return 0;
        }
    }
}
