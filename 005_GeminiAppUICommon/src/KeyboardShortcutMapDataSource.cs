/*
 * Builds a sectioned list of keyboard shortcuts for display. The constructor stores the workflow
 * and fixes an ordered set of key-action groups. On each call, GetKeyboardShortcutMap asks the key
 * processor bridge for that workflow's definitions and indexes them by action. It then walks the
 * groups in their fixed order and copies each defined action's description, modifiers and key into
 * the output, dropping actions with no definition and groups that end up empty.
 */
using System.Collections.Generic;

using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    class KeyboardShortcutMapDataSource : IKeyboardShortcutMapDataSource
    {
        /// <summary>
        /// Each inner array is one output section, and its element order is the display order
        /// within that section.
        /// </summary>
        private KeyAction[][] _keyActionSections;
        private KeyboardShortcutWorkflow _workflow;

        public KeyboardShortcutMapDataSource(KeyboardShortcutWorkflow workflow)
        {
            _workflow = workflow;
            // One table a section: canvas view, tools and brush, edit, layers, document.
            _keyActionSections = new KeyAction[][]
            {
                new[] { KeyAction.ZoomIn, KeyAction.ZoomOut, KeyAction.RotateCW, KeyAction.RotateCCW, KeyAction.FlipCanvasHorizontal, KeyAction.FlipCanvasVertical, KeyAction.ToggleFullScreen },
                new[] { KeyAction.PixelBrush, KeyAction.LiveBrush, KeyAction.SmudgeBrush, KeyAction.VectorBrush, KeyAction.EraserTool, KeyAction.TransformMode, KeyAction.LassoTool, KeyAction.WandTool, KeyAction.FillTool, KeyAction.EyedropperTool, KeyAction.ToggleColorPicker, KeyAction.ToggleTM, KeyAction.SelectPreviouslyUsedBrush, KeyAction.IncreaseBrushSize, KeyAction.DecreaseBrushSize },
                new[] { KeyAction.Undo, KeyAction.Redo, KeyAction.Cut, KeyAction.Copy, KeyAction.Paste, KeyAction.DeselectSelection, KeyAction.InvertSelection },
                new[] { KeyAction.NewLayer, KeyAction.SelectPreviousLayer, KeyAction.SelectNextLayer, KeyAction.ToggleHideLayer, KeyAction.ToggleLockLayer, KeyAction.ClearLayer },
                new[] { KeyAction.SaveDocument, KeyAction.QuickExport, KeyAction.PublishAndExport, KeyAction.NavigateHome },
            };
        }

        public List<List<KeyboardShortcutData>> GetKeyboardShortcutMap()
        {
            // The definitions are fetched again on every call, so the map reflects the bindings
            // the bridge reports at that moment.
            IList<KeyboardShortcutDefinition> keyboardShortcutDefinitions = KeyProcessor.Instance.KeyProcessorBridge.KeyboardShortcutDefinitions(_workflow);

            IDictionary<KeyAction, KeyboardShortcutDefinition> keyActionToKeyboardShortcutDefinition = new Dictionary<KeyAction, KeyboardShortcutDefinition>();
            foreach (KeyboardShortcutDefinition keyboardShortcutDefinition in keyboardShortcutDefinitions)
            {
                // The first definition seen for an action wins and later duplicates are ignored,
                // so Add never throws on a repeated action.
                if (!keyActionToKeyboardShortcutDefinition.ContainsKey(keyboardShortcutDefinition.KeyAction))
                {
                    keyActionToKeyboardShortcutDefinition.Add(keyboardShortcutDefinition.KeyAction, keyboardShortcutDefinition);
                }
            }

            List<List<KeyboardShortcutData>> designatedOutputKeyboardShortcutSections = new List<List<KeyboardShortcutData>>();
            for (int sectionIndex = 0; sectionIndex < _keyActionSections.Length; ++sectionIndex)
            {
                List<KeyboardShortcutData> outputKeyboardShortcutSection = new List<KeyboardShortcutData>();
                for (int i = 0; i < _keyActionSections[sectionIndex].Length; ++i)
                {
                    KeyboardShortcutDefinition keyboardShortcutDefinition;
                    // Output order follows the table, not the bridge's list, and actions the
                    // workflow does not define are skipped silently.
                    if (keyActionToKeyboardShortcutDefinition.TryGetValue(_keyActionSections[sectionIndex][i], out keyboardShortcutDefinition))
                    {
                        KeyboardShortcutData outputKeyboardShortcut = new KeyboardShortcutData();
                        outputKeyboardShortcut.Description = keyboardShortcutDefinition.Description;
                        outputKeyboardShortcut.Modifiers = keyboardShortcutDefinition.Modifiers;
                        outputKeyboardShortcut.Key = keyboardShortcutDefinition.Key;
                        outputKeyboardShortcutSection.Add(outputKeyboardShortcut);
                    }
                }
                // Empty sections are left out, so output positions need not match table positions:
                // if no document action is defined, four lists come back and the last one holds
                // layer shortcuts.
                if (outputKeyboardShortcutSection.Count > 0)
                {
                    designatedOutputKeyboardShortcutSections.Add(outputKeyboardShortcutSection);
                }
            }

            return designatedOutputKeyboardShortcutSections;
        }
    }
}
