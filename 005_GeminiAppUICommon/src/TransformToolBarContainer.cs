/*
 * Hosts a modal transform toolbar on a canvas, docks it to the left or right of the page, and
 * turns its clicks into tool and transform sub-tool selections through the bridge container.
 * UpdateTools rebuilds the item list from the current transform state. Scale-and-rotate is always
 * listed; skew, distort and perspective are added in the transforming, committed, commitFreeForm
 * or optimized states unless the motion type is threeDee, fourDee or fiveDee; liquify is added
 * only while transforming or optimized and not adding an image. Picking liquify may first pass
 * through a pending-edit, rasterize or flatten dialog: success selects the tool through the
 * dispatcher queue, and cancel restores the previous highlight. Picking skew, distort or
 * perspective on a read-write text layer asks to vectorize it first, except during an undo/redo
 * step.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using gemini_ui.tool_bar;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using CommunityToolkit.WinUI.UI.Controls;
using WinRT;
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Hosting;
using Windows.UI;
using static Microsoft.UI.Xaml.Input.KeyboardAccelerator;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Media.Imaging;


namespace GeminiAppUICommon
{
    public sealed partial class TransformToolBarContainer : Canvas
    {
        /// <summary>
        /// Height handed to the flatten-layer image dialog in ShowFlattenLayerDialog.
        /// </summary>
        const double kImageDialogHeightShort = 400;
        /// <summary>
        /// The integer value of each member is stored as the ToolBarItem identifier by CreateTool
        /// and passed to SetSelectedTool, and OnToolBarItemClicked casts it back, so the values
        /// must stay in step with the items built by Tools.
        /// </summary>
        private enum TransformToolBarItemIdentifier
        {
            scaleAndRotate,
            skew,
            distort,
            perspective,
            /// <summary>
            /// The only member that maps to ToolType.Liquify; the other four all map to
            /// ToolType.Transform and differ only in their TransformSubToolType.
            /// </summary>
            liquify,
        };

        private TransformToolBar _transformToolBar;
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Read once when the object is created; after that OnToolBarPositionSwitched flips it
        /// instead of reading the setting again.
        /// </summary>
        private bool _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();
        /// <summary>
        /// 0 when docked left, otherwise the page width minus the toolbar width; recomputed by
        /// SetUpCoordinateOffset whenever the side or the page size changes.
        /// </summary>
        private double _xCoordinateOffset;
        /// <summary>
        /// Taken from the ModalToolBarWidth resource in the constructor.
        /// </summary>
        double _toolBarWidth;
        /// <summary>
        /// Taken from the TopBarHeight resource; subtracted when the shadow is centred vertically.
        /// </summary>
        double _topBarHeight;
        /// <summary>
        /// Set from the toolbar's ActualHeight in ReloadView, once its layout has been measured;
        /// until then it holds 0.
        /// </summary>
        double _toolBarHeight;
        /// <summary>
        /// Horizontal nudge for the shadow element: +4 when docked left and -4 when docked right.
        /// </summary>
        private const double kTransientModeOffset = 4.0;
        /// <summary>
        /// This and the next two fields are scratch values that CreateTool overwrites for each item
        /// before it builds the ToolBarItem.
        /// </summary>
        private string toolbartooltipLabel = string.Empty;
        private string toolbarAutomationNameLabel = string.Empty;
        private string toolbarLabel = string.Empty;
        /// <summary>
        /// The item currently highlighted. FlatternlayerFinished reads it to know which tool to
        /// select after a flatten, so a failure or cancel path must reset it.
        /// </summary>
        private TransformToolBarItemIdentifier _currentToolIdentifier;
        /// <summary>
        /// The open pending-edit dialog; kept together with its handler so that
        /// HidePendingEditDialog can unsubscribe before hiding it.
        /// </summary>
        private AlertDialogView _pendingEditArtwork;
        private AlertDialogConfirmEventHandler _pendingEditDialogConfirmHandler;
        private RasterizeLayerDialog<ToolType> _convertlayerDialog;
        private VectorizeTextLayerForTransformSubToolDialog _vectorizeTextLayerDialog;
        /// <summary>
        /// The flatten dialog's container, its image view, the rasterize progress bridge and the
        /// spinner are all set in ShowFlattenLayerDialog and cleared again once used.
        /// </summary>
        private Dialog _customDialog;
        private ImageDialogView _imageDialog;
        private AsyncProgressBridge _asyncProgressBridge;
        private Dialog _convertLayerSpinner;
        /// <summary>
        /// The last tool type reported through OnToolSelected;
        /// PostVerifyTransformSubToolAndLayerType uses it to decide whether Transform must be
        /// selected first.
        /// </summary>
        private ToolType _currentSelectedTool;
        /// <summary>
        /// True from WillChangeRollbackCount until the end of AfterUndoRedoStep; while set,
        /// layer-selection changes are ignored and the vectorize dialog is skipped.
        /// </summary>
        private bool _isUnderUndoRedoStep = false;

        /// <summary>
        /// The constructor only builds the element. Bridge subscriptions are made later in
        /// TransformToolBarViewLoaded, because XamlRoot and the toolbar's layout do not exist yet.
        /// </summary>
        public TransformToolBarContainer(BridgeContainer bridgeContainer)
        {
            // Must run first, because _hostGrid and _toolBarShadow, used below, are created from
            // the markup.
            this.InitializeComponent();

            // Loads the shared resource dictionary by hand to read two layout sizes. Both entries
            // are cast straight to double.
            Uri uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            ResourceDictionary dictionary = new ResourceDictionary();
            Application.LoadComponent(dictionary, uri);
            _topBarHeight = (double)dictionary["TopBarHeight"];
            _toolBarWidth = (double)dictionary["ModalToolBarWidth"];

            _bridgeContainer = bridgeContainer;

            _transformToolBar = new TransformToolBar();
            _transformToolBar.VerticalAlignment = VerticalAlignment.Center;
            _hostGrid.Children.Add(_transformToolBar);
            _hostGrid.CornerRadius = new CornerRadius(4);

            // The background follows the SpectrumGray100Brush property of the app-level
            // ThemeManager resource rather than a brush copied once.
            Microsoft.UI.Xaml.Data.Binding backgroundBinding = new Microsoft.UI.Xaml.Data.Binding()
            {
                Path = new PropertyPath(nameof(ThemeManager.SpectrumGray100Brush)),
                Source = Application.Current.Resources["ThemeManager"]
            };
            _transformToolBar.SetBinding(Panel.BackgroundProperty, backgroundBinding);

            // Reads the setting again instead of _isLeftToolbar; at this point both hold the same
            // value.
            if (AppSettingsBridge.IsLeftToolbar())
            {
                Canvas.SetLeft(_toolBarShadow, kTransientModeOffset);
            }
            else
            {
                Canvas.SetLeft(_toolBarShadow, -kTransientModeOffset);
            }

            this.Loaded += TransformToolBarViewLoaded;
            this.Unloaded += TransformToolBarViewUnloaded;
        }

        /// <summary>
        /// Toggles the docking side rather than re-reading the setting, so it must be called
        /// exactly once per switch to stay in sync. It then moves the shadow to the other side and
        /// recomputes the x offset.
        /// </summary>
        public void OnToolBarPositionSwitched()
        {
            _isLeftToolbar = !_isLeftToolbar;
            if (_isLeftToolbar)
            {
                Canvas.SetLeft(_toolBarShadow, kTransientModeOffset);
            }
            else
            {
                Canvas.SetLeft(_toolBarShadow, -kTransientModeOffset);
            }

            SetUpCoordinateOffset();
        }

        /// <summary>
        /// Runs when the XamlRoot changes, for example on a window resize. It recomputes the offset
        /// and recentres the shadow vertically: with a page height of 900, a toolbar of 300 and a
        /// top bar of 48, the top becomes (900 - 300 - 48) / 2 = 276.
        /// </summary>
        private void XamlRootPropertyChanged(Microsoft.UI.Xaml.XamlRoot sender, Microsoft.UI.Xaml.XamlRootChangedEventArgs args)
        {
            Windows.Foundation.Size size = XamlUtils.PageSize;
            SetUpCoordinateOffset();
            Canvas.SetTop(_toolBarShadow, (size.Height - this._toolBarHeight - this._topBarHeight) / 2);
        }

        /// <summary>
        /// Attaches every listener this view needs; TransformToolBarViewUnloaded removes the same
        /// set so that bridge events do not reach a detached view.
        /// </summary>
        void TransformToolBarViewLoaded(object sender, RoutedEventArgs e)
        {
            // register to automation cache
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);

            // Set up event listeners
            _transformToolBar.ToolBarToolClickedEvent += OnToolBarItemClicked;
            // The bridge accessors take a callback that receives the bridge, so each subscription
            // is made inside a lambda.
            _bridgeContainer.ToolsBridge((bridge) => {
                bridge.ToolChangedEvent += OnToolSelected;
            });
            // The toolbar's height is only known after it has loaded, so vertical placement is
            // deferred to ReloadView.
            _transformToolBar.TransformToolBarLoadedEvent += ReloadView;
            this.SetUpCoordinateOffset();
            // XamlRoot is only available once the element is loaded, which is why this
            // subscription is not made in the constructor.
            this.XamlRoot.Changed += XamlRootPropertyChanged;
            _transformToolBar.ToolbarTooltipOpenedEvent += ToolbarTooltipOpened;

            _bridgeContainer.LayersBridge((bridge) => {
                bridge.LayerSelectionChangedEvent += OnLayerSelectionChanged;
            });

            // The Will and Did rollback events bracket an undo/redo step and drive
            // _isUnderUndoRedoStep.
            _bridgeContainer.EditStateBridge((bridge) => {
                bridge.WillChangeRollbackCountEvent += BeforeUndoRedoStep;
            });

            _bridgeContainer.EditStateBridge((bridge) => {
                bridge.DidChangeRollbackCountEvent += AfterUndoRedoStep;
            });       
        }

        /// <summary>
        /// Forces layout of the tools panel so that ActualHeight is current, then centres the
        /// shadow using this canvas's Height. XamlRootPropertyChanged uses the page height instead.
        /// </summary>
        public void ReloadView()
        {
            // Now that TransformToolbar's view is fully loaded, tell it to update its layout
            _transformToolBar.ToolsView.UpdateLayout();

            // Update the toolbar height
            _toolBarHeight = _transformToolBar.ActualHeight;
            Canvas.SetTop(_toolBarShadow, (this.Height - this._topBarHeight - this._toolBarHeight) / 2);
        }   

        /// <summary>
        /// For example, with a page width of 1200 and a toolbar width of 56, a right-docked toolbar
        /// gets an offset of 1144.
        /// </summary>
        void SetUpCoordinateOffset()
        {
            if (_isLeftToolbar)
            {
                _xCoordinateOffset = 0;
            }
            else
            {
                _xCoordinateOffset = XamlUtils.PageSize.Width - _toolBarWidth;
            }
        }

        /// <summary>
        /// Undoes each subscription made in TransformToolBarViewLoaded, using the same handler
        /// instances so that the removals match.
        /// </summary>
        void TransformToolBarViewUnloaded(object sender, RoutedEventArgs e)
        {
            _transformToolBar.ToolBarToolClickedEvent -= OnToolBarItemClicked;
            _transformToolBar.TransformToolBarLoadedEvent -= ReloadView;
            _bridgeContainer.ToolsBridge((bridge) => {
                bridge.ToolChangedEvent -= OnToolSelected;
            });
            this.XamlRoot.Changed -= XamlRootPropertyChanged;
            _transformToolBar.ToolbarTooltipOpenedEvent -= ToolbarTooltipOpened;

            _bridgeContainer.LayersBridge((bridge) => {
                bridge.LayerSelectionChangedEvent -= OnLayerSelectionChanged;
            });

            _bridgeContainer.EditStateBridge((bridge) => {
                bridge.WillChangeRollbackCountEvent -= BeforeUndoRedoStep;
            });

            _bridgeContainer.EditStateBridge((bridge) => {
                bridge.DidChangeRollbackCountEvent -= AfterUndoRedoStep;
            });
        }

        /// <summary>
        /// Opens tooltips toward the centre of the page: to the right of a left-docked toolbar and
        /// to the left of a right-docked one.
        /// </summary>
        void ToolbarTooltipOpened(SpectrumTooltip toolbarTooltip)
        {
            if (_isLeftToolbar)
            {
                toolbarTooltip.Placement = Microsoft.UI.Xaml.Controls.Primitives.PlacementMode.Right;
            }
            else
            {
                toolbarTooltip.Placement = Microsoft.UI.Xaml.Controls.Primitives.PlacementMode.Left;
            }            
        }

        /// <summary>
        /// Handler for the tools bridge's ToolChangedEvent. It stores the group and tool indices in
        /// the document view state, caches the selected type, and moves the highlight. For
        /// Transform, the highlight comes from the bridge's current sub-tool, not from the clicked
        /// item.
        /// </summary>
        private void OnToolSelected(object sender, ToolArgs e)
        {
            _bridgeContainer.DocumentViewStateBridge((bridge) => {
                bridge.SetSelectedToolIndex((long)e.GroupIndex, (long)e.ToolIndex);
            });
            ToolType toolType = _bridgeContainer.ToolsBridge<ToolType>(bridge => bridge.SelectedToolType);
            _currentSelectedTool = toolType;
            _transformToolBar.SetSelectedTool((int)ToolBarItemIdentifierForToolType(toolType));

            // The coaching event is recorded only when Transform is selected in a state where
            // liquify is offered (transforming or optimized, not adding an image).
            if (toolType == ToolType.Transform && AllowLiquify())
            {
                CoachingContextBridge.Instance().RecordUserEvent(CoachingUserEventType.transformStarted);
            }

            // Checks the newly selected tool after it has been applied; a non-null error is shown
            // but the selection is not undone.
            var error = _bridgeContainer.ToolsBridge((bridge) => bridge.CheckSelectedTool());
            if (null != error)
            {
                ErrorPresenter.PresentError(error);
            }
        }

        /// <summary>
        /// Hands the toolbar's current item elements to the tools bridge so that it can update
        /// their view state.
        /// </summary>
        private void UpdateToolsViewStateInternal()
        {
            _bridgeContainer.ToolsBridge((bridge) => {
                UIElementCollection currentToolsCollection = _transformToolBar.ToolsView.Children;
                bridge.UpdateToolsViewState(currentToolsCollection);
            });
        }

        /// <summary>
        /// Rebuilds the items and resets both the highlight and the bridge's sub-tool to
        /// scale-and-rotate (byOptionKey). It returns whether more than one item exists. While
        /// transforming with a 2D motion type and no image being added, the list has 5 items and
        /// the result is true; in the committed state it has 4; in any state outside the four
        /// listed in Tools it has 1 and the result is false.
        /// </summary>
        public bool UpdateTools()
        {
            List<ToolBarItem> newTools = Tools();
            _transformToolBar.SetTools(newTools);
            _currentToolIdentifier = TransformToolBarItemIdentifier.scaleAndRotate;
            _bridgeContainer.ToolsBridge((bridge) => {
              bridge.SetSelectedTransformSubTool(TransformSubToolType.byOptionKey);
            });
            _transformToolBar.SetSelectedTool((int)TransformToolBarItemIdentifier.scaleAndRotate);
            // The reset is reported to analytics as a scale-and-rotate touch, the same as a click
            // on that item.
            SendTransformClickAnalyticsEvent(TransformToolBarItemIdentifier.scaleAndRotate);
            return newTools.Count > 1;
        }

        /// <summary>
        /// Analytics are sent before the selection logic runs, so a click is reported even when the
        /// selection is later refused or cancelled.
        /// </summary>
        private void OnToolBarItemClicked(object sender, ToolBarItem tool)
        {
            SendTransformClickAnalyticsEvent((TransformToolBarItemIdentifier)tool.Identifier);
            TransformToolBarItemIdentifier itemIdentifierValue = (TransformToolBarItemIdentifier)tool.Identifier;
            this.WillSelectToolBarItemIdentifier(itemIdentifierValue);
        }

        /// <summary>
        /// Maps the item to its analytics sub-event. Liquify returns without reporting anything
        /// here.
        /// </summary>
        private void SendTransformClickAnalyticsEvent(TransformToolBarItemIdentifier identifier)
        {
            AnalyticsSubEventType subEventType = AnalyticsSubEventType.ScaleAndRotate;
            switch (identifier)
            {
                case TransformToolBarItemIdentifier.scaleAndRotate:
                    subEventType = AnalyticsSubEventType.ScaleAndRotate;
                    break;
                case TransformToolBarItemIdentifier.skew:
                    subEventType = AnalyticsSubEventType.Skew;
                    break;
                case TransformToolBarItemIdentifier.distort:
                    subEventType = AnalyticsSubEventType.Distort;
                    break;
                case TransformToolBarItemIdentifier.perspective:
                    subEventType = AnalyticsSubEventType.Perspective;
                    break;
                case TransformToolBarItemIdentifier.liquify:
                    return;
            }
            AnalyticsBridge.reportEvent(
                new AnalyticsDataModel(AnalyticsEventType.Touch, subEventType, AnalyticsSubcategoryType.Transform, AnalyticsWorkflowType.Transform)
            );
        }

        /// <summary>
        /// Decides what a click means. The highlight is moved before any check and is moved back on
        /// error or cancel. Only a change to Liquify is acted on here, possibly through a dialog
        /// that finishes later. Clicking another item while Transform is already active re-checks
        /// the sub-tool against the current layer.
        /// </summary>
        private void WillSelectToolBarItemIdentifier(TransformToolBarItemIdentifier toolBarItemId, bool selectionModeIsKeyAction = false)
        {
            ToolType oldToolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            ToolType toolType = ToolTypeFromItemIdentifier(toolBarItemId);
            _currentToolIdentifier = toolBarItemId;
            _transformToolBar.SetSelectedTool((int)toolBarItemId);
            if (oldToolType != toolType)
            {
                switch (toolType)
                {
                    case ToolType.Liquify:
                        // CanSelectTool is asked before anything else; a refusal is shown and the
                        // highlight returns to the old tool.
                        var error = _bridgeContainer.ToolsBridge(bridge => bridge.CanSelectTool(toolType));
                        if (error.NoError())
                        {
                            // Text, vector, vector-text and transform layers all need converting
                            // before liquify can run on them.
                            LayerBridge curLayerBridge = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer);
                            bool isTextLayer = curLayerBridge.Type == LayerType.text;
                            bool isTranformLayer = curLayerBridge.Type == LayerType.transformLayer;
                            bool isVecLayer = curLayerBridge.Type == LayerType.vector;
                            bool isVecTextLayer = curLayerBridge.Type == LayerType.vectorTextLayer;
                            bool needConvert = (isTextLayer || isVecLayer || isTranformLayer || isVecTextLayer);
                            
                            // Pending edits take priority. Unless that dialog has been suppressed,
                            // it is shown and its confirm handler carries on with conversion or
                            // selection.
                            if(_bridgeContainer.EditStateBridge(bridge => bridge.HasAdditionalEdit()))
                            {
                                if(!AppSettingsBridge.IsTransformPendingEditDialogSuppressed())
                                {
                                    ShowPendingEditDialog(toolType, oldToolType);
                                    return;
                                }
                            }
                            // Transform layers go through the flatten dialog and the other
                            // convertible types through the rasterize dialog. Either dialog
                            // completes the selection itself, so this method returns.
                            if (needConvert)
                            {
                                if(isTranformLayer)
                                {
                                    this.ShowFlattenLayerDialog(toolType, oldToolType);
                                }
                                else
                                {
                                    this.ShowConvertLayerDialog(toolType, oldToolType);
                                }                                
                                return;
                            }

                            // On a layer that needs no conversion, the tool is selected directly;
                            // if that fails, the highlight reverts to the old tool type.
                            error = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(toolType, CreateAnalyticsViewDataModel()));
                            if (!error.NoError())
                            {
                                ErrorPresenter.PresentError(error);
                                _currentToolIdentifier = ToolBarItemIdentifierForToolType(oldToolType);
                                _transformToolBar.SetSelectedTool((int)_currentToolIdentifier);
                                return;
                            }
                        }
                        else
                        {
                            ErrorPresenter.PresentError(error);
                            _currentToolIdentifier = ToolBarItemIdentifierForToolType(oldToolType);
                            _transformToolBar.SetSelectedTool((int)_currentToolIdentifier);
                            return;
                        }
                        break;
                    default:
                        break;
                }
            }
            else if (toolType == ToolType.Transform)
            {
                // Verify transform sub tool state
                ValidateTransformSubToolState(toolBarItemId);
            }
        }

        /// <summary>
        /// Builds a new rasterize dialog each time and replaces the field. The type to select
        /// travels as the dialog's success argument and comes back as the handler's parameter;
        /// cancel restores the highlight to the fallback tool.
        /// </summary>
        public void ShowConvertLayerDialog(ToolType willSelectToolType, ToolType fallbackToolType)
        {
            string title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYERS_TO_WARP_TITLE");
            string body = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYERS_TO_WARP_BODY");
            _convertlayerDialog = new RasterizeLayerDialog<ToolType>(_bridgeContainer,title,body);

            _convertlayerDialog.SetSuccessActionArgs(willSelectToolType);
            _convertlayerDialog.RasterizeAsyncActionSuccess += async (type) =>
            {
                // The selection is wrapped in a DispatchedHandler and enqueued at normal priority
                // instead of running inline in the rasterize callback.
                Windows.UI.Core.DispatchedHandler dispatchedHandler = new Windows.UI.Core.DispatchedHandler(() =>
                {
                    var error = _bridgeContainer.ToolsBridge((bridge) => bridge.SetSelectedToolType(type, CreateAnalyticsViewDataModel()));
                    if (!error.NoError())
                    {
                        ErrorPresenter.PresentError(error);
                    }
                });
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                {
                    dispatchedHandler.Invoke();
                    return true;
                });
            };
            // Cancel leaves the bridge's tool untouched and only moves the highlight back.
            _convertlayerDialog.RasterizeAsyncActionCancel += async () =>
            {
                Windows.UI.Core.DispatchedHandler dispatchedHandler = new Windows.UI.Core.DispatchedHandler(() =>
                {
                    var currentTool = this.ToolBarItemIdentifierForToolType(fallbackToolType);
                    _currentToolIdentifier = currentTool;
                    _transformToolBar.SetSelectedTool((int)_currentToolIdentifier);
                });
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                {
                    dispatchedHandler.Invoke();
                    return true;
                });
            };

            _convertlayerDialog.ShowRasterizeLayerDialog();
            
        }

        /// <summary>
        /// Shows a confirm dialog. Confirm starts an async rasterize with a spinner, and
        /// FlatternlayerFinished finishes the selection. Cancel restores the highlight to the
        /// fallback tool.
        /// </summary>
        private void ShowFlattenLayerDialog(ToolType willSelectToolType, ToolType fallbackToolType)
        {
            //WeakReference for TransformToolBarContainer to be used in the lambda function.
            WeakReference<TransformToolBarContainer> weakRef = new(this);

            _imageDialog = new ImageDialogView(
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_SINGLE_LAYER_TO_WARP_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_SINGLE_LAYER_TO_WARP_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                "ms-appx:///gemini_ui/Assets/Dialogs/S_IlluPSLayersPreserved.png", kImageDialogHeightShort);
            _customDialog = new Dialog() { Content = _imageDialog };

            // The progress bridge is created as cancellable, and the spinner is built up front so
            // that the confirm handler only has to show it.
            _asyncProgressBridge = new AsyncProgressBridge(isCancellable: true);
            _convertLayerSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_TASKBAR_RASTERIZING_LAYER"), null, false);

            // Confirm path. It starts rasterizing the selected layer, listens for completion,
            // drops the dialog fields and shows the spinner after a delay of 1.0, so that a short
            // rasterize may finish before it appears.
            _imageDialog.ButtonClickedEvent += (isCheckboxChecked) =>
            {
                if(weakRef != null && weakRef.TryGetTarget(out TransformToolBarContainer strongRef))
                {
                    strongRef._bridgeContainer.LayersBridge(bridge => bridge.RasterizeLayerAsync(strongRef._asyncProgressBridge, CreateAnalyticsViewDataModel()));
                    strongRef._asyncProgressBridge.FinishedEvent += FlatternlayerFinished;
                    strongRef._customDialog.Hide();
                    strongRef._customDialog = null;
                    strongRef._imageDialog = null;
                    strongRef._convertLayerSpinner.ShowDialogAfterDelay(1.0);
                }
            };

            // Cancel path. It moves the highlight back to the fallback tool and releases the
            // dialog; the bridge's tool is never changed on this path.
            _imageDialog.SecondaryButtonClickedEvent += (isCheckBocChecked) =>
            {
                TransformToolBarItemIdentifier currentTool = ToolBarItemIdentifierForToolType(fallbackToolType);
                _currentToolIdentifier = currentTool;
                _transformToolBar.SetSelectedTool((int)_currentToolIdentifier);
                _customDialog.Hide();
                _customDialog = null;
                _imageDialog = null;
            };
            _customDialog.ShowDialogAfterDelay(0);           
        }

        /// <summary>
        /// Rasterize has finished. The spinner and progress objects are released. After a
        /// successful flatten, the tool selected is taken from _currentToolIdentifier, which still
        /// holds the item clicked before the dialog opened; after a failed one, the error is shown
        /// and the highlight goes back to the selected tool.
        /// </summary>
        private async void FlatternlayerFinished(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            // The spinner and progress bridge are single-use and are released before the result is
            // handled.
            _convertLayerSpinner.Hide();
            _convertLayerSpinner = null;
            _asyncProgressBridge = null;

            Windows.UI.Core.DispatchedHandler dispatchedHandler = new Windows.UI.Core.DispatchedHandler(() =>
            {
                // The flatten counts as failed if it did not finish or if a non-null error reports
                // a problem.
                if (!finished || (error != null && !error.NoError()))
                {
                    ErrorPresenter.PresentError(error);
                    // On failure the highlight is rebuilt from the tool the bridge still has
                    // selected, since nothing was changed there.
                    _currentToolIdentifier = ToolBarItemIdentifierForToolType(_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType));
                    _transformToolBar.SetSelectedTool((int)_currentToolIdentifier);
                    return;
                }
                var toolError = _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(this.ToolTypeFromItemIdentifier(_currentToolIdentifier), CreateAnalyticsViewDataModel()));
                if (!toolError.NoError())
                {
                    ErrorPresenter.PresentError(toolError);
                }
            });
            await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
            {
                dispatchedHandler.Invoke();
                return true;
            });
        }

        /// <summary>
        /// Prepares the commit-transform dialog with a "don't show again" checkbox. The handler is
        /// stored in a field so that HidePendingEditDialog can remove it before the dialog closes.
        /// </summary>
        private void ShowPendingEditDialog(ToolType willSelectToolType, ToolType fallbackToolType)
        {
            _pendingEditArtwork = new AlertDialogView();

            string title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_COMMIT_TRANSFORM_TITLE");
            _pendingEditArtwork.InitializeLabels(title, LocalizationUtils.GetLocalizedString("GEM_DIALOG_COMMIT_TRANSFORM_BODY"), LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONTINUE_TEXT"), LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"), "", false, false);
            _pendingEditArtwork.AddCheckbox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_CROP_LAYERS_DONT_SHOW"));

            _pendingEditDialogConfirmHandler = async (shouldContinueTransform, isCheckboxChecked) =>
            {
                // The dialog is hidden and unsubscribed first, so that the handler runs only once
                // per dialog.
                HidePendingEditDialog();

                if (shouldContinueTransform)
                {
                    LayerBridge curLayerBridge = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer);
                    bool isTextLayer = curLayerBridge.Type == LayerType.text;
                    bool isVecLayer = curLayerBridge.Type == LayerType.vector;
                    bool isVecTextLayer = curLayerBridge.Type == LayerType.vectorTextLayer;

                    // Text, vector and vector-text layers go through the rasterize dialog; every
                    // other layer type selects the tool directly through the dispatcher queue.
                    if (isTextLayer || isVecLayer || isVecTextLayer)
                    {
                        this.ShowConvertLayerDialog(willSelectToolType, fallbackToolType);
                    }
                    else
                    {
                        Windows.UI.Core.DispatchedHandler dispatchedHandler = new Windows.UI.Core.DispatchedHandler(() =>
                        {
                            var error = _bridgeContainer.ToolsBridge((bridge) => bridge.SetSelectedToolType(willSelectToolType, CreateAnalyticsViewDataModel()));
                            if (!error.NoError())
                            {
                                ErrorPresenter.PresentError(error);
                            }
                        });
                        await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            dispatchedHandler.Invoke();
                            return true;
                        });
                    }
                }
                else
                {
                    // Declining keeps the old tool and only moves the highlight back.
                    var currentTool = ToolBarItemIdentifierForToolType(fallbackToolType);
                    _currentToolIdentifier = currentTool;
                    _transformToolBar.SetSelectedTool((int)_currentToolIdentifier);
                }
                // The checkbox is honoured whether the user continued or cancelled, and it
                // suppresses the dialog for later liquify selections.
                if (isCheckboxChecked)
                {
                    AppSettingsBridge.SetSuppressTransformPendingEditDialog();
                }
            };
            _pendingEditArtwork.DialogConfirmEvent += _pendingEditDialogConfirmHandler;
        }

        /// <summary>
        /// Removes the confirm handler before hiding, so that a hidden dialog holds no reference
        /// back to this view. The checks make it a no-op when no dialog is open.
        /// </summary>
        private void HidePendingEditDialog()
        {
            if(null != _pendingEditArtwork)
            {
                _pendingEditArtwork.DialogConfirmEvent -= _pendingEditDialogConfirmHandler;
            }
            _pendingEditArtwork?.HideDialog();
            _pendingEditArtwork = null;
        }

        /// <summary>
        /// Analytics context passed with every tool selection and rasterize call here: a touch in
        /// the main subcategory of the transform workflow, from the left-context view.
        /// </summary>
        public static AnalyticsViewDataModel CreateAnalyticsViewDataModel()
        {
            return new AnalyticsViewDataModel(
                AnalyticsEventType.Touch,
                AnalyticsSubcategoryType.Main,
                AnalyticsWorkflowType.Transform)
            {
                UIViewType = AnalyticsUIViewType.LeftContext
            };
        }

        /// <summary>
        /// Items are always added in enum order, and scale-and-rotate is always first, which is
        /// what UpdateTools relies on when it returns Count &gt; 1.
        /// </summary>
        private List<ToolBarItem> Tools()
        {
            List<ToolBarItem> tools = new List<ToolBarItem>();

            ToolBarItem scaleAndRotateTool = CreateTool(TransformToolBarItemIdentifier.scaleAndRotate);
            tools.Add(scaleAndRotateTool);

            bool allowSubToolSelector = false;

            TransformStateType transformState = _bridgeContainer.EditStateBridge(bridge => bridge.TransformStateType());
            MotionTransformType motionTransformType = _bridgeContainer.LayersBridge(bridge => bridge.GetMotionTransformType());
            // Sub-tools are offered only in these four transform states, and then only for motion
            // types other than threeDee, fourDee and fiveDee.
            if (transformState == TransformStateType.transforming || transformState == TransformStateType.committed
                || transformState == TransformStateType.commitFreeForm
                || transformState == TransformStateType.optimized)
            {
                allowSubToolSelector = !(motionTransformType == MotionTransformType.threeDee || motionTransformType == MotionTransformType.fourDee || motionTransformType == MotionTransformType.fiveDee);
            }
            else
            {
                allowSubToolSelector = false;
            }
            
            if(allowSubToolSelector)
            {
                ToolBarItem skewTool = CreateTool(TransformToolBarItemIdentifier.skew);
                tools.Add(skewTool);

                ToolBarItem distortTool = CreateTool(TransformToolBarItemIdentifier.distort);
                tools.Add(distortTool);

                ToolBarItem perspectiveTool = CreateTool(TransformToolBarItemIdentifier.perspective);
                tools.Add(perspectiveTool);
            }
           
            // Liquify has a narrower condition of its own (see AllowLiquify), so in the committed
            // or commitFreeForm states the sub-tools appear without it.
            if (AllowLiquify())
            {
                ToolBarItem liquifyTool = CreateTool(TransformToolBarItemIdentifier.liquify);
                tools.Add(liquifyTool);
            }

            return tools;
        }

        /// <summary>
        /// True only while transforming or optimized and not adding an image; in every other state
        /// it is false.
        /// </summary>
        private bool AllowLiquify()
        {
            bool hasImage = false, isInTransformMode = false;
            TransformStateType transformState = _bridgeContainer.EditStateBridge(bridge => bridge.TransformStateType());

            if (transformState == TransformStateType.transforming || transformState == TransformStateType.optimized)
            {
                hasImage = _bridgeContainer.EditStateBridge(bridge => bridge.TransformStateAddingImage());
                isInTransformMode = !hasImage;
            }

            return isInTransformMode;
        }

        /// <summary>
        /// Builds one item. The name, automation id string and asset path are fixed, the three
        /// labels are localized, and isChecked is always false, so selection is shown later through
        /// SetSelectedTool.
        /// </summary>
        private ToolBarItem CreateTool(TransformToolBarItemIdentifier toolBarItemIdentifier)
        {
            string name = string.Empty;
            string idString = string.Empty;
            string imageSource = string.Empty;
            bool isChecked = false;

            switch (toolBarItemIdentifier)
            {
                case TransformToolBarItemIdentifier.scaleAndRotate:
                    name = "Transform";
                    idString = "GEMToolbarTransform";
                    imageSource = "Assets/Tools/S_Move_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_TOOL_LABEL");
                    break;
                case TransformToolBarItemIdentifier.skew:
                    name = "Skew";
                    idString = "GEMToolbarTransformSkew";
                    imageSource = "Assets/Tools/S_Skew_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_SKEW_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_SKEW_AUTOMATION_NAME_LABEL");
                    toolbarLabel= LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_SKEW_TOOL_LABEL");
                    break;
                case TransformToolBarItemIdentifier.distort:
                    name = "Distort";
                    idString = "GEMToolbarTransformDistort";
                    imageSource = "Assets/Tools/S_Distort_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_DISTORT_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_DISTORT_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_DISTORT_TOOL_LABEL");
                    break;
                case TransformToolBarItemIdentifier.perspective:
                    name = "Perspective";
                    idString = "GEMToolbarTransformPerspective";
                    imageSource = "Assets/Tools/S_Perspective_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_PERSPECTIVE_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_PERSPECTIVE_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_PERSPECTIVE_TOOL_LABEL");
                    break;
                case TransformToolBarItemIdentifier.liquify:
                    name = "Liquify";
                    idString = "GEMToolbarLiquify";
                    imageSource = "Assets/Tools/S_WarpLiquify_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_LIQUIFY_TOOL_LABEL");
                    break;
            }

            return new ToolBarItem(name, (int)toolBarItemIdentifier, idString, imageSource, isChecked, toolbartooltipLabel, toolbarAutomationNameLabel, toolbarLabel);
        }

        /// <summary>
        /// Any value outside the enum falls back to Transform.
        /// </summary>
        private ToolType ToolTypeFromItemIdentifier(TransformToolBarItemIdentifier itemIdentifier)
        {
            switch (itemIdentifier)
            {
                case TransformToolBarItemIdentifier.scaleAndRotate:
                case TransformToolBarItemIdentifier.skew:
                case TransformToolBarItemIdentifier.distort:
                case TransformToolBarItemIdentifier.perspective:
                    return ToolType.Transform;
                case TransformToolBarItemIdentifier.liquify:
                    return ToolType.Liquify;
                default:
                    return ToolType.Transform;
            }
        }

        /// <summary>
        /// Reverse mapping. For Transform it asks the bridge for the current sub-tool, so with
        /// sub-tool skew the result is skew. Liquify maps to liquify, and any other tool type keeps
        /// the scaleAndRotate default.
        /// </summary>
        private TransformToolBarItemIdentifier ToolBarItemIdentifierForToolType(ToolType toolType)
        {
            TransformToolBarItemIdentifier itemIdentifier = TransformToolBarItemIdentifier.scaleAndRotate;
            switch (toolType)
            {
                case ToolType.Transform:
                    TransformSubToolType subTool = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedTransformSubTool());
                    switch (subTool)
                    {
                        case TransformSubToolType.byOptionKey:
                            itemIdentifier = TransformToolBarItemIdentifier.scaleAndRotate;
                            break;
                        case TransformSubToolType.skew:
                            itemIdentifier = TransformToolBarItemIdentifier.skew;
                            break;
                        case TransformSubToolType.distort:
                            itemIdentifier = TransformToolBarItemIdentifier.distort;
                            break;
                        case TransformSubToolType.perspective:
                            itemIdentifier = TransformToolBarItemIdentifier.perspective;
                            break;
                    }
                    break;
                case ToolType.Liquify:
                    itemIdentifier = TransformToolBarItemIdentifier.liquify;
                    break;
            }
            return itemIdentifier;
        }

        /// <summary>
        /// byOptionKey is the sub-tool that stands for plain scale-and-rotate, and it is also the
        /// fallback for any other value.
        /// </summary>
        private TransformSubToolType SubToolForItemIdentifier(TransformToolBarItemIdentifier itemIdentifier)
        {
            switch (itemIdentifier)
            {
                case TransformToolBarItemIdentifier.scaleAndRotate:
                    return TransformSubToolType.byOptionKey;
                case TransformToolBarItemIdentifier.skew:
                    return TransformSubToolType.skew;
                case TransformToolBarItemIdentifier.distort:
                    return TransformSubToolType.distort;
                case TransformToolBarItemIdentifier.perspective:
                    return TransformSubToolType.perspective;
                case TransformToolBarItemIdentifier.liquify:
                    // This isn't used because it's handled separately, from OnToolSelected
                    return TransformSubToolType.byOptionKey;
            }
            return TransformSubToolType.byOptionKey;
        }

        /// <summary>
        /// Applies the sub-tool for an item, checking the layer first. Only skew, distort and
        /// perspective are checked, and only against a read-write text layer in the selection.
        /// During undo/redo this falls back to scale-and-rotate without a dialog; otherwise a
        /// vectorize dialog applies the item on success or scale-and-rotate on cancel.
        /// </summary>
        private void ValidateTransformSubToolState(TransformToolBarItemIdentifier itemIdentifier)
        {
            TransformSubToolType transformSubTool = SubToolForItemIdentifier(itemIdentifier);

            if (transformSubTool != TransformSubToolType.byOptionKey)
            {
                bool showingVecText = _bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveReadWriteTextLayer());
                if (showingVecText)
                {
                    if(_isUnderUndoRedoStep)
                    {
                        PostVerifyTransformSubToolAndLayerType(TransformToolBarItemIdentifier.scaleAndRotate);
                        return;
                    }
                    _vectorizeTextLayerDialog = new VectorizeTextLayerForTransformSubToolDialog(_bridgeContainer, transformSubTool);

                    // Both outcomes are enqueued on the dispatcher queue at normal priority rather
                    // than run inside the dialog's callback.
                    _vectorizeTextLayerDialog.VectorizeTextLayersAsyncActionSuccess += async () =>
                    {
                        Windows.UI.Core.DispatchedHandler dispatchedHandler = new Windows.UI.Core.DispatchedHandler(() =>
                        {
                            PostVerifyTransformSubToolAndLayerType(itemIdentifier);
                        });
                        await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            dispatchedHandler.Invoke();
                            return true;
                        });
                    };
                    _vectorizeTextLayerDialog.VectorizeTextLayersAsyncActionCancel += async () =>
                    {
                        Windows.UI.Core.DispatchedHandler dispatchedHandler = new Windows.UI.Core.DispatchedHandler(() =>
                        {
                            PostVerifyTransformSubToolAndLayerType(TransformToolBarItemIdentifier.scaleAndRotate);
                        });
                        await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            dispatchedHandler.Invoke();
                            return true;
                        });
                    };
                    _vectorizeTextLayerDialog.showDialog();
                    return;
                }
            }
            // No conflict was found, so the requested sub-tool is applied at once.
            PostVerifyTransformSubToolAndLayerType(itemIdentifier);
        }

        /// <summary>
        /// Makes the bridge state match the item. Transform is selected first if the last reported
        /// tool was something else, then the sub-tool is set, then the field and highlight are
        /// updated.
        /// </summary>
        private void PostVerifyTransformSubToolAndLayerType(TransformToolBarItemIdentifier itemIdentifier)
        {
            if ( _currentSelectedTool != ToolType.Transform)
            {
                _bridgeContainer.ToolsBridge(bridge => bridge.SetSelectedToolType(ToolType.Transform, CreateAnalyticsViewDataModel()));
            }
            TransformSubToolType transformSubTool = SubToolForItemIdentifier(itemIdentifier);
            _bridgeContainer.ToolsBridge((bridge) => {
                bridge.SetSelectedTransformSubTool(transformSubTool);
            });
            _currentToolIdentifier = itemIdentifier;
            _transformToolBar.SetSelectedTool((int)_currentToolIdentifier);
        }

        /// <summary>
        /// Re-checks the sub-tool whenever the layer selection changes while in Transform mode. For
        /// example, selecting a text layer while skew is active brings up the vectorize dialog.
        /// During undo/redo the check is left to AfterUndoRedoStep.
        /// </summary>
        private void OnLayerSelectionChanged(LayersBridge sender, string layerIdentifier)
        {
            if (!IsInTransformMode())
            {
                return;
            }
            if (_isUnderUndoRedoStep)
            {
                return;
            }

            ToolType toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            TransformToolBarItemIdentifier toolIdentifier = ToolBarItemIdentifierForToolType(toolType);
            this.ValidateTransformSubToolState(toolIdentifier);
        }

        /// <summary>
        /// Marks the start of an undo/redo step; cleared at the end of AfterUndoRedoStep.
        /// </summary>
        private void BeforeUndoRedoStep()
        {
            _isUnderUndoRedoStep = true;
        }

        /// <summary>
        /// Re-validation runs while the flag is still true, so a text-layer conflict silently falls
        /// back to scale-and-rotate instead of opening a dialog; only after that is the flag
        /// cleared.
        /// </summary>
        private void AfterUndoRedoStep()
        {
            if (IsInTransformMode())
            {
                ToolType toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
                TransformToolBarItemIdentifier toolIdentifier = ToolBarItemIdentifierForToolType(toolType);
                this.ValidateTransformSubToolState(toolIdentifier);
            }

            _isUnderUndoRedoStep = false;
        }

        /// <summary>
        /// Asks the bridge directly; Liquify or any other tool counts as not being in transform
        /// mode.
        /// </summary>
        private bool IsInTransformMode()
        {
            ToolType toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            return (toolType == ToolType.Transform);
        }
    }
}
