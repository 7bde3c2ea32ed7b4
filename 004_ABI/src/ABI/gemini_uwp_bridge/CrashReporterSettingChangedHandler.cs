/*
 * Converts the managed CrashReporterSettingChangedHandler delegate to and from its native WinRT
 * form, identified by the GUID on the class and by the matching entry in InterfaceIIDs. Managed
 * code hands a delegate out through CreateMarshaler, CreateMarshaler2 or FromManaged, and frees
 * the result with the matching Dispose method. Native pointers come back in through FromAbi or
 * CreateRcw. When native code calls a delegate that came from managed code, Do_Abi_Invoke finds
 * that delegate and runs it, reporting any exception as an HRESULT.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("95EE62BC-F305-3CFC-8B46-75F299BE20BA")]
    public static partial class CrashReporterSettingChangedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives null instead of an object reference; any other delegate is wrapped
        /// under this delegate's interface ID.
        /// </summary>
        public unsafe static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CrashReporterSettingChangedHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CrashReporterSettingChangedHandler) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CrashReporterSettingChangedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CrashReporterSettingChangedHandler);
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.CrashReporterSettingChangedHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.CrashReporterSettingChangedHandler CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CrashReporterSettingChangedHandler)).Invoke;
        /// <summary>
        /// Detach hands the native reference to the caller, who then owns it and must release it,
        /// for example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CrashReporterSettingChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>.DisposeAbi(abi);

        /// <summary>
        /// Only native code can call this method, through a function pointer, using the stdcall
        /// convention that native callers expect.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, global::gemini_uwp_bridge.PreferenceForSendingCrashLogs preference)
        {
            try
            {
                // The preference enum is passed through unchanged because both sides use the same
                // type.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>(thisPtr).Invoke(preference);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                // An exception must not cross into native code, so it is recorded as error info
                // and returned as a failure HRESULT.
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, which tells the native caller the delegate ran without throwing.
            return 0;
        }
    }
}
