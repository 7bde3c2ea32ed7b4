/*
 * Passes a report's source data and a response handler to a native report-abuse object through
 * slot 6 of its function table. Both arguments are turned into native references first, and those
 * references are released in the finally block whether the call succeeds or throws.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IReportAbuseBridgePublicNonVirtualsMethods
    {
        public static unsafe void submitReportAbuse(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ReportAbuseSourceData sourceData, global::gemini_uwp_bridge.ReportAbuseResponseHandler handler)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both holders start as default so the finally block can hand them to DisposeMarshaler
            // even when a conversion fails before they are assigned.
            global::WinRT.ObjectReferenceValue __sourceData = default;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                __sourceData = global::ABI.gemini_uwp_bridge.ReportAbuseSourceData.CreateMarshaler2(sourceData);
                __handler = global::ABI.gemini_uwp_bridge.ReportAbuseResponseHandler.CreateMarshaler2(handler);
                // GetAbi takes the raw pointers out of the holders. They stay valid only until
                // DisposeMarshaler runs below.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__sourceData), global::WinRT.MarshalInspectable<object>.GetAbi(__handler)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__sourceData);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }
    }
}
