/*
 * Marshals several delegate types and one object type, OrganizerViewBridge, between managed code
 * and the Windows Runtime ABI using the WinRT interop helpers. Native code enters through each
 * Do_Abi_Invoke, which finds the managed delegate behind thisPtr, converts the arguments, runs the
 * delegate and turns any exception into an HRESULT. In the other direction, CreateMarshaler,
 * CreateMarshaler2 and FromManaged wrap a managed delegate under the IID that GuidGenerator
 * derives from its class, while FromAbi and CreateRcw turn native pointers into managed delegates.
 * The delegate entry points convert their sender pointers through the OrganizerViewBridge struct.
 * A resource made by a Create or FromManaged call must be freed with the matching Dispose call.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;

    using global::gemini_uwp_bridge;

    [global::System.Runtime.InteropServices.Guid("BF510739-8BE0-367B-8722-197E6F9EB767")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class NumberOfHandlesEvent
    {
        /// <summary>
        /// Native code calls this through a function pointer with the stdcall convention; because
        /// of UnmanagedCallersOnly it cannot be called from managed code directly. It finds the
        /// managed NumberOfHandlesEvent behind thisPtr, runs it, and writes the int result through
        /// __returnValue. It returns 0 on success or the HRESULT mapped from a thrown exception.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameters are unused for UnmanagedCallersOnly attribute methods.")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, int* __returnValue)
        {
            // Holds the delegate's result so that it is copied to the caller's slot only after
            // Invoke has returned normally.
            int result = default;

            *__returnValue = default;

            // The caller's slot was zeroed before this block, so if the lookup or the delegate
            // throws, the caller reads 0 rather than leftover memory.
            try
            {
                // FindObject maps the native this pointer back to the managed delegate it wraps;
                // an exception from the lookup or from Invoke skips the store and goes to the
                // catch.
                result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.NumberOfHandlesEvent>(thisPtr).Invoke();
                *__returnValue = result;
            }
            catch (global::System.Exception __exception__)
            {
                // No exception may leave an UnmanagedCallersOnly method, because the runtime ends
                // the process if one does; instead the exception is recorded as error info for the
                // native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The failure reaches native code only as this HRESULT, so the caller must check
                // it before using __returnValue, which is still 0 here.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, which tells the caller that the value written through __returnValue is
            // valid.
            return 0;
        }

        /// <summary>
        /// Delegate vtable for this type; as a static readonly field it can be assigned only during
        /// type initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Public, read-only native address of this delegate type's vtable, with the same once-only
        /// assignment rule as the field above.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives a null reference, so a missing handler crosses the boundary as
        /// null. Otherwise the delegate is wrapped under the IID that GuidGenerator derives from
        /// this class, which carries the Guid attribute above. The result must be released with
        /// DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.NumberOfHandlesEvent managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(NumberOfHandlesEvent)));
        /// <summary>
        /// This is the value-type form that FromManaged uses; unlike CreateMarshaler, it passes the
        /// delegate to MarshalDelegate.CreateMarshaler2 without a null check of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.NumberOfHandlesEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(NumberOfHandlesEvent)));

        /// <summary>
        /// Returns the raw native pointer held by a reference from CreateMarshaler; the pointer is
        /// usable only while that reference is alive.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NumberOfHandlesEvent>.GetAbi(value);
        /// <summary>
        /// Converts a native delegate pointer received from the Windows Runtime into a callable
        /// managed NumberOfHandlesEvent.
        /// </summary>
        public static global::gemini_uwp_bridge.NumberOfHandlesEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.NumberOfHandlesEvent>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer in an object reference for the same IID, puts a
        /// NativeDelegateWrapper around it, and returns that wrapper's Invoke as the delegate, so
        /// each call on the result goes through the wrapper and its native reference.
        /// </summary>
        public static global::gemini_uwp_bridge.NumberOfHandlesEvent CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(
            global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(NumberOfHandlesEvent)))).Invoke;

        /// <summary>
        /// Detach hands the raw pointer to the caller, who then owns that reference and must
        /// release it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.NumberOfHandlesEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a reference made by CreateMarshaler; calling it on one made elsewhere breaks
        /// the pairing of create and release.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NumberOfHandlesEvent>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a raw pointer that FromManaged returned; release each pointer once.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NumberOfHandlesEvent>.DisposeAbi(abi);
    }

    [global::System.Runtime.InteropServices.Guid("E0957AAE-37E7-36DC-A1A2-A3777F5EC314")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class NudgeUnitVectorForPointEvent
    {
        /// <summary>
        /// Vtable for NudgeUnitVectorForPointEvent; it can be set only while the type is
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Public native address of that vtable, read-only after type initialization.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null in gives null out; the IID comes from this class's own Guid attribute, so this
        /// delegate type is marshaled under an interface ID of its own, separate from the other
        /// delegates here.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(NudgeUnitVectorForPointEvent)));
        /// <summary>
        /// Makes no null check itself, so a null argument goes straight to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(NudgeUnitVectorForPointEvent)));

        /// <summary>
        /// Gives the pointer inside a reference from CreateMarshaler; keep the reference alive
        /// while the pointer is in use.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>.GetAbi(value);
        /// <summary>
        /// Produces a managed NudgeUnitVectorForPointEvent from a native delegate pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>(nativeDelegate);
        /// <summary>
        /// The returned delegate is the Invoke method of a NativeDelegateWrapper that holds a
        /// reference to the native object for this IID, so each call runs through that wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(
            global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(NudgeUnitVectorForPointEvent)))).Invoke;

        /// <summary>
        /// The detached pointer belongs to the caller after this returns and must be freed with
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Counterpart of CreateMarshaler for this delegate type.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart of FromManaged for this delegate type.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>.DisposeAbi(abi);
    }

    /// <summary>
    /// Converts OrganizerViewBridge objects and arrays of them to and from native pointers,
    /// treating them as inspectable WinRT objects. The struct has no fields, and every member is
    /// static.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct OrganizerViewBridge
    {
        /// <summary>
        /// Null gives null; otherwise MarshalInspectable wraps the object and asks it for the IID
        /// derived from this struct. The reference it returns is typed with the IUnknown vtable.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.OrganizerViewBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewBridge))) : null;
        /// <summary>
        /// Uses MarshalInspectable&lt;object&gt; rather than the typed helper above, and makes no
        /// null check here; FromManaged below adds its own.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.OrganizerViewBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewBridge)));

        /// <summary>
        /// A null reference gives IntPtr.Zero, so a missing object crosses the boundary as a null
        /// pointer instead of throwing.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default(global::System.IntPtr);
        /// <summary>
        /// Forwards to the static FromAbi on the managed OrganizerViewBridge class; the delegate
        /// entry points in this namespace use this route to convert their sender pointers.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.OrganizerViewBridge FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.OrganizerViewBridge.FromAbi(thisPtr);

        /// <summary>
        /// Null gives IntPtr.Zero without creating a marshaler; otherwise the detached pointer is
        /// owned by the caller, who must release it with DisposeAbi.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::gemini_uwp_bridge.OrganizerViewBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default(global::System.IntPtr);

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2, so elements follow the same
        /// rules as single values; release the result with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.OrganizerViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Gets the element count and the native data pointer from box, returned as a pair.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted through this struct's FromAbi, the same path that
        /// single values and sender arguments take.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.OrganizerViewBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBridge>.FromAbiArray(box, (value) => global::ABI.gemini_uwp_bridge.OrganizerViewBridge.FromAbi(value));
        /// <summary>
        /// Converts each element with FromManaged, so a null entry becomes a zero pointer and each
        /// non-null entry holds a detached reference.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.OrganizerViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference from CreateMarshaler through MarshalInspectable&lt;object&gt;, the
        /// helper CreateMarshaler2 also uses.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases every per-element marshaler made by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees a single pointer returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a native array held in box, such as one produced from FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.Runtime.InteropServices.Guid("78D3D21A-49F9-363C-B2BA-E1A8A7E70FB8")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class OrganizerViewBindablePropertyChangedHandler
    {
        /// <summary>
        /// Native entry point for the property-changed delegate. It converts sender to a managed
        /// OrganizerViewBridge through the struct above and propertyName from a Windows Runtime
        /// string handle to a .NET string, then runs the handler. It returns 0 or an HRESULT.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameters are unused for UnmanagedCallersOnly attribute methods.")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, global::System.IntPtr propertyName)
        {
            // The arguments are converted inside the try, so a failure while converting sender or
            // propertyName is reported as an HRESULT, the same way as an exception from the
            // handler.
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler>(thisPtr).Invoke(OrganizerViewBridge.FromAbi(sender), MarshalString.FromAbi(propertyName));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception for the native caller instead of letting it cross the
                // unmanaged boundary, where it would end the process.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception into the HRESULT that the native caller receives as the
                // call's result.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success; the handler ran to completion.
            return 0;
        }

        /// <summary>
        /// Static readonly vtable for this handler type, assigned at most once during type
        /// initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Public, read-only native address of that vtable.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null handler marshals as a null reference; any other handler is wrapped under the IID
        /// derived from this class's Guid attribute.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewBindablePropertyChangedHandler)));
        /// <summary>
        /// Passes the handler to CreateMarshaler2 with no null check at this level.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewBindablePropertyChangedHandler)));

        /// <summary>
        /// The returned pointer stays valid only while the reference passed in is alive.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler>.GetAbi(value);
        /// <summary>
        /// Turns a native handler pointer into a managed
        /// OrganizerViewBindablePropertyChangedHandler.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler>(nativeDelegate);
        /// <summary>
        /// Calling the returned delegate runs NativeDelegateWrapper.Invoke over an object reference
        /// for this handler's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(
            global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewBindablePropertyChangedHandler)))).Invoke;

        /// <summary>
        /// The caller owns the detached pointer and frees it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Frees what CreateMarshaler made.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Frees what FromManaged returned.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler>.DisposeAbi(abi);
    }

    [global::System.Runtime.InteropServices.Guid("AE611550-0403-366C-9E4B-85DB2E4B52C3")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class OrganizerViewAttachAssetFolderEventHandler
    {
        /// <summary>
        /// Handles the attach-folder callback. shouldAttach arrives as a byte, and any nonzero
        /// value counts as true: 1 or 2 gives true, while 0 gives false. sender is converted
        /// through OrganizerViewBridge.FromAbi before the handler runs.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameters are unused for UnmanagedCallersOnly attribute methods.")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, byte shouldAttach)
        {
            // Both the sender conversion and the handler call are inside the try, so a failure in
            // either becomes an HRESULT and the process keeps running.
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>(thisPtr).Invoke(OrganizerViewBridge.FromAbi(sender), shouldAttach != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Makes the exception details available to the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The native side sees only this HRESULT, not the managed exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK after the handler returns normally.
            return 0;
        }

        /// <summary>
        /// Vtable for this handler type, set once at type initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Read-only native address of that vtable.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null stays null; otherwise the handler is wrapped under this class's own IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewAttachAssetFolderEventHandler)));
        /// <summary>
        /// No null check here, unlike CreateMarshaler just above.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewAttachAssetFolderEventHandler)));

        /// <summary>
        /// Reads the native pointer from a live reference without creating a new one.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>.GetAbi(value);
        /// <summary>
        /// Builds the managed OrganizerViewAttachAssetFolderEventHandler for a native pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>(nativeDelegate);
        /// <summary>
        /// Returns the Invoke method of a NativeDelegateWrapper built around an object reference
        /// for this handler's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(
            global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewAttachAssetFolderEventHandler)))).Invoke;

        /// <summary>
        /// Ownership of the detached pointer moves to the caller, who must free it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Pairs with CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Pairs with FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>.DisposeAbi(abi);
    }

    [global::System.Runtime.InteropServices.Guid("053777D5-F7CF-33BC-978F-92E26A6531B9")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class OrganizerViewAssetContextChangeHandler
    {
        /// <summary>
        /// Handles an asset-context change. assetsReady is a one-byte boolean and any nonzero value
        /// becomes true, so 0 gives false and 255 gives true. sender goes through
        /// OrganizerViewBridge.FromAbi first.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameters are unused for UnmanagedCallersOnly attribute methods.")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, byte assetsReady)
        {
            // Any exception from the conversion or from the handler is caught below and turned
            // into an HRESULT.
            try
            {
                // FindObject recovers the managed handler that thisPtr wraps, and it is then
                // called with the converted arguments.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>(thisPtr).Invoke(OrganizerViewBridge.FromAbi(sender), assetsReady != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Stores error info so the native caller can inspect the failure.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the failure HRESULT derived from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 means the handler completed normally.
            return 0;
        }

        /// <summary>
        /// Vtable for this handler type, assignable only during type initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Public read-only address of that vtable.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Maps null to null; non-null handlers are wrapped under the IID from this class's Guid
        /// attribute.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewAssetContextChangeHandler)));
        /// <summary>
        /// Hands the handler to CreateMarshaler2 without checking it for null first.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewAssetContextChangeHandler)));

        /// <summary>
        /// Valid only while the given reference is alive.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>.GetAbi(value);
        /// <summary>
        /// Gives a managed OrganizerViewAssetContextChangeHandler for a native pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>(nativeDelegate);
        /// <summary>
        /// Calls on the result go through a NativeDelegateWrapper holding a reference for this
        /// handler's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(
            global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewAssetContextChangeHandler)))).Invoke;

        /// <summary>
        /// Detaches the pointer; the caller now holds it and frees it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases what CreateMarshaler created for this handler type.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a pointer obtained from FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>.DisposeAbi(abi);
    }

    [global::System.Runtime.InteropServices.Guid("F0F4617F-B709-33B0-8DA4-2F2B3426A17A")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class OrganizerViewDeleteAssetAtIndexEventHandler
    {
        /// <summary>
        /// Delete-at-index callback. index reaches the handler unchanged, with no range check in
        /// this method, so a value such as -1 arrives as -1. Since it has no pointer parameters,
        /// this entry point is not marked unsafe.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameters are unused for UnmanagedCallersOnly attribute methods.")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, int index)
        {
            // Converting sender and calling the handler both happen inside this try, so neither
            // can let an exception escape to native code.
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>(thisPtr).Invoke(OrganizerViewBridge.FromAbi(sender), index);
            }
            catch (global::System.Exception __exception__)
            {
                // Saves the exception's details for the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Reports the failure as the exception's HRESULT.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns S_OK once the handler finishes.
            return 0;
        }

        /// <summary>
        /// Vtable for this handler type, set at most once during type initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Public read-only native address of that vtable.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null gives null; otherwise the handler is wrapped under this class's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewDeleteAssetAtIndexEventHandler)));
        /// <summary>
        /// Makes no null check here.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewDeleteAssetAtIndexEventHandler)));

        /// <summary>
        /// The pointer lasts only as long as the reference passed in.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>.GetAbi(value);
        /// <summary>
        /// Converts a native pointer into a managed OrganizerViewDeleteAssetAtIndexEventHandler.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>(nativeDelegate);
        /// <summary>
        /// Returns NativeDelegateWrapper.Invoke over an object reference for this handler's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(
            global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerViewDeleteAssetAtIndexEventHandler)))).Invoke;

        /// <summary>
        /// The caller owns the detached pointer and must release it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Frees a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Frees a pointer made by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>.DisposeAbi(abi);
    }

    [global::System.Runtime.InteropServices.Guid("9EDCFC00-AF1B-36CC-B9E0-4B916A005799")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class OrganizerAssetsRefreshedEventHandler
    {
        /// <summary>
        /// Assets-refreshed callback whose only argument is sender, which is converted through
        /// OrganizerViewBridge.FromAbi before the handler runs.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Parameters are unused for UnmanagedCallersOnly attribute methods.")]
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender)
        {
            // A throw during the sender conversion or the handler call is caught and reported as
            // an HRESULT.
            try
            {
                // Finds the managed handler behind thisPtr and runs it with the converted sender.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>(thisPtr).Invoke(OrganizerViewBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                // Keeps the exception's details available to the native side.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The native caller receives this HRESULT as the call's result.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 tells the caller the handler ran without error.
            return 0;
        }

        /// <summary>
        /// Vtable for this handler type, fixed after type initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Public read-only native address of that vtable.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null handler gives a null reference; others are wrapped under the IID derived from
        /// this class.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerAssetsRefreshedEventHandler)));
        /// <summary>
        /// Passes the handler on to CreateMarshaler2 without a null check at this level.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerAssetsRefreshedEventHandler)));

        /// <summary>
        /// Keep the reference alive while the returned pointer is in use.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>.GetAbi(value);
        /// <summary>
        /// Produces a managed OrganizerAssetsRefreshedEventHandler from a native pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>(nativeDelegate);
        /// <summary>
        /// Calls on the result run through a NativeDelegateWrapper over an object reference for
        /// this handler's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(
            global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(OrganizerAssetsRefreshedEventHandler)))).Invoke;

        /// <summary>
        /// Detaches the pointer and hands it to the caller, who must free it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a reference created by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a pointer returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>.DisposeAbi(abi);
    }
}
