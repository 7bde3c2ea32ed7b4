/*
 * Asks the native key processor for the shortcut definitions of a given workflow, and for the
 * action that one key event maps to in that workflow. Both methods call vtable slots 6 and 7
 * through Stdcall function pointers and raise an exception for a failing HRESULT.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IKeyProcessorBridgePublicNonVirtualsMethods
    {
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition> KeyboardShortcutDefinitions(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.KeyboardShortcutWorkflow, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, workflow, &__retval));
                global::System.GC.KeepAlive(_obj);
                // MarshalInterface wraps the returned pointer as an IList of definitions, and the
                // finally block then releases the raw pointer whether the wrapping succeeded or
                // not.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition>>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.KeyAction ProcessKeyCombo(global::WinRT.IObjectReference _obj, global::Windows.System.VirtualKeyModifiers modifiers, global::Windows.System.VirtualKey key, bool isDown, global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.KeyAction __retval = default;
            // The modifiers, key and workflow go across as their enum values unchanged, while
            // isDown becomes byte 1 or 0. For a key press with Ctrl held, modifiers is
            // VirtualKeyModifiers.Control and the byte is 1. The resulting KeyAction is written
            // straight into the local.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.System.VirtualKeyModifiers, global::Windows.System.VirtualKey, byte, global::gemini_uwp_bridge.KeyboardShortcutWorkflow, global::gemini_uwp_bridge.KeyAction*, int>**)ThisPtr)[7](ThisPtr, modifiers, key, (byte)(isDown ? 1 : 0), workflow, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
