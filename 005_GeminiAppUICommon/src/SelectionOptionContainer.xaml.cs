/*
 * Option panel for the selection tools. It shows the add, subtract, invert and deselect controls
 * in _SelectionOption, plus a brush size control when the selection draw tool is active at
 * construction. While loaded, it listens to the tools, document and keyboard-shortcut bridges.
 * Selection option changes refresh the controls, drawing-state changes drive a persistent toast
 * for the magic wand, and size shortcut keys adjust the brush size. The toast flag, its key and
 * the previous drawing state are fields carried between successive state callbacks, so the order
 * of those callbacks decides when the toast appears and disappears.
 */
using System.Diagnostics.CodeAnalysis;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;


namespace GeminiAppUICommon
{
    public sealed partial class SelectionOptionContainer : UserControl, IOptionContent
    {
        /// <summary>
        /// Stays null unless SelectionDraw was the selected tool when this panel was built. Both
        /// size shortcuts return early while it is null.
        /// </summary>
        private BrushOptionSizeContainer _brushOptionSizeContainer;
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Holds the state from the previous drawing-state callback. Before the first callback it
        /// is the enum's default value.
        /// </summary>
        private BridgeSelectionDrawingState _previousDrawingState;
        /// <summary>
        /// True while a wand toast is on screen. It stops a second toast from being shown and gates
        /// the hide notification.
        /// </summary>
        private bool toastDisplayed = false;
        /// <summary>
        /// The hide notification is sent with this same key, so it must keep the value used when
        /// the toast was shown.
        /// </summary>
        private string _toastIdentifier = ""; //used to identify toast .. difference in add or subtract

        public SelectionOptionContainer(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            this.InitializeComponent();
            UpdateSelectionDrawModeButton();

            // The tool is checked only here, so the size control is added only if SelectionDraw is
            // already selected when this panel is built.
            if (_bridgeContainer.ToolsBridge((bridge) => { return bridge.SelectedToolType; }) == ToolType.SelectionDraw)
            {
                _brushOptionSizeContainer = new BrushOptionSizeContainer(_bridgeContainer);
                _SelectionOption.Init(_brushOptionSizeContainer.GetBrushOptionSize());
                // Index 0 places the size control ahead of the children declared in XAML.
                _SelectionOption.Children.Insert(0, _brushOptionSizeContainer);
            }

            // Handlers are attached on Loaded and detached on Unloaded using the same method
            // groups, so each removal matches its addition.
            this.Loaded += (sender, e) =>
            {
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    bridge.SelectionOptionChangedEvent += OnSelectionToolChanged;
                });
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.SelectionDrawingStateChangedEvent += OnSelectionDrawingStateChanged;
                });
                _SelectionOption.SelectionActionCompleteEvent += SelectionOptionHandlerComplete;
                _bridgeContainer.KeyboardShortcutBridge(bridge =>
                {
                    bridge.IncreaseBrushSizeEvent += IncreaseBrushSize;
                    bridge.DecreaseBrushSizeEvent += DecreaseBrushSize;
                });
            };

            this.Unloaded += (sender, e) =>
            {
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    bridge.SelectionOptionChangedEvent -= OnSelectionToolChanged;
                });
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.SelectionDrawingStateChangedEvent -= OnSelectionDrawingStateChanged;
                });
                _SelectionOption.SelectionActionCompleteEvent -= SelectionOptionHandlerComplete;
                _bridgeContainer.KeyboardShortcutBridge(bridge =>
                {
                    bridge.IncreaseBrushSizeEvent -= IncreaseBrushSize;
                    bridge.DecreaseBrushSizeEvent -= DecreaseBrushSize;
                });
            };
        }

        public FrameworkElement GetViewContent() { return this; }

        private void OnSelectionToolChanged(object sender, SelectionOptionChangeArgs e)
        {
            UpdateSelectionDrawModeButton();
        }

        private void OnSelectionDrawingStateChanged(BridgeSelectionDrawingState state)
        {
            bool magicWandToolActive = _bridgeContainer.ToolsBridge((bridge) => bridge.SelectedToolType) == ToolType.Wand;
            bool selectionMadeEmpty = !_bridgeContainer.DocBridge((bridge) => bridge.DrawingHasSelectionArea());
            // Despite its name, this is true when no touch modifier is active.
            bool selectionModifierStateActive = _bridgeContainer.ToolsBridge((bridge) => bridge.GetTouchModifierState()) == TouchModifierStateType.NoneActive;
            bool selectionWantsToFinish = state == BridgeSelectionDrawingState.BridgeIdle;
            
            // True when the state before this callback was BridgeIdle.
            bool wasDrawingSelection = _previousDrawingState == BridgeSelectionDrawingState.BridgeIdle;
            
            // For example, with the wand selected, a previous state of BridgeIdle, a non-empty
            // selection, no touch modifier and no toast showing, the toast is shown. It reads
            // "subtract" if the draw mode is Subtract, and "add" otherwise.
            if (wasDrawingSelection && !selectionMadeEmpty && selectionModifierStateActive && !toastDisplayed && magicWandToolActive)
            {
                bool subtractModeActive = (_bridgeContainer.ToolsBridge((bridge) => bridge.GetSelectionDrawMode()) == SelectionDrawMode.Subtract);
                _toastIdentifier = subtractModeActive ? "GEM_SUBTRACT_FROM_SELECTION_TEXT" : "GEM_ADD_TO_SELECTION_TEXT";
                
                ToastItem toast = new ToastItem();
                toast.ToastText = _toastIdentifier;
                toast.ToastImageUri = subtractModeActive ? "ms-appx:///Assets/Tools/S_SelectSubstract_22_N.png" : "ms-appx:///Assets/Tools/S_SelectAdd_22_N.png";
                toast.ToastDuration = -1;
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                toastDisplayed = true;
            }

            // Hides the toast when the new state is BridgeIdle, then clears the flag so a later
            // wand stroke can show it again.
            if (selectionWantsToFinish && toastDisplayed)
            {
                ViewNotifications.Notify("HIDE_TOAST_NOTIFICATION", _toastIdentifier);
                toastDisplayed = false;
            }
            
            // Recorded after both checks, so the show test above compares against the earlier
            // state rather than this one.
            _previousDrawingState = state;

            // The option controls are refreshed on every drawing-state change, whether or not a
            // toast was shown or hidden.
            _SelectionOption.UpdateState(_bridgeContainer);
        }

        private void UpdateSelectionDrawModeButton()
        {
            _SelectionOption.UpdateState(_bridgeContainer);
        }
        /// <summary>
        /// Add, subtract, invert and deselect send a bridge command; other option types are
        /// ignored. Each command carries an analytics record for a toolbar UI event.
        /// </summary>
        public void SelectionOptionHandlerComplete(gemini_ui.SelectionOptionType type)
        {
            // Built before the switch, so a record is created even for option types that have no
            // case and send nothing.
            AnalyticsViewDataModel actionDataModel = new AnalyticsViewDataModel(gemini_uwp_bridge.AnalyticsEventType.AetuiEvent,
                                                                                gemini_uwp_bridge.AnalyticsSubcategoryType.None,
                                                                                gemini_uwp_bridge.AnalyticsWorkflowType.Documents);
            actionDataModel.UIViewType = AnalyticsUIViewType.SideBar;

            switch (type)
            {
                case gemini_ui.SelectionOptionType.Add:
                    _bridgeContainer.ToolsBridge(bridge => bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Add, actionDataModel));
                    break;

                case gemini_ui.SelectionOptionType.Subtract:
                    _bridgeContainer.ToolsBridge(bridge => bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Subtract, actionDataModel));
                    break;

                case gemini_ui.SelectionOptionType.EInvertSelection:
                    // The UI enum's EInvertSelection maps to the bridge's Invert. The two enums
                    // are distinct types, so each case converts explicitly.
                    _bridgeContainer.ToolsBridge(bridge => bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Invert, actionDataModel));
                    break;


                case gemini_ui.SelectionOptionType.Deselect:
                    _bridgeContainer.ToolsBridge(bridge => bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Deselect, actionDataModel));
                    break;
            }
        }

        private void IncreaseBrushSize()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Size shortcuts are ignored while IndirectPaintBrushTool is selected.
                if (bridge.SelectedToolType == ToolType.IndirectPaintBrushTool)
                {
                    return;
                }

                if (_brushOptionSizeContainer == null)
                {
                    return;
                }

                // The size popup is tried first. Only when ReloadBrushSizePopUp(1) returns false
                // is the size stepped by +1 through the shortcut bridge.
                if (!_brushOptionSizeContainer.ReloadBrushSizePopUp(1))
                {
                    _bridgeContainer.KeyboardShortcutBridge(shortcutBridge =>
                    {
                        shortcutBridge.IncrementBrushSize(1);
                    });
                }
            });
        }

        private void DecreaseBrushSize()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (bridge.SelectedToolType == ToolType.IndirectPaintBrushTool)
                {
                    return;
                }

                if (_brushOptionSizeContainer == null)
                {
                    return;
                }

                // Mirrors IncreaseBrushSize with a step of -1: popup first, then the shortcut
                // bridge if the popup did not handle it.
                if (!_brushOptionSizeContainer.ReloadBrushSizePopUp(-1))
                {
                    _bridgeContainer.KeyboardShortcutBridge(shortcutBridge =>
                    {
                        shortcutBridge.IncrementBrushSize(-1);
                    });
                }
            });
        }
    }
}
