/*
 * Converts the SelectionDrawingStateChangedHandler delegate between its managed form and a WinRT
 * ABI pointer tagged with the delegate's interface ID. Outbound, CreateMarshaler or
 * CreateMarshaler2 wraps the delegate, GetAbi or Detach yields the pointer, and DisposeMarshaler
 * or DisposeAbi releases it afterwards. Inbound, FromAbi or CreateRcw wraps a native pointer so
 * that invoking the managed delegate calls across the ABI. Native code calling a managed handler
 * enters at Do_Abi_Invoke.
 */
namespace ABI.gemini_uwp_bridge;

using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::WinRT;
using global::WinRT.Interop;
using global::gemini_uwp_bridge;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
[global::System.Runtime.InteropServices.Guid("A66781E1-3600-3038-B05C-1E4B253C5166")]
public unsafe static partial class SelectionDrawingStateChangedHandler
{
    static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
    public static readonly IntPtr AbiToProjectionVftablePtr;

    /// <summary>
    /// A null delegate yields null instead of a marshaler, so nothing is allocated for it.
    /// </summary>
    public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler managedDelegate) =>
        managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SelectionDrawingStateChangedHandler) : null;

    /// <summary>
    /// There is no null check here, unlike CreateMarshaler, so whatever the helper does with null
    /// applies unchanged.
    /// </summary>
    public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler managedDelegate) =>
        MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SelectionDrawingStateChangedHandler);

    public static IntPtr GetAbi(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>.GetAbi(value);
    public static global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>(nativeDelegate);
    public static global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler CreateRcw(IntPtr ptr)
    {
        // The native pointer is wrapped in an object reference for the delegate's IID, and the new
        // delegate is bound to the wrapper's Invoke, so calling it forwards the state to native
        // code.
        return new global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SelectionDrawingStateChangedHandler)).Invoke);
    }

    /// <summary>
    /// Entry point with the stdcall convention; thisPtr is the native delegate pointer, used to
    /// find the managed delegate it stands for.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
    private static int Do_Abi_Invoke(IntPtr thisPtr, global::gemini_uwp_bridge.BridgeSelectionDrawingState state)
    {
        // An exception must not escape an UnmanagedCallersOnly method, so every failure is caught
        // here and returned as an HRESULT.
        try
        {
            ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>(thisPtr).Invoke(state);
        }
        catch (Exception __exception__)
        {
            // Error info is set before the HRESULT is computed so the native caller can read the
            // message along with the failure code.
            ExceptionHelpers.SetErrorInfo(__exception__);
            return ExceptionHelpers.GetHRForException(__exception__);
        }
        // Zero is S_OK, returned only when the handler finished without throwing.
        return 0;
    }

    /// <summary>
    /// Detach hands the reference to the caller, who must release it later, for example through
    /// DisposeAbi.
    /// </summary>
    public static nint FromManaged(global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

    public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>.DisposeMarshaler(value);
    public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>.DisposeAbi(abi);
}
