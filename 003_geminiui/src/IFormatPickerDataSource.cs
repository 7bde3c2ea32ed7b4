/*
 * Declares the data a format picker shows: recent, saved, starter, print and digital format lists.
 * It also covers adding and deleting saved formats, the edited item index, picker mode and
 * orientation updates, and a default document name.
 */
using System.Collections.Generic;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public interface IFormatPickerDataSource
    {
        IList<DocumentFormat> RecentStarterFormats { get; }
        IList<DocumentFormat> RecentFormats { get; }
        IList<DocumentFormat> SavedStarterFormats { get; }
        IList<DocumentFormat> SavedFormats { get; }
        IList<DocumentFormat> PrintFormats { get; }
        IList<DocumentFormat> DigitalFormats { get; }

        void AddSavedFormat(DocumentFormat documentFormat);
        /// <summary>
        /// Takes a uint index, and its bool result reports whether the deletion happened.
        /// </summary>
        bool DeleteSavedFormat(uint formatIndex);
        FormatPickerType FormatPickerType();
        void SetEditedItemIndex(int index);
        int EditedItemIndex();
        ScrollViewer GridViewScrollViewer(UIElement element);
        FormatPickerMode StartingFormatMode();
        void UpdateModelForFormatOrientationChange(DocumentFormat docFormat, int index, FormatPickerMode mode);
        void UpdateFormatPickerMode(FormatPickerMode mode);
        string DefaultDocumentName();
    }
}
