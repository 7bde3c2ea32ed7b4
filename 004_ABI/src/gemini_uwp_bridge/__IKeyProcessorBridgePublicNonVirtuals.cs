/*
 * Declares key handling for a Windows Runtime bridge object. It lists the shortcut definitions for
 * a workflow and turns a single key event into a KeyAction.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("13CF2430-D725-35D2-A096-0C5192E67688")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals))]
    internal interface __IKeyProcessorBridgePublicNonVirtuals
    {
        public IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition> KeyboardShortcutDefinitions(global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow);
        /// <summary>
        /// Handles both key presses and key releases, which isDown tells apart. Modifiers is a
        /// flags value, so Control and Shift held together arrive in one argument.
        /// </summary>
        public global::gemini_uwp_bridge.KeyAction ProcessKeyCombo(global::Windows.System.VirtualKeyModifiers modifiers, global::Windows.System.VirtualKey key, bool isDown, global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow);
    }
}
