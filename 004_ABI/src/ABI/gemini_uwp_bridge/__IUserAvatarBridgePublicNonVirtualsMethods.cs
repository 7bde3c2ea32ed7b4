/*
 * Wraps a native interface whose slot 6 takes no arguments and whose slot 7 backs an
 * avatar-response event. Event sources are cached per managed wrapper in a weak table that is
 * created lazily and thread-safely.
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
    internal static partial class __IUserAvatarBridgePublicNonVirtualsMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UserAvatarResponseHandler>> _userAvatarResponseEvent_;
        static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UserAvatarResponseHandler>> MakeuserAvatarResponseEventTable()
        {
            // Only the first of several racing callers installs its table; the others reuse it.
            Interlocked.CompareExchange(ref _userAvatarResponseEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UserAvatarResponseHandler>>(), null);
            return _userAvatarResponseEvent_;
        }
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UserAvatarResponseHandler>> _userAvatarResponseEvent => _userAvatarResponseEvent_ ?? MakeuserAvatarResponseEventTable();
        public static (Action<global::gemini_uwp_bridge.UserAvatarResponseHandler> add, Action<global::gemini_uwp_bridge.UserAvatarResponseHandler> remove) Get_userAvatarResponseEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The wrapper object is the key, so one EventSource is shared by all subscriptions
            // made through that wrapper.
            return _userAvatarResponseEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.UserAvatarResponseHandler>(_obj, 7)).EventActions;
        }
        public static unsafe void GetUserAvatar(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The call passes only the interface pointer. A failing HRESULT becomes an exception.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Prevents collection of _obj before the native call returns.
            global::System.GC.KeepAlive(_obj);
        }
    }
}
