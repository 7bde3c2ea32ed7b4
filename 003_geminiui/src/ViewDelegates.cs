/*
 * Collects the callback signatures views use to report taps, value changes, drags and dialog
 * results to their owners.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public delegate void ButtonClickedHandler(Boolean isCheckboxChecked);
    public delegate void HelpMenuItemClickedHandler(HelpMenuItem documentSettingType);
    public delegate void FontBrowserBackButtonTappedEventHandler();
    public delegate void CancelAcionEventHandler();
    public delegate void DeleteDocumentFormatEventHandler();
    public delegate void HeightChangedHandler(double height);
    public delegate void AntiAliasToggleHandler(bool value);
    public delegate void BrushSizeTooltipHandler(SpectrumTooltip brushSizeTooltip, TextBlock brushSizeValue);

    /// <summary>
    /// Carries both the dialog decision and the checkbox state in one call.
    /// </summary>
    public delegate void AlertDialogConfirmEventHandler(bool shouldContinue,bool isCheckboxChecked);
    public delegate void DeleteAssetEventHandler(int index);


    public delegate void FillOptionClickHandler(FrameworkElement sender);

    public delegate void GridEditModeSelected();
    public delegate void GridTypeSelected(int gridType);
    public delegate void GridColorCellTapped(FrameworkElement itemClicked, int index);

    public delegate void DisplayedBrushCollectionChangedHandler(bool itemClicked);
    public delegate void DraggedItemDroppedHander(int dropItemIndex);
    public delegate void DraggedItemSelectedHandler(int index);

    /// <summary>
    /// The only delegate in this file with a return value: the handler gets the current value and
    /// returns the one to use. With several subscribers, the invocation keeps only the last result.
    /// </summary>
    public delegate double CheckBoundsDelegate(double currentValue);

    public delegate void HandleHoveringOfElementForDockingHandler(FrameworkElement element, bool isDocking);

    public delegate void AssetContextChangedHandler(bool available);
    public delegate void ColorDataUpdatedEventHandler();

    /// <summary>
    /// Checking and unchecking are separate delegates, and each passes the index of the document.
    /// </summary>
    public delegate void BatchOperationsDocumentSelectCheckboxCheckedHandler(int documentIndex);
    public delegate void BatchOperationsDocumentSelectCheckboxUncheckedHandler(int documentIndex);
}
