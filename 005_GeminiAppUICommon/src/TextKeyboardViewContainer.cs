/*
 * Connects the platform text input services (the window's input pane, a CoreTextEditContext, and
 * raw key and character events on the window root) to the drawing engine's text editing bridge.
 * AddWatchers hooks up notifications, bridge events and edit-context handlers, and RemoveWatchers
 * detaches them. ShowKeyboard and HideKeyboard toggle the _keyboardEdit flag, which gates the
 * forwarding of typed characters and key commands. Text and selection reported by the bridge are
 * cached so the edit context's requests can be answered, and IME composition switches TextUpdating
 * into marked-text mode. Showing the keyboard also zooms the canvas to the text layer in ten timer
 * steps and recomputes the rectangles the edit context uses to place candidate windows.
 */
using System;

using System.Numerics;
using System.Text.RegularExpressions;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;


using Microsoft.UI.Xaml.Input;

using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Devices.Input;
using Windows.Devices.Lights;
using Windows.Foundation;
using Windows.System;
using Windows.UI.Core;
using Windows.UI.Text;

using Windows.UI.Text.Core;
using Windows.UI.ViewManagement;

using Windows.Graphics.Display;
using Windows.System.Inventory;

using Windows.UI.Composition;
using Windows.UI.Popups;

using Windows.UI;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Reacts to nothing until AddWatchers attaches its handlers. It owns a dummy view and a
    /// command bar container and hands both to subscribers when the keyboard shows or hides.
    /// </summary>
    internal class TextKeyboardViewContainer
    {
        /// <summary>
        /// Raised at the end of ShowKeyboard, after the input pane is asked to show, focus is given
        /// to the edit context and the zoom has started.
        /// </summary>
        public event TextKeyboardDidShowKeyboard TextKeyboardDidShowKeyboardEvent;
        /// <summary>
        /// Raised by HideKeyboard only when keyboard editing was active. It also carries the dummy
        /// view's focusOnButtonType so subscribers can decide where focus goes.
        /// </summary>
        public event TextKeyboardDidHidekeyboard TextKeyboardDidHideKeyboardEvent;
        public event TextCommandbarStyleTextButtonClicked TextCommandbarStyleTextButtonClickedEvent;

        public delegate void TextKeyboardDidShowKeyboard(TextKeyboardDummyView textKeyboardDummyView, TextKeyboardCommandBarViewContainer textKeyboardCommandBarViewContainer);
        public delegate void TextKeyboardDidHidekeyboard(TextKeyboardDummyView textKeyboardDummyView, FocusOnButtonTypeWhenTextKeyboardHides button, TextKeyboardCommandBarViewContainer textKeyboardCommandBarViewContainer);
        public delegate void TextCommandbarStyleTextButtonClicked();

        UIElement _rootElement;
        BridgeContainer _bridgeContainer;
        TextKeyboardDummyView _textKeyboardDummyView;
        TextKeyboardCommandBarViewContainer _textKeyboardCommandBarViewContainer;

        /// <summary>
        /// Last raw text pushed by the bridge, starting empty. It is read only to answer
        /// TextRequested from the edit context.
        /// </summary>
        private string _currentText;
        private CoreTextEditContext _editContext;
        /// <summary>
        /// Caret range cached from both the bridge (TextSelectionChangedEventHandler) and the text
        /// service (SelectionUpdating), and returned by SelectionRequested.
        /// </summary>
        private CoreTextRange _selection;

        private InputPane _inputPane;
        /// <summary>
        /// True from a ShowKeyboard call that passes all its checks until the next HideKeyboard.
        /// Character input and KeyDown commands are ignored while it is false.
        /// </summary>
        private bool _keyboardEdit = false;
        /// <summary>
        /// True between CompositionStarted and CompositionCompleted, and makes TextUpdating treat
        /// updates as IME marked text.
        /// </summary>
        private bool _IsIMEEdit = false;

        /// <summary>
        /// Text bounds and control bounds given to the edit context in LayoutRequested. They are
        /// only refreshed by UpdateLayoutAndControlBounds.
        /// </summary>
        private Rect _layoutRect;
        private Rect _controlBoundsRect;
        /// <summary>
        /// Start caret position of the most recent IME update range, used as the lower end of the
        /// marked text range.
        /// </summary>
        int _markedTextRangeStart;

        /// <summary>
        /// Cleared when the edit context cannot be created. Input handlers are then never attached,
        /// and ShowKeyboard shows a dialog instead.
        /// </summary>
        private bool _canUseKeyboard = true;

        /// <summary>
        /// Modifier state is tracked by hand from KeyDown and KeyUp because character and key
        /// handlers need to know whether Shift, Control or Alt (Menu) is held.
        /// </summary>
        private bool _isShiftPressed;
        private bool _isControlPressed;
        private bool _isAltKeyPressed;

        /// <summary>
        /// Extra height, in view units, added below the selected text bounds before multiplying by
        /// the platform view scale; with scale 2 it adds 70.
        /// </summary>
        private double _candidateListPadding = 35;

        public TextKeyboardViewContainer(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            _textKeyboardDummyView = new TextKeyboardDummyView();
            _currentText = "";
            _textKeyboardCommandBarViewContainer = new TextKeyboardCommandBarViewContainer(_bridgeContainer);
            _rootElement = XamlUtils.WindowContent;
            var windowInHwnd = XamlUtils.Hwnd;
            // The input pane is bound to the window handle rather than to a view, which is how it
            // is obtained in a desktop window.
            _inputPane = InputPaneInterop.GetForWindow(windowInHwnd);

            // If the text services manager or the edit context cannot be created, _editContext
            // stays null. Every later use of it is behind _canUseKeyboard, either directly or
            // because its handlers were never subscribed.
            try
            {
                var editService = CoreTextServicesManager.GetForCurrentView();
                _editContext = editService.CreateEditContext();
                _editContext.InputScope = CoreTextInputScope.Address;
            }
            catch(Exception)
            {
                _canUseKeyboard = false;
            }
        }

        /// <summary>
        /// Show and hide notifications and the double-tap event are always subscribed, while the
        /// rest depends on _canUseKeyboard. On an unsupported system ShowKeyboard can still run and
        /// present the update dialog.
        /// </summary>
        public void AddWatchers()
        {
            ViewNotifications.Subscribe("SHOW_KEYBOARD", ShowKeyboard);
            ViewNotifications.Subscribe("HIDE_KEYBOARD", HideKeyboard);
            _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.HandleDoubleTapEvent += ShowKeyboard; });
            if (_canUseKeyboard)
            {
                // Preview events on the root element see keys before any focused control does, so
                // editing keys reach the bridge regardless of focus.
                _rootElement.PreviewKeyUp += KeyUp;
                _rootElement.PreviewKeyDown += KeyDown;
                _rootElement.CharacterReceived += OnCharacterReceived;

                _editContext.TextUpdating += TextUpdating;
                _editContext.SelectionUpdating += SelectionUpdating;
                _editContext.TextRequested += TextRequested;
                _editContext.SelectionRequested += SelectionRequested;
                _editContext.LayoutRequested += LayoutRequested;
                _editContext.CompositionStarted += CompositionStarted;
                _editContext.CompositionCompleted += CompositionCompleted;

                // The dummy view and command bar start watching only when real keyboard input is
                // possible.
                _textKeyboardDummyView.AddWatchers();
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.RawTextChangedEvent += RawTextChangedEventHandler; });
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.TextSelectionChangedEvent += TextSelectionChangedEventHandler; });
                // ReloadAll is called after the raw-text and selection handlers are attached, so
                // anything it raises reaches them.
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.ReloadAll(); });
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.HandleClearSelectionEvent += AlwaysClearSelectionAndHideKeyboardIfNeeded; });
                _bridgeContainer.DrawingViewBridge(bridge => { bridge.DrawingScaleChangedEvent += DrawingScaleChangedHandler; });

                _textKeyboardCommandBarViewContainer.StyleTextButtonClickEvent += StyleTextButtonTapped;
                _textKeyboardCommandBarViewContainer.AddWatchers();

                //  Hide text keyboard if the the input pane height was zero
                _inputPane.Hiding += (s, args) =>
                {
                    // A hide with a non-empty occluded rect leaves the editing state untouched.
                    if (s.OccludedRect.Height == 0 && s.OccludedRect.Width == 0)
                    {
                        HideKeyboard();
                    }
                    return;
                };

                _inputPane.Showing += (s, args) =>
                {
                    // Each time the pane appears, the command bar is moved to sit against the
                    // pane's occluded height.
                    _textKeyboardCommandBarViewContainer.AlignCommandBarWithKeyboard(s.OccludedRect.Height);
                    return;
                };
            }
        }

        /// <summary>
        /// Detaches handlers attached by AddWatchers under the same _canUseKeyboard condition. It
        /// does not call ReloadAll's counterpart and does not touch the input pane.
        /// </summary>
        public void RemoveWatchers()
        {
            ViewNotifications.UnSubscribe("SHOW_KEYBOARD", ShowKeyboard);
            ViewNotifications.UnSubscribe("HIDE_KEYBOARD", HideKeyboard);
            _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.HandleDoubleTapEvent -= ShowKeyboard; });
            if (_canUseKeyboard)
            {
                _rootElement.PreviewKeyUp -= KeyUp;
                _rootElement.PreviewKeyDown -= KeyDown;
                _rootElement.CharacterReceived -= OnCharacterReceived;

                _editContext.TextUpdating -= TextUpdating;
                _editContext.SelectionUpdating -= SelectionUpdating;
                _editContext.TextRequested -= TextRequested;
                _editContext.SelectionRequested -= SelectionRequested;
                _editContext.LayoutRequested -= LayoutRequested;
                _editContext.CompositionStarted -= CompositionStarted;
                _editContext.CompositionCompleted -= CompositionCompleted;

                _textKeyboardCommandBarViewContainer.RemoveWatchers();
                _textKeyboardCommandBarViewContainer.StyleTextButtonClickEvent -= StyleTextButtonTapped;
                _textKeyboardDummyView.RemoveWatchers();
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.RawTextChangedEvent -= RawTextChangedEventHandler; });
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.TextSelectionChangedEvent -= TextSelectionChangedEventHandler; });
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.HandleClearSelectionEvent -= AlwaysClearSelectionAndHideKeyboardIfNeeded; });
                _bridgeContainer.DrawingViewBridge(bridge => { bridge.DrawingScaleChangedEvent -= DrawingScaleChangedHandler; });
            }
        }

        public void ClearTextSelection()
        {
            // Delegates to the text bridge; it does not change _keyboardEdit or the input pane.
            _bridgeContainer.TextBridge(bridge => { bridge.ClearTextSelection(); });
        }

        private void RawTextChangedEventHandler(TextKeyboardInputBridge sender, string rawText)
        {
            // The cached text is what TextRequested hands to the text service, so it must follow
            // every change the bridge reports.
            SetCurrentText(rawText);
        }

        /// <summary>
        /// A start and end of -1 means no text selection, which ends keyboard editing. Otherwise
        /// the range is cached, the edit context is told so the IME sees the new caret, and the
        /// command bar icons follow whether a non-empty range exists: (3,3) gives false and (2,7)
        /// gives true.
        /// </summary>
        private void TextSelectionChangedEventHandler(TextKeyboardInputBridge sender, int start, int end)
        {
            if (start==end && start == -1)
            {
             HideKeyboard();
             return;
            }

            bool textWasSelected = false;
            // CoreTextRange is a struct, so assigning both fields makes it usable without a
            // constructor.
            CoreTextRange newSelection;
            newSelection.StartCaretPosition = start;
            newSelection.EndCaretPosition = end;
            if (newSelection.StartCaretPosition != newSelection.EndCaretPosition)
            {
                textWasSelected = true;
            }

            SetSelection(newSelection);
            // The text service does not learn of bridge-side caret moves unless it is notified
            // here; its cached selection would otherwise be stale.
            _editContext.NotifySelectionChanged(newSelection);

            _textKeyboardCommandBarViewContainer.ToggleIconsOnTextSelection(textWasSelected);
        }

        private void ShowKeyboard()
        {
            //We check to make sure we are still in text editing mode. This is important in the case that someone is in text editing mode and
            //clicks on a image/shape/drawing. The drawing gesture recognizer will still call into this code after the user has clicked somewhere 
            //else but they are no longer text editing. Therefore, we need to make sure the keyboard doesn't show.      
            bool isInTextEditing = _bridgeContainer.TextBridge(bridge=>bridge.IsTextLayer(_bridgeContainer.LayersBridge(layersBridge => layersBridge.SelectedLayer.Guid)));
            if (isInTextEditing == false)
            {
                return;
            }

            // Reached only on systems where the edit context could not be created; the user is
            // offered the update dialog instead of a keyboard.
            if (_canUseKeyboard==false)
            {
                TextDialogUtils.GetInstance().ShowUpdateWindowsVersionDialogWithContinueAction();
                return;
            }
            
            //If the user tries to use the text keyboard without TextProperties Panel, we take them to the panel.
            Action updatePanelInListActionAction = ()=> ViewNotifications.Notify("OPEN_LAYER_PROPERTY_PANEL_WITH_FONTS_DROPDOWN");
            // When this returns false the dialog is shown instead; the action passed in opens the
            // layer property panel with the fonts dropdown.
            if (TextDialogUtils.GetInstance().ShouldEditTextPropertiesOrPresentDialog(_bridgeContainer, updatePanelInListActionAction) == false)
            {
                return;
            }

            // Set before the selection and focus calls below, so key and character events arriving
            // from here on are forwarded.
            _keyboardEdit = true;     

            // With an empty selection, all text of the layer is selected before editing starts.
            if(_bridgeContainer.TextKeyboardInputBridge(bridge=>bridge.TextSelectionSize() == 0))
            {
                _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.SelectAllText());
            }

            _inputPane.TryShow();
            // Tells the edit context it has focus, so it starts raising text, selection and layout
            // requests.
            _editContext.NotifyFocusEnter();

            // The zoom is animated, so bounds computed on the next line use the current transform;
            // the animation's last tick computes them again.
            ZoomToTextLayer(true);
            UpdateLayoutAndControlBounds();

            TextKeyboardDidShowKeyboardEvent?.Invoke(_textKeyboardDummyView, _textKeyboardCommandBarViewContainer);
        }

        /// <summary>
        /// While editing, hiding the keyboard ends text editing on the bridge; outside editing,
        /// only the text selection is cleared.
        /// </summary>
        private void AlwaysClearSelectionAndHideKeyboardIfNeeded()
        {
            if (_keyboardEdit)
            {
                HideKeyboard();
            }
            else
            {
                ClearTextSelection();
            }
        }

        /// <summary>
        /// Does nothing unless keyboard editing is active, so repeated calls are harmless.
        /// </summary>
        private void HideKeyboard()
        {
            if(_canUseKeyboard==false)
            {
                return;
            }

            if (_keyboardEdit)
            {
                // The flag is cleared before TryHide, so if the pane's Hiding handler calls back
                // into HideKeyboard, that call returns without acting.
                _keyboardEdit = false;
                _bridgeContainer.TextKeyboardInputBridge(bridge => { bridge.EndTextEditing(); });
                _inputPane.TryHide();
                _editContext.NotifyFocusLeave();

                TextKeyboardDidHideKeyboardEvent?.Invoke(_textKeyboardDummyView, _textKeyboardDummyView.focusOnButtonType, _textKeyboardCommandBarViewContainer);
            }
        }

        private void StyleTextButtonTapped()
        {
            TextCommandbarStyleTextButtonClickedEvent?.Invoke();
        }

        /// <summary>
        /// Moves the drawing view to the transform the bridge computes for the text layer.
        /// NOTIFY_CANVAS_TRANSFORM is sent with true before the move and false once the final
        /// transform is applied.
        /// </summary>
        private void ZoomToTextLayer(bool animated)
        {
            var finalTransform = _bridgeContainer.DocBridge<Matrix3x2>(docBridge => _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.GetTransformForCorrectTextZoom(docBridge)));     
            ViewNotifications.Notify("NOTIFY_CANVAS_TRANSFORM", true);

            var canvasAnimationTimer = new DispatcherTimer();
            if (animated)
            {
                // Ticks every 2 milliseconds; the animation needs ten ticks in all.
                canvasAnimationTimer.Interval = new TimeSpan(0, 0, 0, 0, 2);
               
               Matrix3x2 currentDrawingViewTransform = _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform);
               int currentCanvasAnimationCount = 0;
               Matrix3x2 animationTranformDelta;

               // Each matrix element moves a tenth of its distance per tick. For example, M11 from
               // 1.0 to 2.0 gives a delta of 0.1.
               animationTranformDelta.M11 = (finalTransform.M11 - currentDrawingViewTransform.M11) / 10;
               animationTranformDelta.M12 = (finalTransform.M12 - currentDrawingViewTransform.M12) / 10;

               animationTranformDelta.M21 = (finalTransform.M21 - currentDrawingViewTransform.M21) / 10;
               animationTranformDelta.M22 = (finalTransform.M22 - currentDrawingViewTransform.M22) / 10;

               animationTranformDelta.M31 = (finalTransform.M31 - currentDrawingViewTransform.M31) / 10;
               animationTranformDelta.M32 = (finalTransform.M32 - currentDrawingViewTransform.M32) / 10;

               currentCanvasAnimationCount = 0;
               canvasAnimationTimer.Start();               
               canvasAnimationTimer.Tick += (sender, ee) =>
               {
                   // Ticks that are still queued after Stop are ignored by this check.
                   if (canvasAnimationTimer.IsEnabled == true)
                   {
                       currentCanvasAnimationCount++;
                       // Ticks 1 to 9 add the delta (1.1 through 1.9 in the M11 example), and tick
                       // 10 snaps to the exact final matrix, so rounding in the deltas never
                       // leaves the view off target.
                       if (currentCanvasAnimationCount < 10)
                       {
                            currentDrawingViewTransform.M11 += animationTranformDelta.M11;
                            currentDrawingViewTransform.M12 += animationTranformDelta.M12;

                            currentDrawingViewTransform.M21 += animationTranformDelta.M21;
                            currentDrawingViewTransform.M22 += animationTranformDelta.M22;

                            currentDrawingViewTransform.M31 += animationTranformDelta.M31;
                            currentDrawingViewTransform.M32 += animationTranformDelta.M32;

                            _bridgeContainer.DrawingViewBridge<Matrix3x2>(bridge => bridge.DrawingViewTransform = currentDrawingViewTransform);
                       }
                       else
                       {
                            canvasAnimationTimer.Stop();
                            _bridgeContainer.DrawingViewBridge<Matrix3x2>(bridge => bridge.DrawingViewTransform = finalTransform);
                            ViewNotifications.Notify("NOTIFY_CANVAS_TRANSFORM", false);
                            UpdateLayoutAndControlBounds();    
                       }
                   }
               };

            }
            else
            {
                // Without animation the final transform is applied at once, followed by the same
                // notification and bounds update as the last animated tick.
                _bridgeContainer.DrawingViewBridge<Matrix3x2>(bridge => bridge.DrawingViewTransform = finalTransform);
                ViewNotifications.Notify("NOTIFY_CANVAS_TRANSFORM", false);
                UpdateLayoutAndControlBounds();    
            }
        }

        private void SetSelection(CoreTextRange selection)
        {
            _selection = selection;
        }

        private void SetCurrentText(string text)
        {
            _currentText = text;
        }

        /// <summary>
        /// Control characters U+0000 to U+001F, '[', ']' and '\' count as special. With Control
        /// held, letter keys arrive as control characters (Ctrl+A as U+0001), and those are left to
        /// KeyDown's shortcuts rather than inserted. Any other character is sent to the bridge only
        /// during keyboard editing.
        /// </summary>
        private void OnCharacterReceived(object sender, CharacterReceivedRoutedEventArgs e)
        {
            Regex pattern = new Regex("[\x00-\x1F\\[\\]\\\\]");
            Boolean isSpecialChar = pattern.IsMatch(e.Character.ToString());
            Boolean specialCharAsShortcut = isSpecialChar && _isControlPressed;
            if (specialCharAsShortcut == false && _keyboardEdit)
            {
                var enteredText = e.Character.ToString();
                _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.TextUpdated(enteredText));
            }
        }

        /// <summary>
        /// During IME composition, an empty range inserts at the caret and a non-empty range is
        /// replaced. The bridge's selection is then set to the new selection, and the marked range
        /// spans from the range start to the new selection end.
        /// </summary>
        private void TextUpdating(CoreTextEditContext sender, CoreTextTextUpdatingEventArgs args)
        {
            if (_IsIMEEdit)
            {
                // Example: composing at caret 5 gives range (5,5), text "ka" and new selection 7,
                // so marked text is (5,7). The next update replaces (5,7) with one character,
                // giving new selection 6 and marked text (5,6).
                int rangeStart = args.Range.StartCaretPosition;
                int rangeEnd = args.Range.EndCaretPosition;
                if (rangeStart == rangeEnd)
                {
                    _markedTextRangeStart = args.Range.StartCaretPosition;
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.TextUpdated(args.Text));
                }
                else
                {
                    _markedTextRangeStart = args.Range.StartCaretPosition;
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.ReplaceSelectionWithString(args.Text, rangeStart, rangeEnd));
                }

                _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.SetSelectedRange(args.NewSelection.StartCaretPosition, args.NewSelection.EndCaretPosition));

                // Empty update text means the composition was removed, so the marked range is
                // cleared to (0,0) rather than left empty at the caret.
                if (args.Text.Length == 0)
                {
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.SetMarkedTextRange(0, 0)); 
                }
                else
                {
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.SetMarkedTextRange(_markedTextRangeStart, args.NewSelection.EndCaretPosition));
                }
            }
            else
            {
                // Outside composition the update text is inserted through the same call used for
                // typed characters.
                _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.TextUpdated(args.Text));
            }
        }

        private void CompositionStarted(CoreTextEditContext sender, CoreTextCompositionStartedEventArgs args)
        {
            _IsIMEEdit = true;
            // Bounds are recomputed so the first LayoutRequested of the composition places the
            // candidate window at the current selection.
            UpdateLayoutAndControlBounds();
        }

        private void CompositionCompleted(CoreTextEditContext sender, CoreTextCompositionCompletedEventArgs args)
        {
            _IsIMEEdit = false;
            // Leftover marked text is cleared so the bridge stops treating the committed text as
            // in composition.
            _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.SetMarkedTextRange(0, 0)); 
            UpdateLayoutAndControlBounds();
        }

        private void KeyUp(object sender, KeyRoutedEventArgs args)
        {
            // Modifier flags are cleared on release even when keyboard editing is not active.
            switch (args.Key)
            {
                case Windows.System.VirtualKey.Shift:
                    _isShiftPressed = false;
                    break;
                case Windows.System.VirtualKey.Control:
                    _isControlPressed = false;
                    break;
                case Windows.System.VirtualKey.Menu:
                    _isAltKeyPressed = false;
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Commands run only when the selected layer is a text layer and keyboard editing is
        /// active.
        /// </summary>
        private void KeyDown(object sender, KeyRoutedEventArgs args)
        {
            bool isInTextKeyboardEditing = _bridgeContainer.TextBridge(bridge => bridge.IsTextLayer(_bridgeContainer.LayersBridge(layersBridge => layersBridge.SelectedLayer.Guid))) && _keyboardEdit;
            if (!isInTextKeyboardEditing)
            {
                return;
            }

            var selectedKey = "";
            switch (args.Key)
            {
                case VirtualKey.Back:
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.DeleteBackwards());
                    // Backspace and Tab are marked handled so they stop routing further, Tab in
                    // particular would otherwise move focus. Enter and Space are not marked.
                    args.Handled = true;
                    break;

                case VirtualKey.Enter:
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.TextUpdated("\n"));
                    break;

                case VirtualKey.Space:
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.TextUpdated(" "));
                    break;

                case VirtualKey.Tab:
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.TextUpdated("\t"));
                    args.Handled = true;
                    break;

                case VirtualKey.Left:
                    selectedKey = "Left";
                    // Arrow keys go to the bridge by name together with the Shift state, so Shift
                    // plus an arrow can extend the selection.
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.KeyPressed(selectedKey, _isShiftPressed));
                    break;

                case VirtualKey.Right:
                    selectedKey = "Right";
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.KeyPressed(selectedKey, _isShiftPressed));
                    break;

                case VirtualKey.Up:
                    selectedKey = "Up";
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.KeyPressed(selectedKey, _isShiftPressed));
                    break;

                case VirtualKey.Down:
                    selectedKey = "Down";
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.KeyPressed(selectedKey, _isShiftPressed));
                    break;

                case VirtualKey.A:
                    if (_isControlPressed)
                    {
                        _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.SelectAllText());
                    }
                    break;

                case VirtualKey.Delete:
                    _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.DeleteForwards());
                    break;

                case VirtualKey.Z:
                    // Ctrl+Shift+Z redoes and Ctrl+Z undoes; with Alt held neither runs.
                    if (_isControlPressed && _isShiftPressed && !_isAltKeyPressed)
                    {
                        _bridgeContainer.DocBridge(bridge => bridge.Redo(UndoRedoInvocationMethod.System));
                    }
                    else if (_isControlPressed && !_isAltKeyPressed)
                    {
                        _bridgeContainer.DocBridge(bridge => bridge.Undo(UndoRedoInvocationMethod.System));
                    }
                    break;

                case VirtualKey.X:
                    if (_isControlPressed)
                    {
                        _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.CutCommand());
                    }
                    break;

                case VirtualKey.C:
                    if (_isControlPressed)
                    {
                        _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.CopyCommand());
                    }
                    break;

                case VirtualKey.V:
                    if (_isControlPressed)
                    {
                        _bridgeContainer.TextKeyboardInputBridge(bridge => bridge.PasteCommand());
                    }
                    break;

                // Modifiers are recorded here only after the early return above, so a key pressed
                // before editing began is not seen until it is pressed again; KeyUp clears them in
                // any state.
                case VirtualKey.Shift:
                    _isShiftPressed = true;
                    break;

                case VirtualKey.Control:
                    _isControlPressed = true;
                    break;

                case VirtualKey.Menu:
                    _isAltKeyPressed = true;
                    break;

                default: break;
            }
        }

        /// <summary>
        /// Answers from the cached rectangles without computing anything, so they must already have
        /// been refreshed by UpdateLayoutAndControlBounds.
        /// </summary>
        private void LayoutRequested(CoreTextEditContext sender, CoreTextLayoutRequestedEventArgs args)
        {
            CoreTextLayoutRequest request = args.Request;
            request.LayoutBounds.ControlBounds = _controlBoundsRect;
            request.LayoutBounds.TextBounds = _layoutRect;
        }

        /// <summary>
        /// Maps only the top-left corner through the text transform followed by the drawing view
        /// transform, using M31 and M32 as the translation. Width and height are copied unscaled:
        /// point (10,20) with scale 2 and offset (5,0) becomes (25,40).
        /// </summary>
        private Rect TransformedRect(Rect bounds)
        {
            var transform = Matrix3x2.Multiply(_bridgeContainer.TextBridge(bridge => bridge.TextTransform()), _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingViewTransform));
            var point = new Windows.Foundation.Point(bounds.X, bounds.Y);
            point = new Windows.Foundation.Point(point.X * transform.M11 + point.Y * transform.M21 + transform.M31,
                                       point.X * transform.M12 + point.Y * transform.M22 + transform.M32);
            return new Rect
            {
                X = point.X,
                Y = point.Y,
                Width = (float)bounds.Width,
                Height = (float)bounds.Height
            };
        }

        private void SelectionUpdating(CoreTextEditContext sender, CoreTextSelectionUpdatingEventArgs args)
        {
            // The range chosen by the text service is cached so that a later SelectionRequested
            // returns it.
            CoreTextRange selection = args.Selection;
            SetSelection(selection);
        }

        private void TextRequested(CoreTextEditContext sender, CoreTextTextRequestedEventArgs args)
        {
            CoreTextTextRequest request = args.Request;
            // Both ends are clamped to the text length and a negative length becomes 0. For
            // "hello", range (3,100) yields "lo" and range (8,10) yields an empty string.
            int start = Math.Min(request.Range.StartCaretPosition, _currentText.Length);
            request.Text = _currentText.Substring(start,
                                                  Math.Max(Math.Min(request.Range.EndCaretPosition, _currentText.Length) - start, 0));
        }

        private void SelectionRequested(CoreTextEditContext sender, CoreTextSelectionRequestedEventArgs args)
        {
            CoreTextSelectionRequest request = args.Request;
            // Returns whichever cached selection was set last, from either the bridge or the text
            // service.
            request.Selection = _selection;
        }

        private void UpdateLayoutAndControlBounds()
        {
            // The control bounds are the whole text bounds with the height doubled, so a height of
            // 40 becomes 80.
            _controlBoundsRect = _bridgeContainer.TextBridge(bridge=>bridge.GetTextBounds());
            _controlBoundsRect.Height += _controlBoundsRect.Height;
            _layoutRect = _bridgeContainer.TextBridge(bridge=>bridge.GetCurrentSelectedTextBounds());
            
            Vector2 platformViewScale = _bridgeContainer.DrawingViewBridge(bridge=>bridge.PlatformViewScale);
            // Candidate padding is scaled by the X component of the platform view scale only: 35
            // at scale 1.5 adds 52.5.
            _layoutRect.Height += _candidateListPadding * platformViewScale.X;
        }

        /// <summary>
        /// The handler's arguments go unread; UpdateLayoutAndControlBounds reads the scale from the
        /// bridge itself.
        /// </summary>
        void DrawingScaleChangedHandler(double scale, Vector2 platformViewScale)
        {
            UpdateLayoutAndControlBounds();
        }
    }
}
