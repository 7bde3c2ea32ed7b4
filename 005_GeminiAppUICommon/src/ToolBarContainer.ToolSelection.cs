/*
 * Decides what happens when a toolbar tool is picked. WillSelectToolType first runs the live-brush
 * and smudge-brush gates, then either resizes the transient toolbar or builds a click handler that
 * hands the tool to the tools bridge; on a transient toolbar that handler is passed to
 * MinimizeToolBar instead of being run at once. Picking the motion tool goes through
 * PerhapsShowMotionTransformDialog, which may open one of three option dialogs whose choice ends
 * in SelectToolType. Those dialogs share the _customDialog and _motionPathTransformDialog fields,
 * which are set when a dialog opens and cleared on confirm or cancel. Refusal paths show error
 * dialogs and resync the toolbar button with the bridge's selected tool.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_ui.tool_bar;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Markup;
using System;
using System.Numerics;
using Windows.UI.Core;
using Windows.UI.Input.Preview.Injection;
using Windows.Foundation.Metadata;
using Windows.UI.Input.Inking;
using Microsoft.UI.Composition;
using Windows.UI;
using Microsoft.UI.Composition.SystemBackdrops;
using Windows.Foundation;
using System.Linq;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks.Sources;
using Windows.ApplicationModel;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;
using Windows.Storage;
using System.Security.Policy;
using Microsoft.UI.Xaml.Input;
using WinRT;
using Microsoft.UI.Xaml.Controls.Primitives;
using System.Security.Cryptography;
using System.Windows;
using Windows.UI.WindowManagement;
using Size = Windows.Foundation.Size;
using CommunityToolkit.WinUI.UI.Controls;
using Rectangle = Microsoft.UI.Xaml.Shapes.Rectangle;
using TextWrapping = Microsoft.UI.Xaml.TextWrapping;
using Windows.Graphics;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Data;
using PathIcon = Microsoft.UI.Xaml.Controls.PathIcon;
using Point = Windows.Foundation.Point;
using Image = Microsoft.UI.Xaml.Controls.Image;
using Binding = Microsoft.UI.Xaml.Data.Binding;
using MenuFlyout = Microsoft.UI.Xaml.Controls.MenuFlyout;
using MenuFlyoutItem = Microsoft.UI.Xaml.Controls.MenuFlyoutItem;
using MenuFlyoutItemBase = Microsoft.UI.Xaml.Controls.MenuFlyoutItemBase;
using MenuFlyoutSeparator = Microsoft.UI.Xaml.Controls.MenuFlyoutSeparator;
using System.Runtime.CompilerServices;
using Windows.Storage.Pickers;
using Microsoft.UI.Composition.Interactions;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using System.IO.Compression;
using Color = Windows.UI.Color;
using Microsoft.Win32;

namespace GeminiAppUICommon;

public sealed partial class ToolBarContainer : Canvas, IComponentConnector
{
    /// <summary>
    /// Runs three checks in a fixed order and stops at the first failure: the application reports
    /// no live-brush support, ShouldShowErrorDialogForWacom returns true, or the tools bridge
    /// refuses the tool (shown as a canvas-size problem). On each failure the LiveBrush button is
    /// set and an error dialog opens; that dialog's continue handler later resets the button to the
    /// bridge's selected tool. Returns true only when all three checks pass.
    /// </summary>
    private bool AllowLiveBrushSelection() {
        if(!ApplicationBridge.Instance().LiveBrushSupported) {
            SetToolBarButton(ToolType.LiveBrush);
            ShowLiveBrushesUnsupportedGenericErrorDialog();
            return false;
        }
        else if(ShouldShowErrorDialogForWacom()) {
            SetToolBarButton(ToolType.LiveBrush);
            ShowLiveBrushesUnsupportedOnWacomErrorDialog();
            return false;
        }
        else if(!_bridgeContainer.ToolsBridge(bridge => bridge.CanUseTool(ToolType.LiveBrush))) {
            SetToolBarButton(ToolType.LiveBrush);
            ShowLiveBrushesUnsupportedCanvasSizeErrorDialog();
            return false;
        }
        return true;
    }

    /// <summary>
    /// Single gate for the smudge brush: if the tools bridge refuses it, the SmudgeBrush button is
    /// set, the canvas-size error dialog opens, and false makes WillSelectToolType return without
    /// selecting.
    /// </summary>
    private bool AllowSmudgeBrushSelection() {
        if(!_bridgeContainer.ToolsBridge(bridge => bridge.CanUseTool(ToolType.SmudgeBrush))) {
            SetToolBarButton(ToolType.SmudgeBrush);
            ShowSmudgeBrushesUnsupportedCanvasSizeErrorDialog();
            return false;
        }
        return true;
    }

    /// <summary>
    /// Two-choice motion dialog. The selected-frame text is passed as the first option argument and
    /// the all-frames text as the second, with null for the third option.
    /// </summary>
    void AskMotionLayerTransformType() {
        var title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_LAYER_TITLE");
        var description = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_LAYER_DESCRIPTION");
        var first_option_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_ALL_FRAMES_TEXT");
        var second_option_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_SELECTED_FRAME_TEXT");
        var transform_primary_button_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM");
        var cancel_button_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM_CANCEL");
        _motionPathTransformDialog = new MotionPathTransformDialog(title, description, second_option_text, first_option_text, null, transform_primary_button_text, cancel_button_text);
        _customDialog = new Dialog()
        {
            Content = _motionPathTransformDialog
        };
        // Selection 0 picks motionLayer and 1 picks motionLayers; any other value only closes the
        // dialog and leaves the tool as it was. Both fields are cleared so the next Ask method
        // starts from fresh state.
        _motionPathTransformDialog.MotionPathTransformEvent += (transformSelection) =>
        {
            if(transformSelection == 0) {
				SelectToolType(ToolType.MotionTool, MotionTransformType.motionLayer);
            }else if(transformSelection == 1) {
				SelectToolType(ToolType.MotionTool, MotionTransformType.motionLayers);
            }
            _customDialog.Hide();
            _customDialog = null;
            _motionPathTransformDialog = null;
        };
        // Cancel selects nothing and sets the toolbar button back to whatever tool the bridge
        // still reports as selected.
        _motionPathTransformDialog.CancelActionEvent += () =>
        {
            _customDialog.Hide();
            _customDialog = null;
            _motionPathTransformDialog = null;
            var selectedToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            SetToolBarButton(selectedToolType);
        };
        _customDialog.ShowDialogAfterDelay(0);
    }

    /// <summary>
    /// Three-choice variant. Options go in as selected frame, all frames, then all frames plus
    /// motion paths, so selections 0, 1 and 2 map to motionLayer, motionLayers and
    /// motionLayersAndPaths.
    /// </summary>
    void AskToTransformPathsAndAllMotionFrames() {
        var title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_LAYER_TITLE");
        var description = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_PATHS_AND_MULTIPLE_FRAMES_DESCRIPTION");
        var first_option_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_SELECTED_FRAME_TEXT");
        var second_option_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_ALL_FRAMES_TEXT");
        var third_option_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_ALL_FRAMES_AND_MOTION_PATHS_TEXT");
        var transform_primary_button_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM");
        var cancel_button_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM_CANCEL");
        _motionPathTransformDialog = new MotionPathTransformDialog(title, description, first_option_text, second_option_text, third_option_text, transform_primary_button_text, cancel_button_text);
        _customDialog = new Dialog()
        {
            Content = _motionPathTransformDialog
        };
        _motionPathTransformDialog.MotionPathTransformEvent += (transformSelection) =>
        {
            if(transformSelection == 0) {
                SelectToolType(ToolType.MotionTool, MotionTransformType.motionLayer);
            }else if(transformSelection == 1) {
                SelectToolType(ToolType.MotionTool, MotionTransformType.motionLayers);
            }else if(transformSelection == 2) {
                SelectToolType(ToolType.MotionTool, MotionTransformType.motionLayersAndPaths);
            }
            _customDialog.Hide();
            _customDialog = null;
            _motionPathTransformDialog = null;
        };
        _motionPathTransformDialog.CancelActionEvent += () =>
        {
            _customDialog.Hide();
            _customDialog = null;
            _motionPathTransformDialog = null;
            var selectedToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            SetToolBarButton(selectedToolType);
        };
        _customDialog.ShowDialogAfterDelay(0);
    }

    /// <summary>
    /// Two-choice variant. The layer-content-only text is passed first and layer content plus paths
    /// second; selection 0 maps to motionLayer and 1 to motionLayersAndPaths, so this dialog never
    /// picks motionLayers.
    /// </summary>
    void AskToTransformPathsAndSingleMotionFrames() {
		var title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_LAYER_TITLE");
		var description = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_PATHS_AND_SINGLE_FRAMES_DESCRIPTION");
		var first_option_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_LAYER_CONTENT_AND_MOTION_PATHS_TEXT");
		var second_option_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_LAYER_CONTENT_TEXT");
		var transform_primary_button_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM");
		var cancel_button_text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM_CANCEL");
		_motionPathTransformDialog = new MotionPathTransformDialog(title, description, second_option_text, first_option_text, null, transform_primary_button_text, cancel_button_text);
		_customDialog = new Dialog()
		{
			Content = _motionPathTransformDialog
		};
		_motionPathTransformDialog.MotionPathTransformEvent += (transformSelection) =>
		{
			if(transformSelection == 0) {
                SelectToolType(ToolType.MotionTool, MotionTransformType.motionLayer);
            }else if(transformSelection == 1) {
                SelectToolType(ToolType.MotionTool, MotionTransformType.motionLayersAndPaths);
			}
			_customDialog.Hide();
			_customDialog = null;
			_motionPathTransformDialog = null;
		};
		_motionPathTransformDialog.CancelActionEvent += () =>
		{
			_customDialog.Hide();
			_customDialog = null;
			_motionPathTransformDialog = null;
			var selectedToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
			SetToolBarButton(selectedToolType);
		};
		_customDialog.ShowDialogAfterDelay(0);
	}

    /// <summary>
    /// Asks the motion bridge all three questions before branching, then acts on the first true
    /// answer in order: layers, then paths with all frames, then paths with a single frame. If all
    /// three are false the motion tool is selected at once with MotionTransformType.none and no
    /// dialog opens. layerChanged is always false here.
    /// </summary>
    void PerhapsShowMotionTransformDialog(){
        var layerChanged = false;
        var newlySelectedLayerIdentifier = "";
        var shouldShowAskTransformLayersDialog = _bridgeContainer.MotionBridge(bridge => bridge.ShouldAskToTransformAllMotionFrames(layerChanged, newlySelectedLayerIdentifier));
        var shouldShowAskTransformLayersAndPathsDialog = _bridgeContainer.MotionBridge(bridge => bridge.ShouldAskToTransformPathsAndAllMotionFrames(layerChanged, newlySelectedLayerIdentifier));
        var shouldShowAskTransformMotionLayerAndPathsDialog = _bridgeContainer.MotionBridge(bridge => bridge.ShouldAskToTransformPathsAndSingleMotionFrames(layerChanged, newlySelectedLayerIdentifier));
        if( shouldShowAskTransformLayersDialog ){
            AskMotionLayerTransformType();
        }else if( shouldShowAskTransformLayersAndPathsDialog ){
            AskToTransformPathsAndAllMotionFrames();
        }else if( shouldShowAskTransformMotionLayerAndPathsDialog ){
            AskToTransformPathsAndSingleMotionFrames();
        }else {
			SelectToolType(ToolType.MotionTool, MotionTransformType.none);
        }
    }

	/// <summary>
	/// Sets the transform type on the layers bridge before the tool is selected, and uses the same
	/// analytics as a plain tap (isLongPress false). A non-null result from SetSelectedToolType is
	/// treated as an error and shown through ErrorPresenter.
	/// </summary>
	private void SelectToolType(ToolType toolType, MotionTransformType motionTransformType)
    {
        _bridgeContainer.LayersBridge((bridge) =>
        {
            bridge.SetMotionTransformType(motionTransformType);
        });
        var toolTypeResult = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(toolType, (CreateAnalyticsViewDataModel(false))));
        if (toolTypeResult != null)
            ErrorPresenter.PresentError(toolTypeResult);
    }

    /// <summary>
    /// Entry point for a tool tap. After the brush gates, exactly one of three branches runs:
    /// expand a collapsed transient toolbar, handle the motion-path case, or select the tool.
    /// selectionModeIsKeyAction only affects the reselect case of the first tool group in
    /// toolClick.
    /// </summary>
    void WillSelectToolType(ToolType toolType, bool selectionModeIsKeyAction = false)
    {
        if (toolType == ToolType.LiveBrush && !AllowLiveBrushSelection())
            return;

        if(toolType == ToolType.SmudgeBrush && !AllowSmudgeBrushSelection())
            return;

        // With a transient toolbar that is minimized and no height animation pending, the tap only
        // expands the toolbar; no tool is selected on this call.
        if (_isTransient && _isMinimized && !_toolHeightAnimationScheduled)
        {
            MaximiseToolbar(toolType, false);
        }
        else if (_bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled()))
        {
            // While motion paths are enabled no tool is selected here; a Transform tap only
            // collapses an expanded transient toolbar.
            if (!_isMinimized && _isTransient && toolType == ToolType.Transform)
                MinimizeToolBar(_isTransient);
        }
        else
        {
            // The restore tool is set on the bridge before any selection happens, for every tool
            // on this branch.
            _bridgeContainer.ToolsBridge(bridge => bridge.SetRestoreTool());
            SpectrumTool toolItem = _toolBar.SpectrumToolWithIdentifier((int)toolType);

            // Does the actual selection. It runs directly on a fixed toolbar and is otherwise
            // passed to MinimizeToolBar.
            EventHandler<object> toolClick = (s, a) =>
            {
                ErrorBridge toolTypeResult = null;
                var viewAnalyticsDataModel = CreateAnalyticsViewDataModel(false);

                switch (toolType)
                {
                    case ToolType.Transform:
                    case ToolType.Hand:
                    case ToolType.LiveBrush:
                    case ToolType.Eyedropper:
                    case ToolType.SmudgeBrush:
                        // Leaving the eyedropper hides it first. A new tool, or any tool while
                        // _imageImportPopup is open, is selected through the bridge. Tapping the
                        // current tool with no popup open does not reselect; on a fixed toolbar
                        // and not from a key action it opens the long-press options instead.
                        var selectedTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
                        if (selectedTool == ToolType.Eyedropper)
                        {
                            HideEyedropper();
                        }

                        if (selectedTool != toolType || _imageImportPopup != null) {
                            toolTypeResult = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(toolType, viewAnalyticsDataModel));
                        }else{
                            if( !_isTransient && !selectionModeIsKeyAction ){
                                WillLongPressSelectToolType(toolType);
                            }
                        }
                        break;

                    case ToolType.Shape:
                        var selectedShapeTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
                        if (selectedShapeTool == ToolType.Eyedropper) {
                            HideEyedropper();
                        }

                        // Same reselect rule as above, except that a key action does not block the
                        // long-press options.
                        if (selectedShapeTool != toolType || _imageImportPopup != null) {
                            toolTypeResult = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(toolType, viewAnalyticsDataModel));
                            // The shapes panel opens only on the first shape selection ever; the
                            // stored flag suppresses it on later taps.
                            if (!AppSettingsBridge.HasTappedOnShapes()) {
                                ShowShapesPanel(toolItem);
                                AppSettingsBridge.SetHasTappedOnShapes(true);
                            }
                        }else {
                            if( !_isTransient ){
                                WillLongPressSelectToolType(toolType);
                            }
                        }
                        break;

                    case ToolType.RectangleMarquee:
                    case ToolType.EllipseMarquee:
                    case ToolType.PolygonMarquee:
                    case ToolType.Lasso:
                    case ToolType.AIPromptSelectTool:
                    case ToolType.SelectionDraw:
                        var selectedSelectTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
                        if (selectedSelectTool == ToolType.Eyedropper) {
                            HideEyedropper();
                        }

                        if (selectedSelectTool != toolType || _imageImportPopup != null) {
                            toolTypeResult = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(toolType, viewAnalyticsDataModel));
                        }else{
                            if( !_isTransient ){
                                WillLongPressSelectToolType(toolType);
                            }
                        }
                        // Shown whenever the stored flag is unset and the tool item exists,
                        // whether or not the tool changed, so it appears once.
                        if (!AppSettingsBridge.HasTappedOnSelectionTool() && toolItem != null)
                        {
                            ShowSelectionToolsPopUp(toolItem);
                            AppSettingsBridge.SetHasTappedOnSelectionTool(true);
                        }
                        break;

                    case ToolType.Image:
                        // Image never becomes the selected tool here; it opens the import UI
                        // anchored to the tool item's parent.
                        ShowImageImportAt(toolItem.Parent as FrameworkElement, toolItem);
                        break;

                    case ToolType.HideSelectionTool:
                        toolTypeResult = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(toolType, viewAnalyticsDataModel));
                        // The tool is selected first; the toast appears only when a selection
                        // exists to hide.
                        bool selectionExist = _bridgeContainer.LayersBridge(bridge => bridge.DoesSelectionExist());
                        if (selectionExist)
                        {
                            var toastItem = new ToastItem();
                            toastItem.ToastText = "GEM_SELECTION_HIDDEN";
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                        }
                        break;

                    case ToolType.PreciseEyedropperTool:
                        toolTypeResult = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(toolType, viewAnalyticsDataModel));
                        break;

                    case ToolType.MotionTool:
                    	// The eyedropper is hidden unconditionally, then the motion dialog
                    	// decision picks the transform type.
                    	HideEyedropper();
                        PerhapsShowMotionTransformDialog();
                        break;

                    default:
                        HideEyedropper();
                        // Unlike the other cases, this one passes an empty AnalyticsViewDataModel
                        // rather than the touch analytics built above.
                        toolTypeResult = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(toolType, new AnalyticsViewDataModel()));
                        break;
                }
                if (toolTypeResult != null)
                    ErrorPresenter.PresentError(toolTypeResult);

                return;
            };

            if (_isTransient)
            {
                // On a transient toolbar Image opens the import UI straight away, without
                // minimizing.
                if (toolType == ToolType.Image)
                {
                    ShowImageImportAt(toolItem.Parent as FrameworkElement, toolItem);
                    return;
                }

                if (toolType == ToolType.MotionTool)
                {
                    // If the layers bridge cannot begin transform mode, the button reverts to the
                    // currently selected tool and the toolbar minimizes with toolClick.
                    var canEnterMotionMode = _bridgeContainer.LayersBridge(bridge => bridge.CanBeginTransformMode().NoError());
                    if (!canEnterMotionMode)
                    {
                        SetToolBarButton(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
                        MinimizeToolBar(true, toolClick);
                        return;
                    }
                }

                // For the motion tool, gestures are deactivated only when the tool actually
                // changes, and the current tool's button is deselected rather than highlighting
                // the motion button. MinimizeToolBar gets true as its third argument.
                if (toolType == ToolType.MotionTool)
                {
                    if (toolType != _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType))
                    {
                        ViewNotifications.Notify(kDeactivateAllGestures);
                    }
                    DeselectToolBarButton(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
                    MinimizeToolBar(true, toolClick, true);
                    return;
                }

                if (toolType == ToolType.RectangleMarquee || toolType == ToolType.SelectionDraw || toolType == ToolType.PolygonMarquee || toolType == ToolType.EllipseMarquee || toolType == ToolType.Lasso || toolType == ToolType.AIPromptSelectTool)
                {
                    // Records in _wasSelectionTool that one of the six selection tools was chosen;
                    // it is never reset here.
                    _wasSelectionTool = true;
                }

                // Gestures are deactivated only on a real tool change. MotionTool has already
                // returned above, so the third argument here is always false.
                if (toolType != _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType))
                {
                    ViewNotifications.Notify(kDeactivateAllGestures);
                }
                SetToolBarButton(toolType);
                MinimizeToolBar(true, toolClick, toolType == ToolType.MotionTool);
                return;
            }

            // Fixed toolbar: the selection runs at once, with the SpectrumTool as sender and the
            // tool type as argument.
            toolClick(toolItem, toolType);
        }
    }

    /// <summary>
    /// Always touch input, shortcut workflow and panel view; only the event type depends on the
    /// flag. For example, false gives EventActivity and true gives EventAcceleratedActivity.
    /// </summary>
    static AnalyticsViewDataModel CreateAnalyticsViewDataModel(bool isLongPress)
    {
        var analyticsSubCategory = AnalyticsSubcategoryType.InputTouch;
        var analyticsEvent = AnalyticsEventType.EventActivity;

        if (isLongPress) {
            analyticsEvent = AnalyticsEventType.EventAcceleratedActivity;
        }

        var viewAnalyticsDataModel = new AnalyticsViewDataModel(analyticsEvent, analyticsSubCategory, AnalyticsWorkflowType.WorkflowShortcut);
        viewAnalyticsDataModel.UIViewType = AnalyticsUIViewType.Panel;

        return viewAnalyticsDataModel;
    }

    /// <summary>
    /// Anchors the shapes panel to the first child of the tool's parent Grid. A left toolbar places
    /// the panel to the right and otherwise to the left, vertically centred with the shared popup
    /// offset and animation. Learn adornments are closed before the popup notification is sent.
    /// </summary>
    void ShowShapesPanel(SpectrumTool spectrumTool)
    {
        var shapesViewContainer = new ShapesViewContainer(_bridgeContainer);
        var panelInitialAlignmentProperties = new PanelInitialAlignmentProperties(
        ((spectrumTool.Parent as Grid).Children)[0],
        lightDismissalOption: false,
        panelHorizontalAlignment: _isLeftToolbar ? PanelHorizontalAlignment.Right : PanelHorizontalAlignment.Left,
        panelVerticalAlignment: PanelVerticalAlignment.Center,
        horizontalOffset: _popupHorizontalOffset,
        verticalOffset: 0,
        popupAnimation: _popupAnimation
        );

        var panelProps = new DockTypePanelProperties(panelInitialAlignmentProperties, panelType: PanelType.ShapePanel, shapesViewContainer, anchorElement: spectrumTool.Parent as FrameworkElement);
        ViewNotifications.Notify("CLOSE_LEARN_ADORNMENTS_NOTIFICATION");
        ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", panelProps);
    }


    void ShowLiveBrushesUnsupportedGenericErrorDialog(){
        // A weak reference lets the callback skip its work if the container has been collected.
        WeakReference<ToolBarContainer> weekRef = new WeakReference<ToolBarContainer>(this);

        // Declared as null first so the callback lambda can capture the variable and clear it
        // after hiding.
        gemini_ui.Dialog errorDialog = null;
        errorDialog = new gemini_ui.Dialog(SpectrumDialogType.Error, LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_UNAVAILABLE_GENERIC_TITLE"),
        LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_UNAVAILABLE_GENERIC_DESCRIPTION"),
        LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_UNAVAILABLE_CONTINUE"),
        null, null,
        (senderDialog, e) =>
        {
            if (weekRef != null && weekRef.TryGetTarget(out var strongThisRef)){
                strongThisRef.SetToolBarButton(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
                errorDialog.Hide();
                errorDialog = null;
            }
        },
        null, null);

        DialogManager.GetInstance().ShowAsync(errorDialog);
    }

    /// <summary>
    /// Returns true only when the manufacturer and GPU-name substring checks both match and the
    /// driver version is strictly below 26.20.100.7212. A missing manufacturer or a non-matching
    /// name returns false.
    /// </summary>
    bool ShouldShowErrorDialogForWacom()
    {
        var deviceInfo = new Windows.Security.ExchangeActiveSyncProvisioning.EasClientDeviceInformation();
        var manufacturer = deviceInfo.SystemManufacturer;
        if (manufacturer != null && manufacturer.Contains("wacom", StringComparison.OrdinalIgnoreCase) && ApplicationBridge.Instance().GetGpuName().Contains("intel", StringComparison.OrdinalIgnoreCase)) {
            // Only a version with exactly four dot-separated parts is compared. Any other count
            // returns false, and so does a part that fails to parse as ushort, for example a value
            // above 65535.
            var gpuVersion = ApplicationBridge.Instance().GetGpuDriverVersion().Split('.');
            if (gpuVersion.Length == 4){
                if (ushort.TryParse(gpuVersion[0], out ushort part1) && ushort.TryParse(gpuVersion[1], out ushort part2) && ushort.TryParse(gpuVersion[2], out ushort part3) && ushort.TryParse(gpuVersion[3], out ushort part4)){
                    if (part1 > 26) return false;
                    if (part1 < 26) return true;

                    if (part2 > 20) return false;
                    if (part2 < 20) return true;

                    if (part3 > 100) return false;
                    if (part3 < 100) return true;

                    if (part4 > 7212) return false;
                    if (part4 < 7212) return true;
                    return false;
                }
            }
            else{
                return false;
            }
        }
        return false;
    }

    /// <summary>
    /// Same pattern as the generic dialog, with a driver-update description and a second button.
    /// </summary>
    void ShowLiveBrushesUnsupportedOnWacomErrorDialog()
    {
        WeakReference<ToolBarContainer> weekRef = new WeakReference<ToolBarContainer>(this);

        gemini_ui.Dialog errorDialog = null;
        errorDialog = new gemini_ui.Dialog(SpectrumDialogType.Error, LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_UNAVAILABLE_GENERIC_TITLE"),
        LocalizationUtils.GetLocalizedString("GEM_DIALOG_UPDATE_DRIVER_TO_SUPPORT_LIVE_BRUSHES_DESCRIPTION"),
        LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_UNAVAILABLE_CONTINUE"),
        LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_GET_HELP"),
        null,
        (senderDialog, e) =>
        {
            if (weekRef != null && weekRef.TryGetTarget(out var strongThisRef)){
                strongThisRef.SetToolBarButton(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
                errorDialog.Hide();
                errorDialog = null;
            }
        },
        (senderDialog, e) =>
        {
            if (weekRef != null && weekRef.TryGetTarget(out var strongThisRef))
            {
                AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEM_DIALOG_LIVE_BRUSH_GET_HELP_URL"));
                strongThisRef.SetToolBarButton(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
                errorDialog.Hide();
                errorDialog = null;
            }
        },
        null);

        DialogManager.GetInstance().ShowAsync(errorDialog);
    }

}
