/*
 * Keyboard text input contract: whole-text updates, replacing or marking ranges, key presses with
 * a shift flag, deletes in both directions, clipboard commands, selection size, the end of
 * editing, tap and clear handling, and two events named after the handle methods.
 */
#pragma warning disable 0649

using ABI.Microsoft.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Interop;
using ABI.Microsoft.UI.Xaml.Media;
using WinRT;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.Foundation;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.GuidAttribute("372AF35D-384D-37DC-9400-8E585642703F")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtuals))]
    internal interface __ITextKeyboardInputBridgePublicNonVirtuals
    {
        void ReleaseDocumentSession();
        void SelectAllText();
        void TextUpdated(string text);
        /// <summary>
        /// Ranges are passed as start and end ints, and for start = 2 and end = 5 the signature
        /// alone does not say whether position 5 is included.
        /// </summary>
        void ReplaceSelectionWithString(string text, int start, int end);
        void SetMarkedTextRange(int start, int end);
        void SetSelectedRange(int start, int end);
        void KeyPressed(string key, bool isShiftPressed);
        void DeleteBackwards();
        void DeleteForwards();
        /// <summary>
        /// Selection size is an unsigned 64-bit value, unlike the int range bounds.
        /// </summary>
        ulong TextSelectionSize();
        void CutCommand();
        void CopyCommand();
        void PasteCommand();
        bool CanPasteTextOrTextClip();
        void EndTextEditing();
        void HandleDoubleTap();
        void HandleClearSelection();
        void ReloadAll();
        event global::gemini_uwp_bridge.HandleClearSelectionEventHandler HandleClearSelectionEvent;
        event global::gemini_uwp_bridge.HandleDoubleTapEventHandler HandleDoubleTapEvent;
    }
}
