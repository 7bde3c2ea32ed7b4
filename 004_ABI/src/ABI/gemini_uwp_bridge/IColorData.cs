/*
 * Connects the managed color-data interface to its native counterpart. Each explicit member passes
 * this object's reference for IColorData to the matching static helper in IColorDataMethods.
 * Do_Abi_IsEquivalentTo_2 lets native callers run IsEquivalentTo on a managed implementation and
 * get the answer back as a byte.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
#pragma warning disable 
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("0BEE89F8-B46C-3381-A0FB-4B1CA46D8442")]
    internal interface IColorData : global::gemini_uwp_bridge.IColorData
    {
        /// <summary>
        /// Dispatch table pointer for managed implementations, read from IColorDataMethods when
        /// this type is initialized.
        /// </summary>
        public static new nint AbiToProjectionVftablePtr = global::ABI.gemini_uwp_bridge.IColorDataMethods.AbiToProjectionVftablePtr;

        global::gemini_uwp_bridge.ColorCoords global::gemini_uwp_bridge.IColorData.Color()
=> global::ABI.gemini_uwp_bridge.IColorDataMethods.Color(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IColorData).TypeHandle));

        global::Microsoft.UI.Xaml.Media.ImageBrush global::gemini_uwp_bridge.IColorData.Image()
=> global::ABI.gemini_uwp_bridge.IColorDataMethods.Image(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IColorData).TypeHandle));

        bool global::gemini_uwp_bridge.IColorData.IsEquivalentTo(global::gemini_uwp_bridge.IColorData other)
=> global::ABI.gemini_uwp_bridge.IColorDataMethods.IsEquivalentTo(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IColorData).TypeHandle), other);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_IsEquivalentTo_2(nint thisPtr, nint other, byte* __returnValue)
        {
            // other arrives as a raw pointer, and MarshalInterface turns it into a managed
            // IColorData before the comparison. The out byte is zeroed first, so a throwing
            // comparison yields 0 with its HRESULT, while a true result writes 1.
            var __result = default(bool);
            *__returnValue = default;
            try
            {

                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IColorData>(thisPtr).IsEquivalentTo(global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbi(other));
                *__returnValue = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Records error info and returns the exception's HRESULT instead of letting it
                // cross into native code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        global::Windows.UI.Color global::gemini_uwp_bridge.IColorData.ColorToUIColor()
=> global::ABI.gemini_uwp_bridge.IColorDataMethods.ColorToUIColor(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IColorData).TypeHandle));
    }
}
#pragma warning restore
