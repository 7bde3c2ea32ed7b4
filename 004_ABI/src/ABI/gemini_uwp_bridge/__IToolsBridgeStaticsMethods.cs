/*
 * Asks the native statics object, through vtable slot 6, which HapticFeedback matches a given
 * SetStatus. Both enums cross the boundary as plain values: the input by value and the result
 * through an out pointer. No cleanup is needed.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IToolsBridgeStaticsMethods
    {
        public static unsafe global::gemini_uwp_bridge.HapticFeedback GetFeedback(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SetStatus status)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.HapticFeedback __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SetStatus, global::gemini_uwp_bridge.HapticFeedback*, int>**)ThisPtr)[6](ThisPtr, status, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
