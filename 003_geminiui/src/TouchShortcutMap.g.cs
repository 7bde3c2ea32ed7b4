using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    public sealed partial class TouchShortcutMap : UserControl
    {
        private ITouchShortcutMapDataSource _touchShortcutMapDataSource;

        public event TouchShortcutMapClosedHandler TouchShortcutMapClosedEvent;

        public TouchShortcutMap(ITouchShortcutMapDataSource touchShortcutMapDataSource)
        {
            InitializeComponent();
            _touchShortcutMapDataSource = touchShortcutMapDataSource;

            TableView brushToolsTable = ConstructBrushToolsTable();
            InsertToolsTable(brushToolsTable, 4, _toolsHeaderLabel);

            TableView transformToolsTable = ConstructTransformToolsTable();
            InsertToolsTable(transformToolsTable, 5, brushToolsTable);

            TableView liquifyToolsTable = ConstructLiquifyToolsTable();
            TableView selectionToolsTable = ConstructSelectionToolsTable();
            TableView eyedropperToolsTable = ConstructEyedropperToolsTable();
            TableView drawingAidsTable = ConstructDrawingAidsTable();

            InsertToolsTable(liquifyToolsTable, 6, transformToolsTable);
            InsertToolsTable(selectionToolsTable, 7, liquifyToolsTable);
            InsertToolsTable(eyedropperToolsTable, 8, selectionToolsTable);
            InsertToolsTable(drawingAidsTable, 9, eyedropperToolsTable);
            RelativePanel.SetBelow(_layerTapOptionsHeaderLabel, drawingAidsTable);

            ThemeManager themeManager = (ThemeManager)Application.Current.Resources["ThemeManager"];
            bool isLightTheme = themeManager.IsCurrentThemeLight;
            _primaryDescriptionIcon.Source = CreateThemedImage("S_TouchShortcutsPrimary_100_N", isLightTheme);
            _secondaryDescriptionIcon.Source = CreateThemedImage("S_TouchShortcutsSecondary_100_N", isLightTheme);
            _primaryDescriptionTouchShotcutActivateIcon.Source = CreateThemedImage("S_TouchShortcutsPrimaryActivate_100_N", isLightTheme);
            _secondaryDescriptionTouchShotcutActivateToggleIcon.Source = CreateThemedImage("S_TouchShortcutsPrimaryActivationToggle_100_N", isLightTheme);

            ConstructLayerShortcutsTable();
        }

        private void InsertToolsTable(TableView table, int index, UIElement below)
        {
            table.Margin = new Thickness(0, 9, 0, 0);
            _contentsContainerPanel.Children.Insert(index, table);
            RelativePanel.SetAlignLeftWithPanel(table, true);
            RelativePanel.SetAlignRightWithPanel(table, true);
            RelativePanel.SetBelow(table, below);
        }

        private static ImageSource CreateThemedImage(string imageName, bool isLightTheme)
        {
            string suffix = isLightTheme ? ".png" : "_D.png";
            return new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/" + imageName + suffix));
        }

        private void TouchShortcutMapLoaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed += XamlRootPropertyChanged;
            _touchShortcutMapOverlayArea.Height = XamlUtils.PageHeight;
            _touchShortcutMapOverlayArea.Width = XamlUtils.PageWidth;
            Focus(FocusState.Programmatic);
        }

        private void TouchShortcutMapUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        private TableView ConstructBrushToolsTable()
        {
            ToolsTableViewCell pixelBrushCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_BrushBitmap_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_PIXEL_BRUSH_INSTRUCTION_TITLE"),
                _touchShortcutMapDataSource.GetTouchShortcutActionForBrushes(),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell liveBrushCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_BrushWaterColor_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LIVE_BRUSH_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LIVE_BRUSH_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell vectorBrushCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_BrushVector_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_VECTOR_BRUSH_INSTRUCTION_TITLE"),
                _touchShortcutMapDataSource.GetTouchShortcutActionForBrushes(),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_VECTOR_BRUSH_INSTRUCTION_SECONDARY_DESCRIPTION"));
            ToolsTableViewCell smudgeBrushCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Smudge_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SMUDGE_BRUSH_INSTRUCTION_TITLE"),
                _touchShortcutMapDataSource.GetTouchShortcutActionForBrushes(),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));

            List<RelativePanel> cells = new List<RelativePanel> { pixelBrushCell, liveBrushCell, vectorBrushCell, smudgeBrushCell };
            if (!FeatureAvailabilityBridge.EnableSmudgeBrushInARM64())
            {
                cells.Remove(smudgeBrushCell);
            }
            return new TableView(cells);
        }

        private TableView ConstructTransformToolsTable()
        {
            ToolsTableViewCell moveCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_SelectAndMove_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_MOVE_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_MOVE_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell scaleCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_TransformFromCenter_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SCALE_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SCALE_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell rotateCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_RotateCCWBold_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_ROTATE_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_ROTATE_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell nudgeCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Nudge_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NUDGE_TOOL_SHORTCUT_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NUDGE_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell skewCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Skew_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SKEW_SHORTCUT_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SKEW_INSTRUCTION_SECONDARY_DESCRIPTION"));
            ToolsTableViewCell distortCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Distort_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DISTORT_SHORTCUT_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DISTORT_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DISTORT_INSTRUCTION_SECONDARY_DESCRIPTION"));

            List<RelativePanel> cells = new List<RelativePanel> { moveCell, scaleCell, rotateCell };
            if (isNudgeToolEnabled())
            {
                cells.Add(nudgeCell);
            }
            cells.Add(skewCell);
            cells.Add(distortCell);
            return new TableView(cells);
        }

        private TableView ConstructLiquifyToolsTable()
        {
            ToolsTableViewCell warpCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_WarpLiquify_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_WARP_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_WARP_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LIQUIFY_INSTRUCTION_SECONDARY_DESCRIPTION"));
            ToolsTableViewCell twirlCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Twirl_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_TWIRL_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_TWIRL_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LIQUIFY_INSTRUCTION_SECONDARY_DESCRIPTION"));
            ToolsTableViewCell puckerCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Pucker_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_PUCKER_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_PUCKER_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LIQUIFY_INSTRUCTION_SECONDARY_DESCRIPTION"));
            ToolsTableViewCell bloatCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Bloat_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_BLOAT_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_BLOAT_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LIQUIFY_INSTRUCTION_SECONDARY_DESCRIPTION"));
            ToolsTableViewCell pushLeftCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_ShiftPixels_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_PUSHLEFT_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_PUSHLEFT_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LIQUIFY_INSTRUCTION_SECONDARY_DESCRIPTION"));

            return new TableView(new List<RelativePanel> { warpCell, twirlCell, puckerCell, bloatCell, pushLeftCell });
        }

        private TableView ConstructSelectionToolsTable()
        {
            ToolsTableViewCell lassoCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_FreeAndPolygonSelect_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LASSO_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LASSO_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell magicWandCell = new ToolsTableViewCell(
                new Uri("ms-appx:///Assets/Tools/S_MagicWand_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_WAND_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_WAND_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell rectangleMarqueeCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_RectSelect_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_RECTANGLE_MARQUEE_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_RECTANGLE_MARQUEE_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell ellipseMarqueeCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_SelectCircular_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_ELLIPSE_MARQUEE_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_ELLIPSE_MARQUEE_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell paintBucketCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_ColorFill_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_PAINT_BUCKET_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_PAINT_BUCKET_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell shapesCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Shapes_22_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SHAPES_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SHAPES_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SHAPES_INSTRUCTION_SECONDARY_DESCRIPTION"));

            return new TableView(new List<RelativePanel> { lassoCell, magicWandCell, rectangleMarqueeCell, ellipseMarqueeCell, paintBucketCell, shapesCell });
        }

        private TableView ConstructEyedropperToolsTable()
        {
            ToolsTableViewCell eyedropperCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/eyedropper.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_EYEDROPPER_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_EYEDROPPER_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));

            return new TableView(new List<RelativePanel> { eyedropperCell });
        }

        private TableView ConstructDrawingAidsTable()
        {
            ToolsTableViewCell scaleCenterCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_DrawingAidsScaleCenter.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DRAWING_AIDS_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SCALE_CENTER_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell constrainCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_DrawingAidsConstrain.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DRAWING_AIDS_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_CONSTRAIN_XY_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));
            ToolsTableViewCell snapCell = new ToolsTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_DrawingAidsSnap.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DRAWING_AIDS_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SNAP_INSTRUCTION_PRIMARY_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"));

            return new TableView(new List<RelativePanel> { scaleCenterCell, constrainCell, snapCell });
        }

        private void ConstructLayerShortcutsTable()
        {
            TouchShortcutTableViewCell singleTapLayerCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_SingleTapALayer_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_SingleTapALayer_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SINGLE_TAP_SELECT_MULTIPLE_INSTRUCTION_TITLE_PRIMARY"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_SINGLE_TAP_SELECT_MULTIPLE_INSTRUCTION_DESCRIPTION_PRIMARY"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"),
                "");

            string layerInstructionTitle = LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LAYER_INSTRUCTION_TITLE");
            string layerInstructionDescription = LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LAYER_INSTRUCTION_DESCRIPTION");

            TouchShortcutTableViewCell doubleTapLayerCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_DoubleTapALayer_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_DoubleTapALayer_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DOUBLE_TAP_A_LAYER_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DOUBLE_TAP_A_LAYER_INSTRUCTION_DESCRIPTION"),
                layerInstructionTitle,
                layerInstructionDescription);
            TouchShortcutTableViewCell doubleTapLayerGroupCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_DoubleTapALayerGroup_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_DoubleTapALayerGroup_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DOUBLE_TAP_A_LAYER_GROUP_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DOUBLE_TAP_A_LAYER_GROUP_INSTRUCTION_DESCRIPTION"),
                layerInstructionTitle,
                layerInstructionDescription);
            TouchShortcutTableViewCell doubleTapTouchShortcutCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_OneFingerDoubleTab_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_OneFingerDoubleTab_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DOUBLE_TAP_TOUCH_SHORTCUT_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_DOUBLE_TAP_TOUCH_SHORTCUT_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"),
                "");
            TouchShortcutTableViewCell tapToNudgeCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Nudge10px_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Nudge10px_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NUDGE_TOOL_SHORTCUT_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_TAP_TO_NUDGE_SHORTCUT_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"),
                "");
            TouchShortcutTableViewCell nudgeOnArrowCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Nudge10pxOnArrow_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_Nudge10pxOnArrow_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NUDGE_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NUDGE_TOOL_TAP_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"),
                "");
            TouchShortcutTableViewCell longPressEyedropperCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_LongPressForEyedropper_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_LongPressForEyedropper_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LONG_PRESS_INSTRUCTION_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LONG_PRESS_INSTRUCTION_DESCRIPTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"),
                "");
            TouchShortcutTableViewCell trimSegmentCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_TrimSegment_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_TrimSegment_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"),
                "",
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LAYER_SECTION_TRIM_VECTOR_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LAYER_SECTION_TRIM_VECTOR_DESCRIPTION"));
            TouchShortcutTableViewCell removeStrokeCell = new TouchShortcutTableViewCell(
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_RemoveStroke_100_N_D.png", UriKind.Absolute),
                new Uri("ms-appx:///gemini_ui/Assets/touchShortcutMap/S_RemoveStroke_100_N.png", UriKind.Absolute),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_NONE"),
                "",
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LAYER_SECTION_REMOVE_VECTOR_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHEET_LAYER_SECTION_REMOVE_VECTOR_DESCRIPTION"));

            RelativePanel nudgeCell = isNudgeToolEnabled() ? nudgeOnArrowCell : tapToNudgeCell;
            List<RelativePanel> cells = new List<RelativePanel>
            {
                singleTapLayerCell,
                doubleTapLayerCell,
                doubleTapLayerGroupCell,
                doubleTapTouchShortcutCell,
                nudgeCell,
                longPressEyedropperCell,
                trimSegmentCell,
                removeStrokeCell
            };

            TableView layerShortcutsTable = new TableView(cells);
            _contentsContainerPanel.Children.Add(layerShortcutsTable);
            RelativePanel.SetAlignLeftWithPanel(layerShortcutsTable, true);
            RelativePanel.SetAlignRightWithPanel(layerShortcutsTable, true);
            RelativePanel.SetBelow(layerShortcutsTable, _layerTapOptionsHeaderLabel);
            layerShortcutsTable.Margin = new Thickness(0, 9, 0, 0);
        }

        private void TouchShortcutMapOverlayAreaPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            TouchShortcutMapClosedEvent?.Invoke();
        }

        private void TouchShortcutMapPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            e.Handled = true;
        }

        private void CloseTouchShortcutMapIconClicked(object sender, RoutedEventArgs e)
        {
            TouchShortcutMapClosedEvent?.Invoke();
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _touchShortcutMapOverlayArea.Height = XamlUtils.PageHeight;
            _touchShortcutMapOverlayArea.Width = XamlUtils.PageWidth;
        }

        private bool isNudgeToolEnabled()
        {
            return true;
        }
    }
}
