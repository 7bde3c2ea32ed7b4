/*
 * Builds a help sheet that lists touch gestures and sizes it to the current page. The constructor
 * creates eleven table rows, each with two image URIs and a localized title and description, and
 * adds the resulting table to the content panel. On load, the overlay is stretched to the page and
 * the sheet is clamped to at most 600 by 721, and this sizing is redone whenever the XamlRoot
 * changes. Closing is only signalled: the close icon or a press on the overlay raises
 * GesturesHelpMapClosedEvent, and the control does not hide or remove itself.
 */
using System;
using System.Collections.Generic;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    /// <summary>
    /// Takes no arguments, so subscribers learn only that a close was requested, not which input
    /// caused it.
    /// </summary>
    public delegate void GesturesHelpMapClosedHandler();

    public sealed partial class GesturesHelpMap : UserControl
    {
        /// <summary>
        /// Raised by both the close icon and an overlay press; with no subscriber the request is
        /// dropped and the sheet stays on screen.
        /// </summary>
        public event GesturesHelpMapClosedHandler GesturesHelpMapClosedEvent;

        /// <summary>
        /// Upper bounds for the sheet; AdjustDimensionsAsPerWindowBounds uses the smaller of each
        /// bound and the page size.
        /// </summary>
        private const int kSheetHeight = 721;
        private const int kSheetWidth = 600;
        /// <summary>
        /// Used both to size the title bar in the constructor and to subtract from the sheet height
        /// for the scroll viewer, so both places follow this single value.
        /// </summary>
        private const int kTitleBarHeight = 52;

        public GesturesHelpMap()
        {
            InitializeComponent();
            // Sets the title bar to the same constant that AdjustDimensionsAsPerWindowBounds later
            // subtracts, so the scroll viewer plus the title bar fill the sheet exactly.
            _titleBar.Height = kTitleBarHeight;
            // Rows are built once, before the control is loaded, so the table is already in the
            // visual tree when the first sizing pass runs.
            ConstructGesturesTable();
            // Sizing waits for Loaded because it reads the page dimensions.
            Loaded += GesturesHelpMap_Loaded;
        }

        /// <summary>
        /// Each row follows the same pattern: two image URIs from the gesturesHelpSheet assets
        /// folder, then a title and a description looked up by resource key, then a
        /// GesturesHelpTableViewCell. The four locals are reused for every row, so each block must
        /// finish its constructor call before the next block overwrites them.
        /// </summary>
        private void ConstructGesturesTable ()
        {
            // Absolute ms-appx URIs resolve against the app package, so these paths must match the
            // packaged asset layout.
            var GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_TwoFingerTabUndo_100_N_D.png", UriKind.Absolute);
            var GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_TwoFingerTabUndo_100_N.png", UriKind.Absolute);
            var GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_UNDO_INSTRUCTION_TITLE");
            var GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_UNDO_INSTRUCTION_DESCRIPTION");
            var gesturesHelpTableViewCell_tabUndo = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);

            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_ThreeFingerTabRedo_100_N_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_ThreeFingerTabRedo_100_N.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_REDO_INSTRUCTION_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_REDO_INSTRUCTION_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_tabRedo = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);

            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_LongPressForEyedropper_100_N_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_LongPressForEyedropper_100_N.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_EYEDROPPER_INSTRUCTION_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_EYEDROPPER_INSTRUCTION_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_longPressForEyedropper = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);

            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_UndockOptionsMenu_100_N_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_UndockOptionsMenu_100_N.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_UNDOCK_POPOVER_INSTRUCTION_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_UNDOCK_POPOVER_INSTRUCTION_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_undockOptionsMenu = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);

            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_LongPressForMoreOptions_100_N_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_LongPressForMoreOptions_100_N.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_REVEAL_MORE_OPTIONS_INSTRUCTION_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_REVEAL_MORE_OPTIONS_INSTRUCTION_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_revealTabOptions = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);

            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/ZoomRotatePan_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/ZoomRotatePan.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_ZOOM_ROTATE_PAN_INSTRUCTION_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_ZOOM_ROTATE_PAN_INSTRUCTION_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_zoomRotatePan = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);
         
            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_QuickPinch_100_N_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_QuickPinch_100_N.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_FIT_TO_VIEW_INSTRUCTION_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_AT_HUNDRED_PERCENT_INSTRUCTION_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_fitToView = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);

            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/ResizeRotate_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/ResizeRotate.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_RESIZE_AND_ROTATE_SELECTION_INSTRUCTION_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_RESIZE_AND_ROTATE_SELECTION_INSTRUCTION_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_resizeAndRotateSelection = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);

            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_DrawAndHold_100_N_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_DrawAndHold_100_N.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_SNAPLINE_INSTRUCTION_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_SNAPLINE_INSTRUCTION_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_drawAndHold = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);
        
            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_TrimSegment_100_N_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_TrimSegment_100_N.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_TRIM_SEGMENT_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_TRIM_SEGMENT_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_trimSegment = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);
       
            GesturesHelpTableViewCellBackground = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_TrimStroke_100_N_D.png", UriKind.Absolute);
            GesturesHelpTableViewCellLightTheme = new Uri("ms-appx:///gemini_ui/Assets/gesturesHelpSheet/S_TrimStroke_100_N.png", UriKind.Absolute);
            GesturesHelpTableViewCellTitle = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_TRIM_STROKE_TITLE");
            GesturesHelpTableViewCellDescription = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_SHEET_VIEW_TRIM_STROKE_DESCRIPTION");
            GesturesHelpTableViewCell gesturesHelpTableViewCell_trimStroke = new GesturesHelpTableViewCell(GesturesHelpTableViewCellBackground, GesturesHelpTableViewCellLightTheme, GesturesHelpTableViewCellTitle, GesturesHelpTableViewCellDescription);

            // The list order is the on-screen order. Each cell is stored as a RelativePanel, which
            // is the row type that TableView receives here.
            var gesturesTableRows = new List<RelativePanel>
            {
                gesturesHelpTableViewCell_tabUndo,
                gesturesHelpTableViewCell_tabRedo,
                gesturesHelpTableViewCell_longPressForEyedropper,
                gesturesHelpTableViewCell_undockOptionsMenu,
                gesturesHelpTableViewCell_revealTabOptions,
                gesturesHelpTableViewCell_zoomRotatePan,
                gesturesHelpTableViewCell_fitToView, 
                gesturesHelpTableViewCell_resizeAndRotateSelection,
                gesturesHelpTableViewCell_drawAndHold,
                gesturesHelpTableViewCell_trimSegment,
                gesturesHelpTableViewCell_trimStroke,
            };

            // The table takes ownership of the complete row list at construction; rows are not
            // added later.
            var gesturesHelpTable = new TableView(gesturesTableRows);
            
            // The table is added first, so that the RelativePanel attached properties set next
            // apply to a child of _contentsContainerPanel.
            _contentsContainerPanel.Children.Add(gesturesHelpTable);
            // Aligning both the left and right edges stretches the table to the panel width, so
            // rows follow the clamped sheet width.
            RelativePanel.SetAlignLeftWithPanel(gesturesHelpTable, true);
            RelativePanel.SetAlignRightWithPanel(gesturesHelpTable, true);
            // The negative top margin moves the table up by 2 units within the panel.
            gesturesHelpTable.Margin = new Thickness(0, -2, 0, 0);
        }

        /// <summary>
        /// Sizing runs first, then the control takes programmatic focus, so keyboard input goes to
        /// the sheet once it is shown.
        /// </summary>
        private void GesturesHelpMap_Loaded(object sender, RoutedEventArgs e)
        {
            AdjustDimensionsAsPerWindowBounds();
            Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// For example, with a 1024 by 600 page, the overlay becomes 1024 by 600, the sheet becomes
        /// min(600,721)=600 tall and min(1024,600)=600 wide, and the scroll viewer becomes
        /// 600-52=548 tall. With a 480 wide page, the sheet narrows to 480.
        /// </summary>
        private void AdjustDimensionsAsPerWindowBounds()
        {
            // The overlay always covers the whole page, so a press anywhere outside the sheet
            // lands on it.
            _gesturesHelpMapOverlayArea.Height = XamlUtils.PageHeight;
            _gesturesHelpMapOverlayArea.Width = XamlUtils.PageWidth;

            // Math.Min keeps the sheet from growing past its design size on large pages and from
            // overflowing on small ones.
            _gesturesHelpMapContentArea.Height = Math.Min(XamlUtils.PageHeight, kSheetHeight);
            _gesturesHelpMapContentArea.Width = Math.Min(XamlUtils.PageWidth, kSheetWidth);

            // The scroll viewer fills what is left below the title bar. Its height is derived from
            // the value just assigned, so this line must stay after the content area sizing.
            _gesturesHelpMapScrollViewer.Height = _gesturesHelpMapContentArea.Height - kTitleBarHeight;
        }

        /// <summary>
        /// A press on the dimmed overlay acts the same as the close icon.
        /// </summary>
        private void GesturesHelpMapOverlayAreaPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            GesturesHelpMapClosedEvent?.Invoke();
        }

        /// <summary>
        /// Marks the press as handled so it stops bubbling as a routed event. If the overlay
        /// handler sits on an ancestor of the sheet, this keeps presses inside the sheet from
        /// requesting a close.
        /// </summary>
        private void GesturesHelpMapPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same effect as an overlay press; subscribers cannot tell the two apart.
        /// </summary>
        private void CloseGesturesHelpMapIconClicked(object sender, RoutedEventArgs e)
        {
            GesturesHelpMapClosedEvent?.Invoke();
        }

        /// <summary>
        /// Fires on XamlRoot changes such as a resize, so the overlay and sheet follow the new page
        /// size after the first load.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            AdjustDimensionsAsPerWindowBounds();
        }

        /// <summary>
        /// Subscribes to XamlRoot.Changed and sets the title text and close icon. The matching
        /// unsubscribe is in GesturesHelpMapViewUnloaded.
        /// </summary>
        private void GesturesHelpMapViewLoaded(object sender, RoutedEventArgs e)
        {
            // Subscribing here rather than in the constructor means XamlRoot is read once the view
            // is loaded. Each load adds one subscription, which the unload handler removes.
            XamlRoot.Changed += XamlRootPropertyChanged;
            _gesturesHelpMapTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_GESTURE_HELP_SHEET_TITLE");
            // The close icon source is set in code with the same absolute ms-appx form as the row
            // images.
            _closeGesturesHelpMapIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/CrossLarge_22_N.png", UriKind.Absolute);
        }

        /// <summary>
        /// Removing the handler on unload stops resize callbacks after the view leaves the tree,
        /// and keeps a later reload from attaching a second handler.
        /// </summary>
        private void GesturesHelpMapViewUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        private bool isNudgeToolEnabled()
        {
            return true;
        }
    }
}
