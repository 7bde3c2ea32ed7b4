/*
 * Declares the toolbar's handler signatures for load completion and tooltip opening.
 */
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui.tool_bar
{
    public delegate void ToolBarLoadedCompleteHandler();
    public delegate void ToolbarTooltipOpenedHandler(SpectrumTooltip toolbarTooltip);
}
