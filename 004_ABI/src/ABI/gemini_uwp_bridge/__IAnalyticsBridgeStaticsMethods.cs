/*
 * Hands one analytics data object to native code through slot 6 of the reference passed in.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAnalyticsBridgeStaticsMethods
    {
        public static unsafe void reportEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsDataModel analyticsDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __analyticsDataModel = default;
            try
            {
                // CreateMarshaler2 yields a reference that lasts for the call, GetAbi extracts the
                // raw pointer passed to native code, and the finally disposes the marshaler even
                // when the call throws.
                __analyticsDataModel = global::ABI.gemini_uwp_bridge.AnalyticsDataModel.CreateMarshaler2(analyticsDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsDataModel);
            }
        }
    }
}
