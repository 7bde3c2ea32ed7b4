/*
 * Calls a native Windows Runtime interface through raw vtable slots. GetJumpURL pins two strings
 * and calls slot 6 with a target-type value. Get_jumptokenResponseHandler hands out add/remove
 * actions for an event whose EventSource is bound to slot 7. One EventSource is cached per managed
 * wrapper in a lazily built weak table, so repeated subscriptions through one wrapper share a
 * source.
 */
using System;

using System.Numerics;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Windows.ApplicationModel.Resources;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using WinRT;
using gemini_uwp_bridge;
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IUWPJumpTokenURLBridgePublicNonVirtualsMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.JumptokenResponseHandler>> _jumptokenResponseHandler_;
        static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.JumptokenResponseHandler>> MakejumptokenResponseHandlerTable()
        {
            // CompareExchange installs the new table only if none exists, so racing first callers
            // all end up with the same table.
            Interlocked.CompareExchange(ref _jumptokenResponseHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.JumptokenResponseHandler>>(), null);
            return _jumptokenResponseHandler_;
        }
        /// <summary>
        /// Reads the volatile field and builds the table only on the first access.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.JumptokenResponseHandler>> _jumptokenResponseHandler => _jumptokenResponseHandler_ ?? MakejumptokenResponseHandlerTable();
        public static (Action<global::gemini_uwp_bridge.JumptokenResponseHandler> add, Action<global::gemini_uwp_bridge.JumptokenResponseHandler> remove) Get_jumptokenResponseHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Keyed by the wrapper, not the native pointer, so the entry lives only as long as the
            // wrapper. The factory runs only on the first lookup for that wrapper.
            return _jumptokenResponseHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.JumptokenResponseHandler>(_obj, 7)).EventActions;
        }
        public static unsafe void GetJumpURL(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.JumpTokenTargetTypeBridge type, string targetProdUrl, string targetStageUrl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __targetProdUrl = new(targetProdUrl);
            global::WinRT.MarshalString.Pinnable __targetStageUrl = new(targetStageUrl);
            // Both strings stay pinned for the whole native call so their ABI pointers remain
            // valid.
            fixed (void* ___targetProdUrl = __targetProdUrl)
            {
                fixed (void* ___targetStageUrl = __targetStageUrl)
                {
                    // The call goes through vtable slot 6. A failing HRESULT is rethrown as a
                    // managed exception.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.JumpTokenTargetTypeBridge, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, type, global::WinRT.MarshalString.GetAbi(ref __targetProdUrl), global::WinRT.MarshalString.GetAbi(ref __targetStageUrl)));
                    // Keeps _obj reachable until after the call, so the native pointer is not
                    // released while in use.
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
    }
}
