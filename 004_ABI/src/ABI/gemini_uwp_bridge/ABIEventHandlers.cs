/*
 * Converts three of the bridge's WinRT delegate types between managed delegates and native ABI
 * pointers, in both directions. For managed to native, the marshaler methods wrap a delegate under
 * its interface IID so native code can hold and call it. For native to managed, CreateRcw wraps a
 * native delegate pointer so managed code can call it. Do_Abi_Invoke is the stdcall entry that
 * native callers reach: it resolves the managed delegate behind the pointer, converts the
 * arguments and returns an HRESULT, and no exception is allowed to escape.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge {

[Guid("1081AB71-68D2-3457-B545-46A207EBB536")]
[EditorBrowsable(EditorBrowsableState.Never)]
public static unsafe partial class EyedropperMediatorColorHandler
{
    /// <summary>
    /// Static read-only vtable for this delegate type and its pointer form, which is exposed
    /// publicly; being static readonly, both are assigned once when the type is initialized and are
    /// shared by the whole type.
    /// </summary>
    private static readonly IDelegateVftbl AbiToProjectionVftable;
    public static readonly IntPtr AbiToProjectionVftablePtr;

    /// <summary>
    /// A null delegate gives a null reference instead of a marshaler. Otherwise the delegate is
    /// wrapped under the EyedropperMediatorColorHandler IID, so the native side sees it as that
    /// delegate interface.
    /// </summary>
    public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.EyedropperMediatorColorHandler managedDelegate)
    {
        return managedDelegate is not null
            ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMediatorColorHandler, true) 
            : null;
    }

    /// <summary>
    /// Unlike CreateMarshaler, this passes the delegate straight to the helper with no null check
    /// of its own, and returns a value-type reference rather than an object.
    /// </summary>
    public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.EyedropperMediatorColorHandler managedDelegate)
    {
        return MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMediatorColorHandler, true);
    }

    public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorColorHandler>.GetAbi(value);

    public static global::gemini_uwp_bridge.EyedropperMediatorColorHandler FromAbi(IntPtr nativeDelegate)
        => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.EyedropperMediatorColorHandler>(nativeDelegate);

    /// <summary>
    /// Builds a managed delegate over a native one. The pointer becomes an object reference for
    /// this delegate's IID, and the new delegate's target is NativeDelegateWrapper.Invoke, so
    /// calling the result calls into native code.
    /// </summary>
    public static global::gemini_uwp_bridge.EyedropperMediatorColorHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.EyedropperMediatorColorHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMediatorColorHandler)).Invoke);

    /// <summary>
    /// Detach hands the reference out of the value marshaler, so the caller owns the returned
    /// pointer and releases it later, for example with DisposeAbi.
    /// </summary>
    public static IntPtr FromManaged(global::gemini_uwp_bridge.EyedropperMediatorColorHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

    public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorColorHandler>.DisposeMarshaler(value);

    public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorColorHandler>.DisposeAbi(abi);

    /// <summary>
    /// Native callers reach this through a function pointer. thisPtr identifies the exported
    /// delegate object, and FindObject maps it back to the managed instance. An exception must not
    /// unwind into native code, so every failure is caught and turned into an HRESULT.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] {typeof(CallConvStdcall)})]
    private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr colorData)
    {
        try
        {
            // colorData arrives as a raw interface pointer and is converted to IColorData before
            // the managed delegate runs.
            ComWrappersSupport.FindObject<global::gemini_uwp_bridge.EyedropperMediatorColorHandler>(thisPtr).Invoke(MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbi(colorData));
        }
        catch (Exception __exception__)
        {
            // Error info is recorded before the HRESULT is computed, so the native caller can read
            // details for the failure code it receives.
            ExceptionHelpers.SetErrorInfo(__exception__);
            return ExceptionHelpers.GetHRForException(__exception__);
        }
        // Zero is S_OK, returned only when the delegate finished without throwing.
        return 0;
    }
}

[Guid("90D8E873-0CD0-372A-9BFA-942541955407")]
[EditorBrowsable(EditorBrowsableState.Never)]
public static unsafe partial class EyedropperMediatorModeChangedHandler
{
    private static readonly IDelegateVftbl AbiToProjectionVftable;
    public static readonly IntPtr AbiToProjectionVftablePtr;

    /// <summary>
    /// Null maps to a null reference, and a non-null delegate is wrapped under the mode-changed
    /// handler IID.
    /// </summary>
    public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler managedDelegate)
    {
        return managedDelegate is not null
            ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMediatorModeChangedHandler, true) 
            : null;
    }

    public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler managedDelegate)
    {
        return MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMediatorModeChangedHandler, true);
    }

    public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>.GetAbi(value);

    public static global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler FromAbi(IntPtr nativeDelegate)
        => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>(nativeDelegate);

    /// <summary>
    /// Native mode-changed delegates are wrapped the same way, so a managed call to the result
    /// forwards its bool to native code.
    /// </summary>
    public static global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMediatorModeChangedHandler)).Invoke);

    public static IntPtr FromManaged(global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

    public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>.DisposeMarshaler(value);

    public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>.DisposeAbi(abi);

    [UnmanagedCallersOnly(CallConvs = new[] {typeof(CallConvStdcall)})]
    private static int Do_Abi_Invoke(IntPtr thisPtr, byte multiColorMode)
    {
        try
        {
            // The ABI boolean is one byte. A value of 0 becomes false and any other value becomes
            // true, so 1 and 255 both arrive as true.
            ComWrappersSupport.FindObject<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>(thisPtr).Invoke(multiColorMode != 0);
        }
        catch (Exception __exception__)
        {
            ExceptionHelpers.SetErrorInfo(__exception__);
            return ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }
}

[Guid("1C5DB92E-47B1-3B41-87A6-673AFD5162F6")]
[EditorBrowsable(EditorBrowsableState.Never)]
public static unsafe partial class EyedropperMultiColorSamplingChangedHandler
{
    private static readonly IDelegateVftbl AbiToProjectionVftable;
    public static readonly IntPtr AbiToProjectionVftablePtr;

    public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler managedDelegate)
    {
        return managedDelegate is not null
            ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMultiColorSamplingChangedHandler, true) 
            : null;
    }

    public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler managedDelegate)
    {
        return MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMultiColorSamplingChangedHandler, true);
    }

    public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>.GetAbi(value);

    public static global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler FromAbi(IntPtr nativeDelegate)
        => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>(nativeDelegate);

    public static global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EyedropperMultiColorSamplingChangedHandler)).Invoke);

    /// <summary>
    /// Ownership of the detached pointer passes to the caller, as with the other handlers.
    /// </summary>
    public static IntPtr FromManaged(global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

    public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>.DisposeMarshaler(value);

    public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>.DisposeAbi(abi);

    /// <summary>
    /// This delegate takes no arguments, so thisPtr alone is enough to locate and invoke it.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] {typeof(CallConvStdcall)})]
    private static int Do_Abi_Invoke(IntPtr thisPtr)
    {
        try
        {
            ComWrappersSupport.FindObject<global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>(thisPtr).Invoke();
        }
        catch (Exception __exception__)
        {
            ExceptionHelpers.SetErrorInfo(__exception__);
            return ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }
};

}
