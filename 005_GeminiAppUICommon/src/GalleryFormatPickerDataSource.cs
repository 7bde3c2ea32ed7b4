/*
 * Exposes format lists and picker state to a format picker by forwarding most calls to a
 * DocumentFormatBridge that the constructor creates and the instance owns. Locally it keeps only
 * the picker type, fixed at construction, and the index of the item being edited. Orientation
 * changes go to a different bridge update per picker mode, and a helper walks the visual tree
 * breadth-first to find a ScrollViewer.
 */
using System.Collections.Generic;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace GeminiAppUICommon;

class GalleryFormatPickerDataSource : IFormatPickerDataSource
{
    public IList<DocumentFormat> RecentStarterFormats => _documentFormatBridge.RecentStarterFormats();
    public IList<DocumentFormat> RecentFormats => _documentFormatBridge.RecentFormats();
    public IList<DocumentFormat> SavedStarterFormats => _documentFormatBridge.SavedStarterFormats();
    public IList<DocumentFormat> SavedFormats => _documentFormatBridge.SavedFormats();
    public IList<DocumentFormat> PrintFormats => _documentFormatBridge.PrintFormats();
    public IList<DocumentFormat> DigitalFormats => _documentFormatBridge.DigitalFormats();
    
    public void AddSavedFormat(DocumentFormat documentFormat)
    {
        _documentFormatBridge.AddSavedFormat(documentFormat);
    }

    public bool DeleteSavedFormat(uint formatIndex)
    {
        return _documentFormatBridge.DeleteSavedFormat(formatIndex);
    }
    
    public FormatPickerMode StartingFormatMode()
    {
        return _documentFormatBridge.LastFormatPickerTab();
    }

    public void UpdateFormatPickerMode(FormatPickerMode mode)
    {
        _documentFormatBridge.SetLastFormatPickerTab(mode);
    }

    public string DefaultDocumentName()
    {
        return _documentFormatBridge.DefaultDocumentName();
    }
    
    public FormatPickerType FormatPickerType()
    {
        return _formatPickerType;
    }
    
    public void SetEditedItemIndex(int index)
    {
        _editedFormatIndex = index;
    }

    public int EditedItemIndex()
    {
        return _editedFormatIndex;
    }

    /// <summary>
    /// Stays -1 until SetEditedItemIndex is called.
    /// </summary>
    private int _editedFormatIndex = -1;
    
    private readonly FormatPickerType _formatPickerType;
    private readonly DocumentFormatBridge _documentFormatBridge;

    /// <summary>
    /// The argument is stored as the picker type that FormatPickerType returns.
    /// </summary>
    public GalleryFormatPickerDataSource(FormatPickerType formatPickerMode)
    {
        _documentFormatBridge = new DocumentFormatBridge();
        _formatPickerType = formatPickerMode;
    }

    /// <summary>
    /// Breadth-first search, so the shallowest ScrollViewer below the given element wins; the
    /// element itself is never tested, and null comes back when no descendant matches.
    /// </summary>
    public ScrollViewer GridViewScrollViewer(UIElement element)
    {
        Queue<UIElement> visualQueue = new Queue<UIElement>();
        visualQueue.Enqueue(element);
        while (visualQueue.Count > 0)
        {
            element = visualQueue.Dequeue();
            int count = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                UIElement child = (UIElement)VisualTreeHelper.GetChild(element, i);
                if (child is ScrollViewer)
                {
                    return (ScrollViewer)child;
                }

                visualQueue.Enqueue(child);
            }
        }

        return null;
    }

    /// <summary>
    /// The index is only used for Recent and Saved, and it is interpreted differently for each.
    /// </summary>
    public void UpdateModelForFormatOrientationChange(DocumentFormat docFormat, int index, FormatPickerMode mode)
    {
        switch (mode)
        {
            case FormatPickerMode.Recent:
                // The Recent index is shifted down by one before it reaches the bridge, so index 3
                // updates recent entry 2.
                _documentFormatBridge.UpdateRecentFormat(docFormat, index - 1);
                break;
            case FormatPickerMode.Saved:
                _documentFormatBridge.UpdateSavedFormat(docFormat, index);
                break;
            case FormatPickerMode.Print:
            case FormatPickerMode.Digital:
                // Print and Digital share one bridge update that takes no index.
                _documentFormatBridge.UpdatePrintAndDigitalFormatsOrientation(docFormat);
                break;
            // Any other mode leaves the model unchanged.
            default:
                break;
        }
    }
}
