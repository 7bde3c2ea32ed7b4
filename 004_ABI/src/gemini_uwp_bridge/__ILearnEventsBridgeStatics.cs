/*
 * Reports a tutorial button click across Windows Runtime. It passes the button kind as an enum and
 * the tutorial id and name as strings.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("493BDA3F-C115-3771-856A-C8AF459FB99C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILearnEventsBridgeStatics))]
    internal interface __ILearnEventsBridgeStatics
    {
        public void reportTutorialButtonClicked(global::gemini_uwp_bridge.LearnEventTutorialButton button, string tutorialId, string tutorialName);
    }
}
