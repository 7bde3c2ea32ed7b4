/*
 * Describes one tool shown on a toolbar: its name, numeric identifier, automation id, icon path,
 * hold-triangle flag, tooltip text, automation name and visible label. The constructor copies its
 * eight arguments into these properties in order.
 */
using Microsoft.UI.Xaml.Media;
using System.Runtime.InteropServices.WindowsRuntime;

namespace gemini_ui.tool_bar
{
    public sealed class ToolBarItem
    {
        public string Name { get; set; }

        /// <summary>
        /// TransformToolBar compares these values position by position to decide whether a new tool
        /// list differs from the current one.
        /// </summary>
        public int Identifier { get; set; }

        public string AutomationId { get; set; }

        public string IconPath { get; set; }

        public bool CornerTriangleShown { get; set; }

        public string TooltipLabel { get; set; }

        public string ToolbarAutomationNameLabel { get; set; }

        /// <summary>
        /// TransformToolBar adds a label row under the button only when this is not the empty
        /// string.
        /// </summary>
        public string ToolbarLabel { get; set; }

        public ToolBarItem(string name, int id, string automationId, string iconPath, bool cornerTriangleShown, string tooltipLabel, string toolbarAutomationNameLabel, string toolbarLabel)
        {
            Name = name;
            Identifier = id;
            AutomationId = automationId;
            IconPath = iconPath;
            CornerTriangleShown = cornerTriangleShown;
            TooltipLabel = tooltipLabel;
            ToolbarAutomationNameLabel = toolbarAutomationNameLabel;
            ToolbarLabel = toolbarLabel;
        }
    }
}
