/*
 * Connects the delegate and class types of gemini_uwp_bridge to their native Windows Runtime form,
 * in both directions. For each delegate type, a static constructor builds a native vtable whose
 * Invoke slot points at a managed entry point. That entry point looks up the managed delegate
 * behind the native this pointer, converts the arguments and runs it. Outgoing calls wrap a
 * managed delegate or object as a native reference through the WinRT library, tagged with an
 * interface ID from InterfaceIIDs. Incoming pointers are wrapped back as managed delegates or
 * objects, and each type's Dispose methods forward to the library's matching release helpers.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("F1EB2B48-C882-3A23-B8D1-08C2A61DF6A0")]
    public static partial class FrescriptRunCompletedHandler
    {
        /// <summary>
        /// Managed copy of the delegate vtable. Its IUnknown slots come from the library, and its
        /// Invoke slot holds the address of Do_Abi_Invoke below.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Native callers read the table through this raw pointer. It points at unmanaged memory,
        /// which the garbage collector does not move, so the address stays valid for the life of
        /// the process.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Runs once, before any static member of this class is used, so the table pointer is set
        /// before anyone can hand it to native code.
        /// </summary>
        static unsafe FrescriptRunCompletedHandler()
        {
            // The struct must be fully filled in before the copy two lines below, because that
            // copy takes the struct's value at that moment; later changes to the field would not
            // reach native code.
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // Reuses the library's IUnknown entries, so reference counting and interface
                // queries on this delegate go through the shared runtime logic.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>)&Do_Abi_Invoke
            };
            // The block is sized with sizeof of the same struct it receives, so a layout change to
            // IDelegateVftbl changes the allocation with it.
            var nativePtr = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativePtr = AbiToProjectionVftable;
            // Published only after the copy, so a reader of this field always sees a filled table.
            AbiToProjectionVftablePtr = nativePtr;
        }

        /// <summary>
        /// A null delegate returns null at once, without calling the library, so callers can pass
        /// an absent handler straight through.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FrescriptRunCompletedHandler managedDelegate) => 
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptRunCompletedHandler);

        /// <summary>
        /// Unlike CreateMarshaler, there is no null check here; whatever happens on null is left to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FrescriptRunCompletedHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptRunCompletedHandler);

        /// <summary>
        /// Reads the native pointer held by an existing reference rather than creating a new one.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>.GetAbi(value);

        /// <summary>
        /// Turns a native delegate pointer into a managed FrescriptRunCompletedHandler through the
        /// library's delegate marshaling.
        /// </summary>
        public static global::gemini_uwp_bridge.FrescriptRunCompletedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>(nativeDelegate);

        /// <summary>
        /// Queries the native pointer for this handler's interface ID, wraps the resulting
        /// reference in NativeDelegateWrapper, and returns that wrapper's Invoke as the delegate.
        /// Calling the returned delegate therefore calls into native code.
        /// </summary>
        public static global::gemini_uwp_bridge.FrescriptRunCompletedHandler CreateRcw(global::System.IntPtr ptr) => 
            new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptRunCompletedHandler)).Invoke;

        /// <summary>
        /// Detach takes the raw pointer out of the ObjectReferenceValue, so the caller, not that
        /// value, now holds the reference and is responsible for releasing it, for example with
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.FrescriptRunCompletedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>.DisposeMarshaler(value);

        /// <summary>
        /// Releases a raw pointer such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>.DisposeAbi(abi);

        /// <summary>
        /// Marks the method as callable only from native code through a function pointer, and the
        /// Stdcall convention must match the function pointer type stored in the vtable.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            // Exceptions must not cross the native boundary: one escaping an UnmanagedCallersOnly
            // method ends the process, so every failure is turned into an HRESULT here.
            try
            {
                // FindObject maps the native this pointer back to the managed delegate it was
                // created from. This delegate takes no arguments, so Invoke is called bare.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as the thread's error info, so the native caller can read
                // more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the exception's HRESULT, which is a failure code the native caller can
                // check.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success HRESULT, returned only when the delegate finished without
            // throwing.
            return 0;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("9E1BFB1F-DEBA-33FC-8511-56BC8DBFA512")]
    public static partial class FrescriptRunInProgressHandler
    {
        /// <summary>
        /// Vtable for the progress delegate; same layout as the other handlers, but its Invoke slot
        /// takes three arguments after the this pointer.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Stable unmanaged address of the table; set once in the static constructor and read by
        /// native callers.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Static constructor; it runs before the first use of any member, so the pointer is ready
        /// before marshaling starts.
        /// </summary>
        static unsafe FrescriptRunInProgressHandler()
        {
            // Filled before the copy below, since native code sees only what is copied.
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // IUnknown slots shared with every delegate vtable in the library.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int, int>)&Do_Abi_Invoke
            };
            // Allocates exactly one IDelegateVftbl in unmanaged memory, so the table can outlive
            // any managed stack frame and stay in place.
            var nativePtr = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativePtr = AbiToProjectionVftable;
            // Stored only after the table has been written.
            AbiToProjectionVftablePtr = nativePtr;
        }

        /// <summary>
        /// Uses InterfaceIIDs.FrescriptRunInProgressHandler. Each handler must pair with its own interface Guid.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FrescriptRunInProgressHandler managedDelegate) => 
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptRunInProgressHandler);

        /// <summary>
        /// Passes null on to the library without a check, unlike CreateMarshaler above.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FrescriptRunInProgressHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptRunInProgressHandler);

        /// <summary>
        /// Returns the native pointer already held by the given reference.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>.GetAbi(value);

        /// <summary>
        /// Converts a native progress delegate pointer into a managed one.
        /// </summary>
        public static global::gemini_uwp_bridge.FrescriptRunInProgressHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>(nativeDelegate);

        /// <summary>
        /// Wraps a native delegate pointer, queried for this handler's interface ID, so the
        /// returned delegate forwards calls to native code.
        /// </summary>
        public static global::gemini_uwp_bridge.FrescriptRunInProgressHandler CreateRcw(global::System.IntPtr ptr) => 
            new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptRunInProgressHandler)).Invoke;

        /// <summary>
        /// The reference is detached and handed to the caller, who then owns it.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.FrescriptRunInProgressHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>.DisposeMarshaler(value);

        /// <summary>
        /// Releases a raw pointer made by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native entry point with the Stdcall convention. The vtable's function pointer type lists
        /// this pointer, pathName, current, total and then the int HRESULT return, so any change to
        /// these parameters must be made in both places.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr pathName, int current, int total)
        {
            // Keeps any exception from reaching native code.
            try
            {
                // The native string handle in pathName is turned into a managed string before the
                // call, while current and total pass through unchanged. For example, a native call
                // with current 3 and total 10 reaches the delegate as (path, 3, 10); no range
                // check is made here.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>(thisPtr).Invoke(global::WinRT.MarshalString.FromAbi(pathName), current, total);
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception for the native caller's error lookup.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // A thrown exception becomes a failure HRESULT instead of a crash.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success code, returned only when no exception was thrown.
            return 0;
        }
    }
}

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Marshaling helpers for the runtime class. Every method forwards to the library using this
    /// class's default interface IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct GeometricConstructionBridge
    {
        /// <summary>
        /// Null yields null; otherwise the object is wrapped as an inspectable reference keyed to
        /// the class's default interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.GeometricConstructionBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.GeometricConstructionBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGeometricConstructionBridgePublicNonVirtuals) : null;
        /// <summary>
        /// No null check here, unlike CreateMarshaler and FromManaged, which both test for null
        /// before marshaling.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.GeometricConstructionBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGeometricConstructionBridgePublicNonVirtuals);
        /// <summary>
        /// Null gives IntPtr.Zero, so callers can pass a missing object as a null native pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Forwards to the class's own FromAbi, keeping the conversion from a native pointer in one
        /// place.
        /// </summary>
        public static global::gemini_uwp_bridge.GeometricConstructionBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.GeometricConstructionBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null yields IntPtr.Zero without calling CreateMarshaler2; otherwise the reference is
        /// detached so the caller owns the returned pointer.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.GeometricConstructionBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Builds a marshaler for each element with CreateMarshaler2, so elements follow that
        /// method's rules.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GeometricConstructionBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.GeometricConstructionBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GeometricConstructionBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer from a box made by the array helpers.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GeometricConstructionBridge>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element with FromAbi above.
        /// </summary>
        public static global::gemini_uwp_bridge.GeometricConstructionBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GeometricConstructionBridge>.FromAbiArray(box, (o) => FromAbi(o));
        /// <summary>
        /// Converts each element with FromManaged, so null elements become zero pointers. For
        /// example, a three-element array with a null in the middle gives a native array whose
        /// middle entry is IntPtr.Zero.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.GeometricConstructionBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GeometricConstructionBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the per-element marshalers made by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GeometricConstructionBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GeometricConstructionBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases one raw pointer such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a native array made by FromManagedArray, along with its elements.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("95357492-7A46-3058-87A3-CD3BBB77B2C0")]
    public static partial class GridColorChangedHandler
    {
        /// <summary>
        /// Managed vtable for the grid color delegate; its Invoke takes only the this pointer.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Unmanaged copy that native callers use; it is written once and not moved.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Runs once before first use, so the pointer is set before any handler is marshaled.
        /// </summary>
        static unsafe GridColorChangedHandler()
        {
            // Must be complete before it is copied into unmanaged memory.
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // Library-supplied IUnknown slots handle reference counting for this delegate.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>)&Do_Abi_Invoke
            };
            // One IDelegateVftbl-sized block, filled on the next line.
            var nativePtr = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativePtr = AbiToProjectionVftable;
            // Assigned after the copy, so the pointer never refers to an empty table.
            AbiToProjectionVftablePtr = nativePtr;
        }

        /// <summary>
        /// Paired with InterfaceIIDs.GridColorChangedHandler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.GridColorChangedHandler managedDelegate) => 
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridColorChangedHandler);

        /// <summary>
        /// No null check here; null is passed to the library as is.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.GridColorChangedHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridColorChangedHandler);

        /// <summary>
        /// Reads the native pointer from an existing reference.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridColorChangedHandler>.GetAbi(value);

        /// <summary>
        /// Converts a native pointer into a managed GridColorChangedHandler.
        /// </summary>
        public static global::gemini_uwp_bridge.GridColorChangedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.GridColorChangedHandler>(nativeDelegate);

        /// <summary>
        /// The returned delegate is the wrapper's Invoke, so calling it forwards the call to the
        /// native handler.
        /// </summary>
        public static global::gemini_uwp_bridge.GridColorChangedHandler CreateRcw(global::System.IntPtr ptr) => 
            new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridColorChangedHandler)).Invoke;

        /// <summary>
        /// Detaches the reference so the caller owns the returned pointer.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.GridColorChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridColorChangedHandler>.DisposeMarshaler(value);

        /// <summary>
        /// Releases a raw pointer made by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridColorChangedHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native-only entry point. Stdcall must match the vtable's function pointer type, and the
        /// parameter list holds only the this pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            // Keeps managed exceptions inside, since they must not reach the native caller.
            try
            {
                // Looks up the managed delegate behind thisPtr and calls it without arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.GridColorChangedHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Saves error details for the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Reports the exception as a failure HRESULT.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success is reported as zero.
            return 0;
        }
    }
}

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Marshaling helpers for the grid commands class. Each method forwards to the library with
    /// __IGridCommandsBridgePublicNonVirtuals as the interface ID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct GridCommandsBridge
    {
        /// <summary>
        /// Same rules as the other bridge: null maps to null, and the interface is identified by
        /// its default interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.GridCommandsBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.GridCommandsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGridCommandsBridgePublicNonVirtuals) : null;
        /// <summary>
        /// Passes the object to the library without a null check.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.GridCommandsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGridCommandsBridgePublicNonVirtuals);
        /// <summary>
        /// A null reference maps to IntPtr.Zero rather than to a library call.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Native pointers are turned back into objects by the class's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.GridCommandsBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.GridCommandsBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero; any other object is marshaled and detached, leaving the caller
        /// as owner.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.GridCommandsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element gets its own marshaler through CreateMarshaler2.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridCommandsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.GridCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridCommandsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the length and data pointer stored in the box.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridCommandsBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element goes through FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.GridCommandsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridCommandsBridge>.FromAbiArray(box, (o) => FromAbi(o));
        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes a zero pointer.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.GridCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridCommandsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the element marshalers made by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridCommandsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridCommandsBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a single raw pointer.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a native array built by FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("8786EABF-97C8-3D41-8D42-53B927A10BEF")]
    public static partial class GridEditModeChangedHandler
    {
        /// <summary>
        /// Vtable for the edit mode delegate, whose Invoke carries a single byte flag.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Native-visible address of the table; it stays fixed once set.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Runs once before first use and prepares the vtable.
        /// </summary>
        static unsafe GridEditModeChangedHandler()
        {
            // Filled before the copy, because native code only ever reads the copy.
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // Shared IUnknown slots from the library.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>)&Do_Abi_Invoke
            };
            // Unmanaged block sized to one IDelegateVftbl.
            var nativePtr = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativePtr = AbiToProjectionVftable;
            // Set only after the table is written.
            AbiToProjectionVftablePtr = nativePtr;
        }

        /// <summary>
        /// Paired with InterfaceIIDs.GridEditModeChangedHandler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.GridEditModeChangedHandler managedDelegate) => 
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridEditModeChangedHandler);

        /// <summary>
        /// No null check; null goes to the library unchanged.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.GridEditModeChangedHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridEditModeChangedHandler);

        /// <summary>
        /// Reads the native pointer held by the reference.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridEditModeChangedHandler>.GetAbi(value);

        /// <summary>
        /// Converts a native pointer into a managed GridEditModeChangedHandler.
        /// </summary>
        public static global::gemini_uwp_bridge.GridEditModeChangedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.GridEditModeChangedHandler>(nativeDelegate);

        /// <summary>
        /// Wraps a native edit mode delegate so calls on the result go to native code.
        /// </summary>
        public static global::gemini_uwp_bridge.GridEditModeChangedHandler CreateRcw(global::System.IntPtr ptr) => 
            new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridEditModeChangedHandler)).Invoke;

        /// <summary>
        /// The detached pointer becomes the caller's responsibility.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.GridEditModeChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridEditModeChangedHandler>.DisposeMarshaler(value);

        /// <summary>
        /// Releases a raw pointer made by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridEditModeChangedHandler>.DisposeAbi(abi);

        /// <summary>
        /// The flag crosses the boundary as a byte, matching the function pointer type &lt;IntPtr,
        /// byte, int&gt; in the vtable.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, byte isEditMode)
        {
            // Exceptions are caught so none reach native code.
            try
            {
                // Any non-zero byte counts as true. For example, 0 gives false, while 1 and 2 both
                // give true, so a native caller is not held to exactly 1 for true.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.GridEditModeChangedHandler>(thisPtr).Invoke(isEditMode != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception for the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the exception's failure HRESULT.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero reports success.
            return 0;
        }
    }
}

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("1DD832A6-6782-3067-B187-ECF62B78DF87")]
    public static partial class GridPropertyChangedHandler
    {
        /// <summary>
        /// Vtable for the grid property delegate; its Invoke has no arguments besides the this
        /// pointer.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Fixed unmanaged address of the table, read by native callers.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Builds the table once, before first use.
        /// </summary>
        static unsafe GridPropertyChangedHandler()
        {
            // The struct is finished before it is copied out.
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // The library's IUnknown entries handle lifetime and interface queries.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>)&Do_Abi_Invoke
            };
            // Allocates room for exactly one vtable.
            var nativePtr = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativePtr = AbiToProjectionVftable;
            // The pointer is exposed only after the table is complete.
            AbiToProjectionVftablePtr = nativePtr;
        }

        /// <summary>
        /// Paired with InterfaceIIDs.GridPropertyChangedHandler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.GridPropertyChangedHandler managedDelegate) => 
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridPropertyChangedHandler);

        /// <summary>
        /// Null is not filtered here; the library receives it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.GridPropertyChangedHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridPropertyChangedHandler);

        /// <summary>
        /// Reads the native pointer from a reference.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridPropertyChangedHandler>.GetAbi(value);

        /// <summary>
        /// Converts a native pointer into a managed GridPropertyChangedHandler.
        /// </summary>
        public static global::gemini_uwp_bridge.GridPropertyChangedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.GridPropertyChangedHandler>(nativeDelegate);

        /// <summary>
        /// The wrapper's Invoke becomes the managed delegate, forwarding calls to the native one.
        /// </summary>
        public static global::gemini_uwp_bridge.GridPropertyChangedHandler CreateRcw(global::System.IntPtr ptr) => 
            new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GridPropertyChangedHandler)).Invoke;

        /// <summary>
        /// Ownership of the detached reference moves to the caller.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.GridPropertyChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridPropertyChangedHandler>.DisposeMarshaler(value);

        /// <summary>
        /// Releases a raw pointer made by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridPropertyChangedHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native-only entry point with Stdcall, matching the &lt;IntPtr, int&gt; function pointer
        /// stored in the vtable.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            // Stops exceptions at the boundary.
            try
            {
                // Finds the managed delegate for thisPtr and runs it without arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.GridPropertyChangedHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Stores error details for the native side.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception into a failure HRESULT.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero means the call succeeded.
            return 0;
        }
    }
}

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Marshaling helpers for the grid view class, keyed by InterfaceIIDs.__IGridViewBridgePublicNonVirtuals.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct GridViewBridge
    {
        /// <summary>
        /// Null gives null; otherwise the object is wrapped as an inspectable reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.GridViewBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.GridViewBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGridViewBridgePublicNonVirtuals) : null;
        /// <summary>
        /// Marshals without a null check, unlike CreateMarshaler and FromManaged.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.GridViewBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IGridViewBridgePublicNonVirtuals);
        /// <summary>
        /// Null becomes IntPtr.Zero.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Delegates to the class's own FromAbi to turn a native pointer back into an object.
        /// </summary>
        public static global::gemini_uwp_bridge.GridViewBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.GridViewBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero; otherwise the caller receives a detached, owned pointer.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.GridViewBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Elements are marshaled one by one with CreateMarshaler2.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridViewBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.GridViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridViewBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer from the box.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridViewBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted with FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.GridViewBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridViewBridge>.FromAbiArray(box, (o) => FromAbi(o));
        /// <summary>
        /// Each element goes through FromManaged, so null entries become zero pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.GridViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridViewBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the element marshalers made by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridViewBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GridViewBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a single raw pointer.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a native array from FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
