/*
 * Builds the editor's tool-bar chrome and reacts to tool, toast, focus and modifier events for
 * EditorPage. Each setup method creates its containers once, adds them to _hostPanel, pins them
 * below the top bar with RelativePanel attachments and gives them a TranslateTransform so they can
 * be shifted without changing layout. Handlers convert between the UI's enums and the bridge's
 * enums and forward the result through _bridgeContainer. RefreshVisiblePanelTypes builds the set
 * of panels to show, holding a mutex, and hands it to a callback. It reads
 * _explicitlyOpenedPanels, which in this file is created only by
 * SetUpHighLightedViewForDockingAndUndocking, so that setup has to run first.
 */
#nullable enable

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;

using Windows.Foundation;
using Windows.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using gemini_uwp_bridge;
using WinUIExtensions.interop;
using Microsoft.UI.Xaml.Shapes;
using gemini_ui;
using Microsoft.UI.Input;

namespace GeminiAppUICommon
{
    /// <summary>
    /// The long editor operations that ShowDocumentOperationProgressIndicatorDialog shows progress for.
    /// </summary>
    public enum DocumentOperation
    {
        /// <summary>
        /// Saving shows a determinate dialog, and the other two operations show an indeterminate
        /// one.
        /// </summary>
        SaveAndClose,
        ApplyTransform,
        RefreshTutorials
    }

    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        /// <summary>
        /// Returns true only when the topmost element under the press, found in page coordinates,
        /// belongs to the canvas view; x and y arrive relative to _canvasView and are converted
        /// first.
        /// </summary>
        bool CanvasGestureShouldReceivePress(double x, double y)
        {
            var coordinates = XamlUtils.GetCoordinatesWRTPage(_canvasView, new Point(x, y));

            // eventhough the toolbar (which are bunch of buttons) appear above the canvas
            // the pinchzoomcanvas is still receiving the pointerevents if we are in the
            // middle of touch/stroke (whose events are handled by 'sharedCanvasView'.
            // in short, multiple can elements are receiving pointer events.
            // to differentiate if the pointer event correspond to the toolbar or the canvas
            // we need to disable pointer event for the canvas (pinchzoomcanvas), do a hit test for the pointerevent (on
            // page coordinates), enable canvas pointer events.
            // of couse all this dance is only needed if the app is engage in the canvas interactions,
            // like, touch interactions, stroke, type-tool text typing, or active without(in Reset state) stroke.

            if (this._isInterctingWithCanvas || this._isStrokeInProgress)
            {
                // Chrome must be hit-testable before the hit test runs, or every press during a
                // stroke would resolve to the canvas beneath it.
                _toolBarContainer!.IsHitTestVisible = true;
                _topBarContainer.IsHitTestVisible = true;
                _taskBarContainer!.IsHitTestVisible = true;
                _highlightedViewForDockingAndUndocking!.IsHitTestVisible = true;
                _taskbarPanelView!.IsHitTestVisible = true;
                _layerAndPropertiesStackPanel!.IsHitTestVisible = true;
                DisableBottomHudBarContainer(false);
            }
            var elements = XamlUtils.FindElementsInPageCoordinates(
                coordinates,
                this,
                false /* ignoreDisabledElements */);
            // Restores the disabled state straight after the test so the ongoing interaction keeps
            // receiving the pointer events.
            if (this._isInterctingWithCanvas || this._isStrokeInProgress)
            {
                _toolBarContainer!.IsHitTestVisible = false;
                _topBarContainer.IsHitTestVisible = false;
                _taskBarContainer!.IsHitTestVisible = false;
                _highlightedViewForDockingAndUndocking!.IsHitTestVisible = false;
                _taskbarPanelView!.IsHitTestVisible = false;
                _layerAndPropertiesStackPanel!.IsHitTestVisible = false;
                DisableBottomHudBarContainer(true);
            }

            // Only the first element returned decides; an empty result, such as a point outside
            // every element, counts as not for the canvas.
            if (elements.Count() > 0)
                return this._canvasView.IsHit(elements.First());
            else
                return false;
        }

        /// <summary>
        /// started is a boxed bool, and the unboxing cast throws for any other type; while drawing,
        /// both the selection animation and the bridge's animation are switched off, and both come
        /// back when started is false.
        /// </summary>
        void DrawingStarted(object started)
        {
            _canvasView.EnableSelectionAnimation(!(bool)started);
            _bridgeContainer.DrawingViewBridge((bridge) => { bridge.setAnimating(!(bool)started); });
        }

        /// <summary>
        /// Input that is not a ToastItem is ignored; chromeToUp is how far down from the top the
        /// toast is placed.
        /// </summary>
        void ShowToast(object toastItem)
        {
            if (toastItem is ToastItem)
            {
                // Windowed mode keeps toasts under the top bar; fullscreen puts them at the very
                // top, at 0.
                double chromeToUp;
                if (_editorViewState!.IsFullScreen)
                    chromeToUp = 0;
                else
                    chromeToUp = _topBarContainer.ActualHeight;

                // if the active tool is liquify or transform, show the toasts below the top-bar
                // even in fullscreen.
                if ((_bridgeContainer.ToolsBridge((bridge) => bridge.SelectedToolType) == ToolType.Liquify
                   || _bridgeContainer.ToolsBridge((bridge) => bridge.SelectedToolType) == ToolType.Transform)
                   && _editorViewState.IsFullScreen)
                {
                    // Example: fullscreen with Liquify selected gives a chromeToUp equal to the
                    // top bar's ActualHeight, not 0.
                    chromeToUp = _topBarContainer.ActualHeight;
                }

                _toastManager.ShowToast(toastItem as ToastItem, chromeToUp);
            }
        }

        void HideToast(object toastText)
        {
            // Passes the object through unchanged, so it has to match what the toast manager uses
            // to identify the toast it showed.
            _toastManager.HideToast(toastText);
        }

        private void SetUpToolBarOption()
        {
            // The Contains check makes repeat calls do nothing; on the first call the container
            // field has not been added yet, so it is built.
            if (!_hostPanel.Children.Contains(_toolBarContainer))
            {
                // The option container is created first because the tool-bar container takes it as
                // a constructor argument.
                _toolBarOption = new ToolBarOptionContainer(this._bridgeContainer, _colorLibrariesBridge, this._panelManager);
                _toolBarOption.RenderTransform = new TranslateTransform();

                _toolBarContainer = new ToolBarContainer(this._bridgeContainer, _colorLibrariesBridge, _toolBarOption, this._panelManager);
                _hostPanel.Children.Add(_toolBarContainer);

                RelativePanel.SetBelow(this._toolBarContainer, _topBarContainer);
                RelativePanel.SetAlignBottomWithPanel(_toolBarContainer, true);

                _toolBarContainer.VerticalAlignment = VerticalAlignment.Stretch;
                // Fills the space under the top bar, e.g. a page height of 800 with a 60 high top
                // bar gives 740; it uses the top bar's Height, not its ActualHeight.
                _toolBarContainer.Height = XamlUtils.PageHeight - this._topBarContainer.Height;

                _toolBarContainer.RenderTransform = new TranslateTransform();
            }
        }

        private void SetUpTransformToolBarOption()
        {
            // Same run-once guard and below-top-bar placement as the main toolbar, but not pinned
            // to the panel's bottom edge.
            if (!_hostPanel.Children.Contains(_transformToolBarContainer))
            {
                _transformToolBarContainer = new TransformToolBarContainer(this._bridgeContainer);

                _hostPanel.Children.Add(_transformToolBarContainer);
                RelativePanel.SetBelow(_transformToolBarContainer, this._topBarContainer);
                RelativePanel.SetAlignBottomWithPanel(_transformToolBarContainer, false);
                _transformToolBarContainer.VerticalAlignment = VerticalAlignment.Stretch;
                _transformToolBarContainer.RenderTransform = new TranslateTransform();
                _transformToolBarContainer.Height = XamlUtils.PageHeight - this._topBarContainer.Height;

                // Starts hidden; it appears only when other code sets its Visibility.
                _transformToolBarContainer.Visibility = Visibility.Collapsed;
            }
        }

        private void SetUpLiquifyToolBarOption()
        {
            // Guarded like the other setups, so the liquify option and container are created only
            // once.
            if (!_hostPanel.Children.Contains(_liquifyToolBarContainer))
            {
                _toolBarOptionLiquify = new LiquifyOptionContainer(this._bridgeContainer);
                _toolBarOptionLiquify.RenderTransform = new TranslateTransform();

                // The option container has its XamlRoot set before it is handed to the liquify
                // container.
                _toolBarOptionLiquify.XamlRoot = XamlUtils.RootElement;

                _liquifyToolBarContainer = new LiquifyToolBarContainer(_bridgeContainer, _toolBarOptionLiquify, this._panelManager);
                _hostPanel.Children.Add(_liquifyToolBarContainer);

                RelativePanel.SetBelow(this._liquifyToolBarContainer, _topBarContainer);
                RelativePanel.SetAlignBottomWithPanel(_liquifyToolBarContainer, false);

                _liquifyToolBarContainer.VerticalAlignment = VerticalAlignment.Stretch;
                _liquifyToolBarContainer.RenderTransform = new TranslateTransform();

                _liquifyToolBarContainer.Height = XamlUtils.PageHeight - this._topBarContainer.Height;

                // Starts collapsed, like the transform toolbar.
                _liquifyToolBarContainer.Visibility = Visibility.Collapsed;
            }
        }

        private void SetUpHighLightedViewForDockingAndUndocking()
        {
            // Unlike the other setups there is no guard, so each call creates and inserts another
            // highlight view.
            _highlightedViewForDockingAndUndocking = new PanelHighlightView(this._isLeftToolbar);
            int atIndex = this._hostPanel.Children.IndexOf(_toolBarContainer);
            if (atIndex >= 0)
            {
                // Later panel children draw on top, so inserting right after the toolbar places
                // the highlight just above it; without a toolbar it goes to index 0, beneath
                // everything.
                this._hostPanel.Children.Insert(atIndex + 1, this._highlightedViewForDockingAndUndocking);
            }
            else
            {
                this._hostPanel.Children.Insert(0, this._highlightedViewForDockingAndUndocking);
            }
            AlignDockingHighlightedViewAsPerToolbarPosition();
            RelativePanel.SetBelow(this._highlightedViewForDockingAndUndocking, this._topBarContainer);
            RelativePanel.SetAlignBottomWithPanel(this._highlightedViewForDockingAndUndocking, true);
            // Zero width keeps the highlight invisible until docking code widens it.
            _highlightedViewForDockingAndUndocking!.Width = 0;
            SetHighlightViewPermissibleOffset(false);

            // Creating a new set here discards any panels recorded as explicitly opened, and
            // RefreshVisiblePanelTypes dereferences this set.
            _explicitlyOpenedPanels = new HashSet<PanelType>();
        }

        private void SetUpTaskbarPanelView()
        {
            // Also unguarded: each call adds a new view.
            _taskbarPanelView = new TaskbarPanelView();
            this._taskbarPanelView.RenderTransform = new TranslateTransform();
            int atIndex = this._hostPanel.Children.IndexOf(_taskBarContainer);
            if (atIndex >= 0)
            {
                // Inserting at the taskbar's own index pushes the taskbar up one slot, so this
                // view draws just beneath it.
                this._hostPanel.Children.Insert(atIndex, this._taskbarPanelView);
            }
            else
            {
                this._hostPanel.Children.Insert(0, this._taskbarPanelView);
            }
            AlignTaskbarPanelViewAsPerToolbarPosition();

            RelativePanel.SetBelow(this._taskbarPanelView, this._topBarContainer);
            RelativePanel.SetAlignBottomWithPanel(this._taskbarPanelView, true);
        }

        private void NudgeToolButtonEventHandler(object sender, NudgeToolButtonType buttonType)
        {
            // Each button press applies one nudge to the current target through the tools bridge.
            _bridgeContainer.ToolsBridge((bridge) =>
            {
                bridge.ApplyTargetNudge(nudgeDirectionFromButtonType(buttonType));
            });
        }

        private NudgeDirection nudgeDirectionFromButtonType(NudgeToolButtonType buttonType)
        {
            switch (buttonType)
            {
                case NudgeToolButtonType.Left:
                    return NudgeDirection.Left;
                case NudgeToolButtonType.Up:
                    return NudgeDirection.Up;
                case NudgeToolButtonType.Right:
                    return NudgeDirection.Right;
                case NudgeToolButtonType.Down:
                    return NudgeDirection.Down;
                default:
                    // Values outside the four handled cases fall back to Left.
                    return NudgeDirection.Left;
            }
        }

        private void ModifierStateChangedEventHandler(object sender, ModifierState modifierStateUI, bool lockedOn)
        {
            _bridgeContainer.ToolsBridge((bridge) =>
            {
                // lockedOn is passed through unchanged alongside the converted state.
                bridge.SetTouchModifierState(ModelFromUIEnum(modifierStateUI), lockedOn);
            });
        }

        private void ModifierStateUpdatedHandler(object sender, TouchModifierStateType modifierStateModel)
        {
            ModifierState modifierStateUI = UIFromModleEnum(modifierStateModel);
            // Bridge to UI direction: the model's state change is converted and pushed into the
            // touch modifier control, which must already exist.
            _touchModifier!.TouchModifierStateUpdated(modifierStateUI);
        }

        /// <summary>
        /// Mirror of UIFromModleEnum; together they form a round trip, and unmatched values become
        /// the inactive state on both sides.
        /// </summary>
        private TouchModifierStateType ModelFromUIEnum(ModifierState modifierStateUI)
        {
            switch (modifierStateUI)
            {
                case ModifierState.None:
                    return TouchModifierStateType.NoneActive;
                case ModifierState.Secondary:
                    return TouchModifierStateType.SecondaryActive;
                case ModifierState.Primary:
                    return TouchModifierStateType.PrimaryActive;
                default:
                    return TouchModifierStateType.NoneActive;
            }
        }

        private ModifierState UIFromModleEnum(TouchModifierStateType modifierStateModel)
        {
            switch (modifierStateModel)
            {
                case TouchModifierStateType.NoneActive:
                    return ModifierState.None;
                case TouchModifierStateType.SecondaryActive:
                    return ModifierState.Secondary;
                case TouchModifierStateType.PrimaryActive:
                    return ModifierState.Primary;
                default:
                    return ModifierState.None;
            }
        }

        private void InitializeStackAndPropertiesPanel()
        {
            // The layer stack is added at creation, so the layer panel flag starts true.
            _layerAndPropertiesStackPanel = new AnimationPanel();
            _layerAndPropertiesStackPanel.RenderTransform = new TranslateTransform();
            this.AddLayerStackPanel();
            _layerStackVisible = true;
        }

        private void DisableDismissPopupsAfterOtherPopoupDismissed()
        {
            // Arms a one-shot skip: the next GotFocus in TopLeftRightPanelGotFocus will not close
            // the current popup.
            _shouldDismissPopupOnGotFocusEvent = false;
        }

        private void TopLeftRightPanelGotFocus(object sender, RoutedEventArgs e)
        {
            // Dismisses already opened popup if got focus event is received with focus reason pointer, current popup would be
            // invoked after the focus is lost
            if (_shouldDismissPopupOnGotFocusEvent)
            {
                _panelManager.CloseCurrentAndOpenPendingPopupIfAny();
            }
            else
            {
                _shouldDismissPopupOnGotFocusEvent = true;
            }
        }

        private void ShowDocumentOperationProgressIndicatorDialog(DocumentOperation documentOperation)
        {
            // Only one progress dialog exists at a time; while the field is non-null, further
            // calls do nothing.
            if (_documentOperationProgressIndicator == null)
            {
                switch (documentOperation)
                {
                    case DocumentOperation.SaveAndClose:
                        // Once the save count reaches the threshold the dialog shows only the
                        // label; below it, the dialog also shows a description and an
                        // illustration.
                        if (gemini_uwp_bridge.AppSettingsBridge.SaveTriggerCount() >= AppDataConstantsBridge.fullSaveDialogShowCount())
                        {
                            _documentOperationProgressIndicator = ProgressIndicatorDialog.GetDeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_SAVING_DIALOG_LABEL"), null, null, null, null, false);
                        }
                        else
                        {
                            _documentOperationProgressIndicator = ProgressIndicatorDialog.GetDeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_SAVING_DIALOG_LABEL"), null, LocalizationUtils.GetLocalizedString("GEM_SAVING_DIALOG_DESCRIPTION"), new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Dialogs/S_IlluCloudDocs2Tones.png")), null, false);
                        }
                        break;

                    case DocumentOperation.ApplyTransform:
                        _documentOperationProgressIndicator = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_APPLYING_TRANSFORM_VIEW_LABEL"));
                        break;

                    case DocumentOperation.RefreshTutorials:
                        _documentOperationProgressIndicator = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_LEARN_REFRESHING_TUTORIAL_DOCS"));
                        break;
                }
                // An enum value outside the three cases leaves the field null, and no dialog is
                // shown.
                if (_documentOperationProgressIndicator != null)
                {
                    // The returned task is not awaited, so this method returns while the dialog is
                    // still open.
                    DialogManager.GetInstance().ShowAsync(_documentOperationProgressIndicator, null);
                }
            }
        }

        private bool EnableFillOption()
        {
            // True when either the preserve-transparency or the contiguous option should be shown,
            // and that decides whether the fill tools get the selection panel.
            return _bridgeContainer.ToolsBridge((bridge) => {return bridge.ShouldDisplayPreserveTransparency() || bridge.ShouldDisplayContiguous(); });
        }

        /// <summary>
        /// Steps: pick panels for the tool, clear them in grid-edit or motion-path mode, keep only
        /// those the layer type allows, add the explicitly opened panels, always add the layer
        /// panel, then pass the set to func while the mutex is still held.
        /// </summary>
        private void RefreshVisiblePanelTypes(ToolType e, gemini_uwp_bridge.LayerType layerType, Action<HashSet<PanelType>> func)
        {
            // A Mutex must be released on the thread that acquired it, so func runs on that thread
            // and cannot hand the release to another one.
            _visiblePanelUpdateMutex!.WaitOne();
            _visiblePanelList!.Clear();

            switch (e)
            {
                case ToolType.VectorBrush:
                case ToolType.PixelBrush:
                case ToolType.Marker:
                case ToolType.CalligraphyPen:
                case ToolType.Eraser:
                    _visiblePanelList!.Add(PanelType.BrushPanel);
                    _visiblePanelList!.Add(PanelType.PanelTypeProperties); // size + opacity
                    _visiblePanelList!.Add(PanelType.ColorPanel);
                    _visiblePanelList!.Add(PanelType.PenLifecycle);
                    break;

                case ToolType.Bucket:
                    if (EnableFillOption())
                        _visiblePanelList!.Add(PanelType.PanelTypeSelection);
                    _visiblePanelList!.Add(PanelType.ColorPanel);
                    break;

                case ToolType.ColorFill:
                    // With no fill options to show, ColorFill leaves the set empty apart from the
                    // panels added after the switch.
                    if (!EnableFillOption()) break;
                    _visiblePanelList!.Add(PanelType.PanelTypeSelection);
                    break;

                case ToolType.Transform:
                    _visiblePanelList.Add(PanelType.PanelTypeOperations);
                    break;

                case ToolType.Text:
                    _visiblePanelList!.Add(PanelType.PanelTypeText);
                    _visiblePanelList!.Add(PanelType.ColorPanel);
                    break;

                case ToolType.Eyedropper:
                    _visiblePanelList.Add(PanelType.ColorPanel);
                    break;

                case ToolType.Liquify:
                case ToolType.SmartSelect:
                case ToolType.Lasso:
                case ToolType.Hand:
                    break;

                case ToolType.None:     //used for commands like rotating canvas, shouldn't result in any change in the UI in the destination
                    break;
                default:
                    _visiblePanelList.Add(PanelType.ColorPanel);
                    break;
            }

            // Grid edit mode removes every tool panel; the explicit and layer panels are still
            // added below.
            if (_bridgeContainer.GridViewBridge((bridge) => { return bridge.IsGridInEditMode(); }))
            {
                _visiblePanelList!.Clear();
            }

            if (_bridgeContainer!.MotionBridge((bridge) => { return bridge.MotionPathEnabled(); }))
            {
                _visiblePanelList.Clear();
            }

            // The selection panel appears only in the pixel-layer list, so on other layers it
            // survives only by being explicitly opened.
            _visiblePanelListAccordingToLayerType!.Clear();
            if (layerType == gemini_uwp_bridge.LayerType.pixel)
            {
                _visiblePanelListAccordingToLayerType.Add(PanelType.ColorPanel);
                _visiblePanelListAccordingToLayerType.Add(PanelType.BrushPanel);
                _visiblePanelListAccordingToLayerType.Add(PanelType.PanelTypeProperties);
                _visiblePanelListAccordingToLayerType.Add(PanelType.PanelTypeText);
                _visiblePanelListAccordingToLayerType.Add(PanelType.PanelTypeSelection);
                _visiblePanelListAccordingToLayerType.Add(PanelType.PanelTypeOperations);
            }
            else
            {
                // vector/text layer
                _visiblePanelListAccordingToLayerType.Add(PanelType.BrushPanel);
                _visiblePanelListAccordingToLayerType.Add(PanelType.ColorPanel);
                _visiblePanelListAccordingToLayerType.Add(PanelType.PanelTypeProperties);
                _visiblePanelListAccordingToLayerType.Add(PanelType.PanelTypeText);
                _visiblePanelListAccordingToLayerType.Add(PanelType.PanelTypeOperations);
            }

            // Example: Bucket with fill options on a vector layer gives {Selection, Color}
            // intersected with the vector list, which leaves {Color}; adding the layer panel gives
            // {Color, Layer}.
            _visiblePanelList.IntersectWith(_visiblePanelListAccordingToLayerType);
            // Adding these after the intersection means explicitly opened panels bypass the
            // layer-type filter and the grid and motion-path clearing.
            _visiblePanelList.UnionWith(_explicitlyOpenedPanels!);

            _visiblePanelList!.Add(PanelType.PanelTypeLayer);//Add layers panel explicitly all the time

            func(_visiblePanelList!);

            _visiblePanelUpdateMutex!.ReleaseMutex();
        }

        private void GridEditModeChanged(bool isGridEditMode)
        {
            // Grid mode changes never report transform or liquify as active here.
            UpdateEditorUIControlsVisibiltyState(false, isGridEditMode, false);
        }

        private void OnToolSelected(object sender, gemini_uwp_bridge.ToolArgs e)
        {
            // Liquify comes from the event's tool type, while the transform flag is read back from
            // the bridge's current selection.
            bool isLiquify = (e.Type == ToolType.Liquify);
            bool isGridInEditMode = _bridgeContainer!.GridViewBridge((bridge) => { return bridge.IsGridInEditMode(); });
            var transformToolActive = (this._bridgeContainer!.ToolsBridge((bridge) => { return bridge.SelectedToolType; }) == gemini_uwp_bridge.ToolType.Transform);
            UpdateEditorUIControlsVisibiltyState(transformToolActive, isGridInEditMode, isLiquify);
// Runs after the visibility update, followed by the motion timeline update.
UpdateBottomHudBarViewStateInternal();
UpdateMotionTimelineState();
            // Tab focus is disabled while Liquify or Transform is active, and enabled again for
            // any other tool.
            ViewNotifications.Notify("DISABLE_TAB_FOCUS_FOR_TRANSFORM_NOTIFICATION", (isLiquify || transformToolActive));
        }
    }
}
