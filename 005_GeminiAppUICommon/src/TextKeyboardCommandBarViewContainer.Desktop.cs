/*
 * Wraps a text keyboard command bar view, turning its button taps into cut, copy and paste calls
 * on the text keyboard input bridge and undo and redo calls on the document bridge, and re-raising
 * its style-text tap as this class's own event. The constructor creates the view and hooks its
 * Loaded event, which enables paste, sets the style button content and aligns the bar with a
 * height of 0. AddWatchers must be called before taps are handled, and RemoveWatchers detaches
 * those handlers and the Loaded handler. After every tap, the paste button's enabled state is
 * refreshed from the bridge.
 */
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    class TextKeyboardCommandBarViewContainer
    {
        private gemini_ui.BridgeContainer _bridgeContainer;

        private gemini_ui.TextKeyboardCommandBarView _textKeyboardCommandBarView;
        public gemini_ui.TextKeyboardCommandBarView TextKeyboardCommandBarView
        {
            get
            {
                return _textKeyboardCommandBarView;
            }
        }
        public delegate void StyleTextButtonClick();

        public event StyleTextButtonClick StyleTextButtonClickEvent;

        public TextKeyboardCommandBarViewContainer(gemini_ui.BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            _textKeyboardCommandBarView = new gemini_ui.TextKeyboardCommandBarView();
            // Loaded is hooked here rather than in AddWatchers, so load-time setup runs even if
            // AddWatchers is never called.
            _textKeyboardCommandBarView.Loaded += TextKeyboardCommandBarViewLoaded;
        }

        private void TextKeyboardCommandBarViewLoaded(object sender, RoutedEventArgs e)
        {
            EnablePasteButton();

            _textKeyboardCommandBarView.SetStyleTextButtonContent();

            AlignCommandBarWithKeyboard();
        }

        public void AddWatchers()
        {
            _textKeyboardCommandBarView.TextCommandBarButtonsTappedEvent += TextCommandBarButtonClick;
            _textKeyboardCommandBarView.StyleTextButtonTapEvent += StyleTextButtonClickEventHandler;
        }

        public void RemoveWatchers()
        {
            _textKeyboardCommandBarView.TextCommandBarButtonsTappedEvent -= TextCommandBarButtonClick;
            _textKeyboardCommandBarView.StyleTextButtonTapEvent -= StyleTextButtonClickEventHandler;
            _textKeyboardCommandBarView.Loaded -= TextKeyboardCommandBarViewLoaded;
        }

        /// <summary>
        /// A type matching none of the branches runs no command but still refreshes the paste
        /// button.
        /// </summary>
        public void TextCommandBarButtonClick(gemini_ui.TextCommandBarButtonType type)
        {
            if (type == gemini_ui.TextCommandBarButtonType.TextCommandBarCutButton)
            {
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.CutCommand(); });
            }
            else if (type == gemini_ui.TextCommandBarButtonType.TextCommandBarCopyButton)
            {
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.CopyCommand(); });
            }
            else if (type == gemini_ui.TextCommandBarButtonType.TextCommandBarPasteButton)
            {
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.PasteCommand(); });
            }
            else if (type == gemini_ui.TextCommandBarButtonType.TextCommandBarUndoButton)
            {
                // Undo and redo go through the document bridge with the System invocation method,
                // not through the text input bridge.
                _bridgeContainer.DocBridge(bridge => { bridge.Undo(gemini_uwp_bridge.UndoRedoInvocationMethod.System); });
            }
            else if (type == gemini_ui.TextCommandBarButtonType.TextCommandBarRedoButton)
            {
                _bridgeContainer.DocBridge(bridge => { bridge.Redo(gemini_uwp_bridge.UndoRedoInvocationMethod.System); });
            }

            // Refreshing after each command keeps the paste button in line with clipboard contents
            // that a cut or copy may have changed.
            EnablePasteButton();
        }

        public void StyleTextButtonClickEventHandler()
        {
            StyleTextButtonClickEvent?.Invoke();
        }

        public void ToggleIconsOnTextSelection(bool isSelected)
        {
            _textKeyboardCommandBarView.ToggleIconsOnTextSelection(isSelected);
        }

        public void EnablePasteButton()
        {
            // The bridge's answer to whether text or a text clip can be pasted becomes the
            // button's enabled state.
            _textKeyboardCommandBarView.EnablePasteButton(_bridgeContainer.TextKeyboardInputBridge(bridge => { return bridge.CanPasteTextOrTextClip(); }));
        }

        /// <summary>
        /// The default of 0 is the value the Loaded handler relies on.
        /// </summary>
        public void AlignCommandBarWithKeyboard(double height = 0)
        {
            _textKeyboardCommandBarView.AlignCommandBarWithKeyboard(height);
        }
    }
}
