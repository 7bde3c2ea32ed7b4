/*
 * Builds one keyboard-shortcut row by filling the XAML-declared _keyCombo and _description text
 * elements with the constructor's two strings.
 */
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public sealed partial class KeyboardShortcutTableViewCell : RelativePanel
    {
        public KeyboardShortcutTableViewCell(string keyCombo, string description)
        {
            this.InitializeComponent();

            // These named elements exist only after InitializeComponent has run, so the
            // assignments must follow it.
            _keyCombo.Text = keyCombo;
            _description.Text = description;
        }
    }
}
