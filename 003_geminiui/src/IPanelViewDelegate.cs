/*
 * Declares what a panel view asks of its content: the header, more-menu options selected by index,
 * the height limit and saved state. Both handlers are settable properties, so assigning one
 * replaces any earlier handler.
 */
using System;
using System.Collections.Generic;

namespace gemini_ui
{
    public interface IPanelViewDelegate
    {
        void SetMaxHeightForView(double maxHeight);

        string GetHeaderText();
        List<String> MoreMenuOptionTitles();

        bool SelectedMoreMenuOptionAtIndex(int index);

        UpdateHeaderHandler? UpdateHeaderEvent { get; set; }

        PanelContentUpdatedHandler? PanelContentUpdatedEvent { get; set; }

        void PanelViewHeaderTapped();

        void SavePanelState();
    }
}
