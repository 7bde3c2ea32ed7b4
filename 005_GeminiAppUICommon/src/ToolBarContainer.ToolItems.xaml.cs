/*
 * Builds the toolbar's tool list and handles the tool-related side panels and dialogs for the
 * partial ToolBarContainer class. Tools() asks the tools bridge for each tool group, filters and
 * converts each tool through CreateTool into ToolBarItem entries, and sets per-group dropdown and
 * default-index settings. The shapes and lasso HUD bars are created on demand inside popups,
 * positioned against the page size, and torn down by their hide handlers, which also clear the
 * shared fields. Canvas errors are routed to custom dialogs or a generic presenter. Image import
 * runs asynchronously and, once finished, switches from the image tool to the transform tool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using gemini_ui;
using gemini_ui.tool_bar;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace GeminiAppUICommon;

public sealed partial class ToolBarContainer : Canvas
{
    /// <summary>
    /// Shows a confirmation dialog for a live-brush stroke error; when the user continues, the
    /// toolbar button is resynced with the tool the tools bridge reports as selected.
    /// </summary>
    private void ShowLiveBrushesUnsupportedCanvasSizeErrorDialog()
    {
        // The callback holds only a weak reference, so a dialog that stays open does not by itself
        // keep this container alive; if the container has been collected, the callback does
        // nothing.
        WeakReference<ToolBarContainer> weakRef = new WeakReference<ToolBarContainer>(this);
        // Declaring the variable as null first lets the callback below capture and use the same
        // dialog variable that it is assigned to.
        Dialog errorDialog = null;
        errorDialog = new Dialog(
            Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation,
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_UNAVAILABLE_TITLE"),
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_UNAVAILABLE_FOUR_K_DESCRIPTION"),
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_UNAVAILABLE_CONTINUE"),
            null,
            null,
            (_, __) =>
            {
                if (weakRef is not null && weakRef.TryGetTarget(out ToolBarContainer container))
                {
                    container.SetToolBarButton(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
                    // The dialog is hidden and the captured reference is cleared, so a later
                    // callback on this closure finds nothing left to hide.
                    errorDialog.Hide();
                    errorDialog = null;
                }
            }
            );

        DialogManager.GetInstance().ShowAsync(errorDialog);
        return;
    }

    /// <summary>
    /// Same flow as the live-brush dialog, but with the smudge-brush strings; when the user
    /// continues, the toolbar button is resynced with the selected tool.
    /// </summary>
    private void ShowSmudgeBrushesUnsupportedCanvasSizeErrorDialog()
    {
        WeakReference<ToolBarContainer> weakRef = new WeakReference<ToolBarContainer>(this);
        Dialog errorDialog = null;
        errorDialog = new Dialog(
            Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation,
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_SMUDGE_BRUSH_UNAVAILABLE_TITLE"),
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_SMUDGE_BRUSH_UNAVAILABLE_FOUR_K_DESCRIPTION"),
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_SMUDGE_BRUSH_UNAVAILABLE_CONTINUE"),
            null,
            null,
            (_, __) =>
            {
                if (weakRef is not null && weakRef.TryGetTarget(out ToolBarContainer container))
                {
                    container.SetToolBarButton(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
                    errorDialog.Hide();
                    errorDialog = null;
                }
            });

        DialogManager.GetInstance().ShowAsync(errorDialog);
        return;
    }

    /// <summary>
    /// Routes a canvas drawer error: stroke-domain errors with the live-brush or smudge-brush code
    /// get their own dialogs, and every other error goes to the generic presenter. Both the domain
    /// and the code must match; a matching code from another domain falls through to the presenter.
    /// </summary>
    private void OnCanvasDrawerEncounteredError(ErrorBridge error)
    {
        if (error.Domain == ErrorBridge.StrokeErrorDomain() &&
            error.ErrorCode == ErrorBridge.LiveBrushesNotAllowed())
        {
            ShowLiveBrushesUnsupportedCanvasSizeErrorDialog();
            return;
        }

        if (error.Domain == ErrorBridge.StrokeErrorDomain() &&
            error.ErrorCode == ErrorBridge.SmudgeBrushesNotAllowed())
        {
          ShowSmudgeBrushesUnsupportedCanvasSizeErrorDialog();
          return;
        }

        ErrorPresenter.PresentError(error);
        return;
    }

    private void ShowEyedropper()
    {
        // The eyedropper is opened at the page centre, for example (600, 400) on a 1200 by 800
        // page, and the flag is passed as false.
        Tuple<Windows.Foundation.Point, bool> eyedropperTriggeredEventArgs = new Tuple<Windows.Foundation.Point, bool>(
          new Windows.Foundation.Point(XamlUtils.PageWidth / 2, XamlUtils.PageHeight/2),
            false);
        ViewNotifications.Notify(kShowEyedropperEvent, eyedropperTriggeredEventArgs);
    }

    private void HideEyedropper()
    {
        ViewNotifications.Notify(kHideEyedropperEvent);
    }

    /// <summary>
    /// Creates the shapes HUD bar and its popup on first call and reuses them until
    /// HideShapesHudBar clears the fields; every call opens the popup.
    /// </summary>
    public void LoadShapesHudBarContainer()
    {
        if (_shapeHudBarContainer == null)
        {
            _shapeHudBarContainer = new ShapesHudBarContainer(_bridgeContainer);
            _shapeHudBarPopup = new AppPopup
            {
                Child = _shapeHudBarContainer,
                XamlRoot = this.XamlRoot,
            };

            // Positioning waits for Loaded because ActualWidth and ActualHeight are only
            // meaningful after layout. The bar is centred horizontally and rests on the bottom
            // edge: on a 1000 by 800 page, a 400 by 60 bar gets offsets 300 and 740.
            _shapeHudBarPopup.Loaded += ((sender, e) => {
                if (_shapeHudBarContainer != null)
                {
                    if (_shapeHudBarPopup != null)
                    {
                        _shapeHudBarPopup.HorizontalOffset = (XamlUtils.PageWidth - _shapeHudBarContainer.ActualWidth) / 2;
                        _shapeHudBarPopup.VerticalOffset = (XamlUtils.PageHeight - _shapeHudBarContainer.ActualHeight);
                    }
                }
            }
            );

            // These subscriptions are paired with removals in HideShapesHudBar, which also drops
            // the instances, so the next load builds and subscribes a fresh bar.
            _shapeHudBarContainer.HideSelectionBarEvent += HideShapesHudBar;
            _shapeHudBarContainer.SizeChanged += UpdateShapesHudBarPosition;
        }

        _shapeHudBarPopup.IsOpen = true;
    }

    /// <summary>
    /// Recentres the bar horizontally when its width changes, for example when the bar grows from
    /// 400 to 500 wide on a 1000-wide page the offset moves from 300 to 250; the vertical offset is
    /// left as set on load.
    /// </summary>
    private void UpdateShapesHudBarPosition(object sender, SizeChangedEventArgs e)
    {
        if (_shapeHudBarPopup != null && _shapeHudBarContainer != null)
        {
            _shapeHudBarPopup.HorizontalOffset = (XamlUtils.PageWidth - _shapeHudBarContainer.ActualWidth) / 2;
        }
    }

    /// <summary>
    /// Creates the lasso bar and its popup on first call, positions the bar bottom-centred on load,
    /// and opens the popup on every call until HideLassoBar clears the fields.
    /// </summary>
    public void LoadLassoBarContainer()
    {
        if (_lassoBarContainer == null)
        {
            _lassoBarContainer = new LassoBarContainer(_bridgeContainer);
            _lassoBarPopup = new AppPopup
            {
                Child = _lassoBarContainer,
                XamlRoot = this.XamlRoot,
            };

            _lassoBarPopup.Loaded += ((sender, e) => {
                if (_lassoBarContainer != null)
                {
                    if (_lassoBarPopup != null)
                    {
                        _lassoBarPopup.HorizontalOffset = (XamlUtils.PageWidth - _lassoBarContainer.ActualWidth) / 2;
                        _lassoBarPopup.VerticalOffset = (XamlUtils.PageHeight - _lassoBarContainer.ActualHeight);
                    }
                }
            }
            );

            _lassoBarContainer.HideLassoBarEvent += HideLassoBar;
        }

        _lassoBarPopup.IsOpen = true;
    }

    /// <summary>
    /// Unhooks every handler this class may have attached to the lasso bar, closes the popup,
    /// detaches its child and clears both fields, so the next LoadLassoBarContainer starts from a
    /// new instance.
    /// </summary>
    private void HideLassoBar()
    {
        if (_lassoBarPopup != null)
        {
            _lassoBarContainer.GotFocus -= HudBarContainerGotFocus;
            _lassoBarContainer.PointerPressed -= HudBarContainerPointerPressed;
            _lassoBarContainer.HideLassoBarEvent -= HideLassoBar;

            // The popup is closed before the child is detached and the references are dropped, so
            // nothing stays open after the fields are nulled.
            _lassoBarPopup.IsOpen = false;
            _lassoBarPopup.Child = null;
            _lassoBarPopup = null;
            _lassoBarContainer = null;
        }
    }

    /// <summary>
    /// Shapes-bar counterpart of HideLassoBar; it also removes the SizeChanged handler added at
    /// load, then closes the popup and clears both fields.
    /// </summary>
    private void HideShapesHudBar()
    {
        if (_shapeHudBarPopup != null)
        {
            _shapeHudBarContainer.GotFocus -= HudBarContainerGotFocus;
            _shapeHudBarContainer.PointerPressed -= HudBarContainerPointerPressed;
            _shapeHudBarContainer.HideSelectionBarEvent -= HideShapesHudBar;
            _shapeHudBarContainer.SizeChanged -= UpdateShapesHudBarPosition;

            _shapeHudBarPopup.IsOpen = false;
            _shapeHudBarPopup.Child = null;
            _shapeHudBarPopup = null;
            _shapeHudBarContainer = null;
        }
    }

    /// <summary>
    /// Removes the focus and pointer handlers from whichever HUD bars currently exist; a bar that
    /// is null at this point is skipped.
    /// </summary>
    private void UnregisterGotFocusForSelectionAndLassoOptions()
    {
        if (_lassoBarContainer != null)
        {
            _lassoBarContainer.GotFocus -= HudBarContainerGotFocus;
            _lassoBarContainer.PointerPressed -= HudBarContainerPointerPressed;
        }

        if (_shapeHudBarContainer != null)
        {
            _shapeHudBarContainer.GotFocus -= HudBarContainerGotFocus;
            _shapeHudBarContainer.PointerPressed -= HudBarContainerPointerPressed;
        }
    }

    /// <summary>
    /// Attaches the focus and pointer handlers only to bars that already exist; a bar created after
    /// this call is not hooked until this method runs again.
    /// </summary>
    private void RegisterGotFocusForSelectionAndLassoOptions()
    {
        if (_lassoBarContainer != null)
        {
            _lassoBarContainer.GotFocus += HudBarContainerGotFocus;
            _lassoBarContainer.PointerPressed += HudBarContainerPointerPressed;
        }

        if (_shapeHudBarContainer != null)
        {
            _shapeHudBarContainer.GotFocus += HudBarContainerGotFocus;
            _shapeHudBarContainer.PointerPressed += HudBarContainerPointerPressed;
        }
    }

    /// <summary>
    /// Pressing anywhere on a HUD bar broadcasts a request to close all dismissible popups.
    /// </summary>
    private void HudBarContainerPointerPressed(object sender, PointerRoutedEventArgs e)
    {
           ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
    }

    /// <summary>
    /// Focus moving into a HUD bar sends the same close-dismissible-popups broadcast as a pointer
    /// press does.
    /// </summary>
    private void HudBarContainerGotFocus(object sender, RoutedEventArgs e)
    {
      ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
    }

    private void LayerContentOrMetadataChangedEventHandler()
    {
        // Debounce to make sure that we have updated the selection
        // before we process this event.
        _toolBarToolsDebouncer.Debounce();

        // The shapes HUD debouncer may be null, so it is only triggered when it exists.
        if (_shapeHudBarDebouncer != null)
        {
            _shapeHudBarDebouncer.Debounce();
        }
    }

    /// <summary>
    /// Reacts to a change of the selected layer: refreshes the tool view state, then updates
    /// tool-specific UI for the currently selected tool.
    /// </summary>
    private void UpdateToolOnLayerSelectionChanged(LayersBridge layersbridge, string layerIdentifier)
    {
        UpdateToolsViewStateInternal();

        _bridgeContainer.ToolsBridge(bridge =>
        {
            // For the bucket and wand tools, the option panel is rebuilt from the factory for the
            // same tool type after the layer change.
            if (bridge.SelectedToolType == ToolType.Bucket ||
                bridge.SelectedToolType == ToolType.Wand)
            {
                UpdateToolOptions(bridge.SelectedToolType);
            }

            // For the eraser, the brush panel and controls are refreshed through a notification
            // instead of rebuilding the options.
            if (bridge.SelectedToolType == ToolType.Eraser)
            {
                ViewNotifications.Notify("REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION");
            }
        });

        if (_shapeHudBarDebouncer != null)
        {
            _shapeHudBarDebouncer.Debounce();
        }
    }

    /// <summary>
    /// Replaces the tool option panel content for the given tool type.
    /// </summary>
    private void UpdateToolOptions(ToolType type)
    {
        // Learn elements from both brush and selection options are deregistered before the new
        // content is built, so neither set stays registered when the panel switches between kinds.
        BrushOption.DeregisterLearnElements();
        SelectionOption.DeregisterLearnElements();

        IOptionContent optionContent = OptionViewFactory.GetOptionContent(_bridgeContainer, type);
        _toolBarOption.SetOptionContent(optionContent);
    }

    /// <summary>
    /// Builds one ToolBarGroup per tool group reported by the tools bridge, in bridge order. The
    /// group count is re-read from the bridge on each loop test.
    /// </summary>
    private List<ToolBarGroup> Tools()
    {
        List<ToolBarGroup> groups = new List<ToolBarGroup>();

        for (int groupIndex = 0;
             groupIndex < _bridgeContainer.ToolsBridge(bridge => bridge.NumToolGroups());
             groupIndex++)
        {
            ToolGroupBridge toolGroupBridge = _bridgeContainer.ToolsBridge(
                bridge => bridge.ToolGroupAtIndex(groupIndex));

            List<ToolBarItem> items = new List<ToolBarItem>();
            for (int j = 0; j < toolGroupBridge.NumTools(); j++)
            {
                ToolBridge toolBridge = toolGroupBridge.ToolAtIndex(j);
                ToolType type = toolBridge.Type();

                // Tools of type None are left out, and the smudge brush is left out when the ARM64
                // feature flag is off; skipped tools add no item to the group.
                if (ToolType.None == type)
                    continue;

                if (ToolType.SmudgeBrush == type && !FeatureAvailabilityBridge.EnableSmudgeBrushInARM64())
                    continue;

                // CreateTool also writes the tooltip and automation label fields as a side effect,
                // so these fields hold the values for the last tool built.
                ToolBarItem bt = CreateTool(toolBridge.Type());
                items.Add(bt);
            }

            // Defaults for groups whose first tool is not listed below: selection starts at item 0
            // and the option dropdown is hidden.
            int defaultIndex = 0;
            bool keepToolOptionItemDropdownVisible = false;

            // The group kind is taken from the type of the bridge's first tool in the group, even
            // if that tool was left out of the items above.
            switch (toolGroupBridge.ToolAtIndex(0).Type())
            {
                case ToolType.PixelBrush:
                case ToolType.VectorBrush:
                case ToolType.LiveBrush:
                case ToolType.SmudgeBrush:
                case ToolType.Shape:
                case ToolType.Transform:
                case ToolType.Bucket:
                case ToolType.Image:
                case ToolType.Eyedropper:
                case ToolType.Text:
                    keepToolOptionItemDropdownVisible = true;
                    break;

                case ToolType.Lasso:
                case ToolType.RectangleMarquee:
                case ToolType.EllipseMarquee:
                case ToolType.PolygonMarquee:
                case ToolType.Wand:
                case ToolType.SelectionDraw:
                    // Selection groups open on the index remembered by the tools bridge instead of
                    // the first item.
                    defaultIndex = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectionToolIndex());
                    keepToolOptionItemDropdownVisible = true;
                    break;

                case ToolType.Eraser:
                    LayerType selectedLayerType = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);
                    // The eraser dropdown is shown for any selected layer type except text and
                    // group layers.
                    keepToolOptionItemDropdownVisible = selectedLayerType != LayerType.text && selectedLayerType != LayerType.group;
                    break;
            }

            var items2 = new ToolBarGroup(items, keepToolOptionItemDropdownVisible, defaultIndex);
            groups.Add(items2);
        }

        return groups;
    }

    /// <summary>
    /// Maps a tool type to its display name, identifier, icon path and whether it has options, and
    /// builds the toolbar item. A type without a case gets empty strings and no options.
    /// </summary>
    private ToolBarItem CreateTool(ToolType toolType)
    {
        const string buckShadow = "Assets/Tools/S_ColorFill_22_N.png";
        const string eyedropperShadow = "Assets/Tools/eyedropper.png";
        const string lassoShadow = "Assets/Tools/S_FreeAndPolygonSelect_22_N.png";
        const string liveBrushShadow = "Assets/Tools/S_BrushWaterColor_22_N.png";
        const string moveShadow = "Assets/Tools/S_Move_22_N.png";
        const string pixelBrushShadow = "Assets/Tools/S_Raster_Brush_22_N.png";
        const string place_imageShadow = "Assets/Tools/Tool_image_import.png";
        const string erasShadow = "Assets/Tools/S_Erase_22_N.png";
        const string rectSelectShadow = "Assets/Tools/S_RectSelect_22_N.png";
        const string selectCircularShadow = "Assets/Tools/S_SelectCircular_22_N.png";
        const string shapesToolShadow = "Assets/Tools/S_Shapes_22_N.png";
        const string smudgeShadow = "Assets/Tools/S_Smudge_22_N.png";
        const string textShadow = "Assets/Tools/S_Text_22_N.png";
        const string vectorBrushShadow = "Assets/Tools/S_Vector_Brush_22_N.png";
        const string wandShadow = "Assets/Tools/S_MagicWand_22_N.png";
        const string drawSelectionShadow = "Assets/Tools/S_PaintSelection_22_N.png";

        // The name, identifier and icon are locals, but the tooltip and automation label are
        // instance fields; a case that sets only one of those fields leaves the other one with
        // whatever the last call put there.
        string name = string.Empty;
        string guid = string.Empty;
        string media = string.Empty;
        bool hasOption = false;

        switch (toolType)
        {
            case ToolType.PixelBrush:
                name = "Raster Brush";
                guid = "GEMToolbarPixelBrush";
                media = pixelBrushShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_PIXEL_BRUSHES_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_PIXEL_BRUSHES_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.VectorBrush:
                name = "Vector Brush";
                guid = "GEMToolbarVectorBrush";
                media = vectorBrushShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_VECTOR_BRUSHES_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_VECTOR_BRUSHES_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.LiveBrush:
                name = "Live Brush";
                guid = "GEMToolbarLiveBrush";
                media = liveBrushShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIVE_BRUSHES_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIVE_BRUSHES_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.SmudgeBrush:
                name = "Smudge Brush";
                guid = "GEMToolbarSmudgeBrush";
                media = smudgeShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_SMUDGE_BRUSHES_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_SMUDGE_BRUSHES_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.Eraser:
                name = "Eraser";
                guid = "GEMToolbarEraser";
                media = erasShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_ERASER_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_ERASER_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.Shape:
                name = "Shape";
                guid = "GEMToolbarShape";
                media = shapesToolShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_SHAPES_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_SHAPES_AUTOMATION_NAME_LABEL");
                break;

            // Transform, Paint Bucket, Image, Text and Eyedropper leave hasOption false; every
            // other listed tool sets it to true.
            case ToolType.Transform:
                name = "Transform";
                guid = "GEMToolbarTransform";
                media = moveShadow;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.Lasso:
                name = "Lasso";
                guid = "GEMToolbarLasso";
                media = lassoShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LASSO_SELECTION_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LASSO_SELECTION_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.RectangleMarquee:
                name = "Rectangle Marquee";
                guid = "GEMToolbarRectangleMarquee";
                media = rectSelectShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_RECTANGULAR_SELECTION_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_RECTANGULAR_SELECTION_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.EllipseMarquee:
                name = "Ellipse Marquee";
                guid = "GEMToolbarEllipseMarquee";
                media = selectCircularShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_ELLIPTICAL_SELECTION_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_ELLIPTICAL_SELECTION_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.PolygonMarquee:
                name = "Polygon Marquee";
                guid = "GEMToolbarPloygonMarquee";
                // The polygon icon is chosen by the vertex count in app settings: a count of 5
                // gives "Assets/Tools/S_SelectPolygon5_22_N.png", so an icon file must exist for
                // each count the setting can hold.
                media = "Assets/Tools/S_SelectPolygon" + AppSettingsBridge.PolygonSelectionVerticesCount().ToString() + "_22_N.png";
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_POLYGON_SELECTION_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_POLYGON_SELECTION_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.Wand:
                name = "Magic Wand";
                guid = "GEMToolbarMagicWand";
                media = wandShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_WAND_SELECTION_TOOLTIP");
                break;

            case ToolType.SelectionDraw:
                name = "Draw Selection";
                guid = "GEMToolbarDrawSelection";
                media = drawSelectionShadow;
                hasOption = true;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_PAINT_SELECTION_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_BRUSH_SELECTION_AUTOMATION_NAME_LABEL");
                break;

            case ToolType.Bucket:
                name = "Paint Bucket";
                guid = "GEMToolbarPaintBucket";
                media = buckShadow;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_FILL_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_FILL_AUTOMATION_NAME_LABEL");
                break;
            case ToolType.Image:
                name = "Image Import";
                guid = "GEMToolbarImage";
                media = place_imageShadow;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_PLACE_IMAGE_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_PLACE_IMAGE_AUTOMATION_NAME_LABEL");
                break;
            case ToolType.Text:
                name = "Text";
                guid = "GEMToolbarText";
                media = textShadow;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_TEXT_TOOL_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_TEXT_TOOL_AUTOMATION_NAME_LABEL");
                break;
            case ToolType.Eyedropper:
                name = "Eyedropper";
                guid = "GEMToolbarEyedropper";
                media = eyedropperShadow;
                toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_EYEDROPPER_TOOLTIP");
                toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_EYEDROPPER_AUTOMATION_NAME_LABEL");
                break;
        }

        // The tool type's integer value is stored on the item as its numeric id; toolbarLabel is
        // passed as it is, since no case here sets it.
        ToolBarItem item = new ToolBarItem(
            name,
            (int)toolType,
            guid,
            media,
            hasOption,
            toolbartooltipLabel,
            toolbarAutomationNameLabel,
            toolbarLabel);

        return item;
    }

    /// <summary>
    /// Forwards a brush pick to the tools bridge together with an analytics record whose
    /// subcategory follows the selected tool.
    /// </summary>
    private void OnBrushSelected(int brushIndex, int collectionIndex, int sectionIndex, BrushCollectionFilter filter)
    {
        _bridgeContainer.ToolsBridge(bridge =>
        {
            // Pixel, smudge, live and vector brushes map to their own subcategory; any other
            // selected tool falls through to Model3D. For example, with the smudge brush selected
            // the record gets the SmudgeBrush subcategory.
            AnalyticsSubcategoryType subcaegorytype = bridge.SelectedToolType == ToolType.PixelBrush ? AnalyticsSubcategoryType.PixelBrush :
                                                      bridge.SelectedToolType == ToolType.SmudgeBrush ? AnalyticsSubcategoryType.SmudgeBrush :
                                                      bridge.SelectedToolType == ToolType.LiveBrush ? AnalyticsSubcategoryType.LiveBrush :
                                                      bridge.SelectedToolType == ToolType.VectorBrush ? AnalyticsSubcategoryType.VectorBrush :
                                                      AnalyticsSubcategoryType.Model3D;
            AnalyticsViewDataModel dataModel = new AnalyticsViewDataModel(
                AnalyticsEventType.Add,
                subcaegorytype,
                AnalyticsWorkflowType.BrushOperations);
            // The record is marked as coming from the tool options view before the bridge receives
            // it.
            dataModel.UIViewType = AnalyticsUIViewType.ToolOptions;

            bridge.BrushSelected(brushIndex, collectionIndex, sectionIndex, filter, dataModel);
        }
        );
    }

    /// <summary>
    /// Picking an item in the selection tools popup asks, by notification, for that popup to be
    /// hidden.
    /// </summary>
    private void OnSelectionToolItemSelected()
    {
        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _selectionsToolsGeminiPopup);
    }

    /// <summary>
    /// Adds an image layer asynchronously and, once the bridge reports completion, updates the tool
    /// state. When deleteTempFile is true, the image file is removed after the finish handler has
    /// done its work.
    /// </summary>
    private void AddImageLayer(
        string imagePath,
        double imageWidth,
        double imageHeight,
        bool deleteTempFile)
    {
        // The finish handler may run after the container is gone, so it reaches the container only
        // through a weak reference.
        WeakReference<ToolBarContainer> weakContainer = new WeakReference<ToolBarContainer>(this);

        AsyncProgressBridge asyncProgressBridge = new(false);

        // Assigning null first lets the handler refer to its own variable and unsubscribe itself
        // after it has run.
        FinishedEventHandler finishedEventHandler = null;
        finishedEventHandler = new FinishedEventHandler(
            (sender, finished, error) =>
            {
                // The selected tool is read when the layer finishes, not when the import starts.
                ToolType? toolType = null;
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    toolType = bridge.SelectedToolType;
                });

                // Only when the image tool is still selected does the handler switch to transform,
                // picked at the canvas centre. The width is cast to int before the division, so a
                // 1001 by 751 canvas gives (500, 375).
                if (toolType == ToolType.Image)
                {
                    // Switch to the transform tool.
                    Windows.Foundation.Size canvasSize = _bridgeContainer.DocBridge(
                        documentBridge => documentBridge.DocumentSizePixels());

                    _bridgeContainer.ToolsBridge(bridge => bridge.SelectToolWith(
                        ToolType.Transform,
                        (int)canvasSize.Width / 2,
                        (int)canvasSize.Height / 2));

                    if (weakContainer != null && weakContainer.TryGetTarget(out ToolBarContainer container))
                    {
                        container.SetToolBarButton(ToolType.Transform);
                        container.ShowEditableTextPlacementHelpText = true;
                    }
                }

                if (weakContainer != null && weakContainer.TryGetTarget(out ToolBarContainer container2))
                {
                    // The tool option drawer is opened whether or not the tool was switched, as
                    // long as the container is still alive.
                    container2.ToolOptionDrawer.IsOpen = true;
                }

                _bridgeContainer.TransformToolEventBridge().setTransformStartTrigger(true);

                // The handler removes itself, so a further FinishedEvent on this bridge runs none
                // of these steps again.
                asyncProgressBridge.FinishedEvent -= finishedEventHandler;

                if (deleteTempFile)
                {
                    // Any exception from deleting the file is swallowed, so a leftover temporary
                    // file does not disrupt the finish handling.
                    try
                    {
                        File.Delete(imagePath);
                    }
                    catch (Exception)
                    {
                    }
                }
            });

        // The handler is subscribed before the layer add starts, so a completion raised during the
        // call is not missed.
        asyncProgressBridge.FinishedEvent += finishedEventHandler;

        // The sizes are truncated to unsigned integers, so 640.7 by 480.2 becomes 640 by 480.
        _bridgeContainer.LayersBridge(bridge =>
      bridge.AddImageLayer(
          imagePath,
          (uint)imageWidth,
          (uint)imageHeight,
          asyncProgressBridge));
    }
}
