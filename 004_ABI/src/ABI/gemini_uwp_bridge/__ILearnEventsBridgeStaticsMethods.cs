/*
 * Forwards a tutorial-button click, with the tutorial's id and name, to a native WinRT object
 * through a direct vtable call.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILearnEventsBridgeStaticsMethods
    {
        public static unsafe void reportTutorialButtonClicked(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LearnEventTutorialButton button, string tutorialId, string tutorialName)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable wrappers let both strings be pinned below, so their native handles stay
            // valid during the call.
            global::WinRT.MarshalString.Pinnable __tutorialId = new(tutorialId);
            global::WinRT.MarshalString.Pinnable __tutorialName = new(tutorialName);
            fixed (void* ___tutorialId = __tutorialId)
            {
                fixed (void* ___tutorialName = __tutorialName)
                {
                    // Slot 6 follows the six IUnknown and IInspectable entries, and a failing
                    // HRESULT is thrown as an exception.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.LearnEventTutorialButton, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, button, global::WinRT.MarshalString.GetAbi(ref __tutorialId), global::WinRT.MarshalString.GetAbi(ref __tutorialName)));
                    // Keeps _obj reachable until the native call returns, so the raw ThisPtr isn't
                    // released mid-call.
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
    }
}
