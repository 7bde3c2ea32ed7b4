/*
 * A bar of six shape-tool buttons that reports which tool was clicked and tints each button's icon
 * while it is pressed. ButtonClick maps the originating button's Name to a ShapeHudBarButtonType
 * and raises ButtonClickedEvent. The Loaded handler attaches the press and release handlers
 * through _eventContainer. It also registers the bar and each button under its automation id, and
 * the Unloaded handler undoes both. The press handler records a pointer id and switches the icon
 * to the highlighted brush. The release handler restores the default brush only for that same
 * pointer. Callers use SetSelectionEditingEnabled to show, hide, enable or dim individual buttons.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class ShapesHudBar : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Raised from ButtonClick with the clicked element and the matching button type; nothing
        /// is raised when there are no subscribers.
        /// </summary>
        public event OnShapeHudButtonClicked ButtonClickedEvent;
        /// <summary>
        /// Starts at -1, meaning no press yet, and is overwritten on every press. Only the most
        /// recent pressing pointer is remembered.
        /// </summary>
        private int _pointerId = -1;
        /// <summary>
        /// Resting icon colour: binds to the SpectrumGray700Brush property of the ThemeManager
        /// application resource, so the colour follows that object rather than a fixed brush. The
        /// ThemeManager resource is looked up once, when the control is constructed, and this one
        /// Binding instance is reused for all six icons.
        /// </summary>
        Binding _defaultShapeHudBarIconColorBinding = new Binding { Path = new PropertyPath("SpectrumGray700Brush"), 
                                                                    Source = Application.Current.Resources["ThemeManager"] };
        /// <summary>
        /// Pressed icon colour, built the same way from SpectrumGray900Brush and likewise shared by
        /// all six icons.
        /// </summary>
        Binding _highlightedShapeHudBarIconColorBinding = new Binding { Path = new PropertyPath("SpectrumGray900Brush"), 
                                                                        Source = Application.Current.Resources["ThemeManager"] };
        /// <summary>
        /// Holds every handler added on Loaded so that Unloaded can detach them in one call.
        /// </summary>
        PointerEventContainer _eventContainer = new PointerEventContainer();

        public ShapesHudBar()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because the named button fields are only assigned
            // there.
            IntializeAutomationNameLabel();
        }

        private void IntializeAutomationNameLabel()
        {
            // Sets the accessible Name from localized text. The AutomationId that keys the lesson
            // registration below is a separate property and is not changed here.
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(_fillShape, LocalizationUtils.GetLocalizedString("GEMUI_FILL_SHAPE_BUTTON_AUTOMATION_NAME_LABEL"));
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(_eraseShape, LocalizationUtils.GetLocalizedString("GEMUI_ERASE_SHAPE_BUTTON_AUTOMATION_NAME_LABEL"));
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(_revealShape, LocalizationUtils.GetLocalizedString("GEMUI_REVEAL_SHAPE_BUTTON_AUTOMATION_NAME_LABEL"));
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(_hideShape, LocalizationUtils.GetLocalizedString("GEMUI_HIDE_SHAPE_BUTTON_AUTOMATION_NAME_LABEL"));
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(_createShapeMask, LocalizationUtils.GetLocalizedString("GEMUI_CREATE_SHAPE_MASK_BUTTON_AUTOMATION_NAME_LABEL"));
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(_selectionShape, LocalizationUtils.GetLocalizedString("GEMUI_SELECTION_SHAPE_BUTTON_AUTOMATION_NAME_LABEL"));
        }

        void OnShapesHudBarLoaded(object sender, RoutedEventArgs e)
        {
            // Press handlers for all six buttons, each routed to ButtonPointerPressed.
            _eventContainer.AddEvent(this._fillShape, UIElement.PointerPressedEvent, new PointerEventHandler(ButtonPointerPressed), true);
            _eventContainer.AddEvent(this._eraseShape, UIElement.PointerPressedEvent, new PointerEventHandler(ButtonPointerPressed), true);
            _eventContainer.AddEvent(this._revealShape, UIElement.PointerPressedEvent, new PointerEventHandler(ButtonPointerPressed), true);
            _eventContainer.AddEvent(this._hideShape, UIElement.PointerPressedEvent, new PointerEventHandler(ButtonPointerPressed), true);
            _eventContainer.AddEvent(this._createShapeMask, UIElement.PointerPressedEvent, new PointerEventHandler(ButtonPointerPressed), true);
            _eventContainer.AddEvent(this._selectionShape, UIElement.PointerPressedEvent, new PointerEventHandler(ButtonPointerPressed), true);
            // Matching release handlers, so every button that can be highlighted can also be
            // restored.
            _eventContainer.AddEvent(this._fillShape, UIElement.PointerReleasedEvent, new PointerEventHandler(ButtonPointerReleased), true);
            _eventContainer.AddEvent(this._eraseShape, UIElement.PointerReleasedEvent, new PointerEventHandler(ButtonPointerReleased), true);
            _eventContainer.AddEvent(this._revealShape, UIElement.PointerReleasedEvent, new PointerEventHandler(ButtonPointerReleased), true);
            _eventContainer.AddEvent(this._hideShape, UIElement.PointerReleasedEvent, new PointerEventHandler(ButtonPointerReleased), true);
            _eventContainer.AddEvent(this._createShapeMask, UIElement.PointerReleasedEvent, new PointerEventHandler(ButtonPointerReleased), true);
            _eventContainer.AddEvent(this._selectionShape, UIElement.PointerReleasedEvent, new PointerEventHandler(ButtonPointerReleased), true);

            // Register this UI element for element reference tracking.
            LearnLessonElementReferencesManager.RegisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this), this);
            // Each button is registered under its own AutomationId. Elements sharing an id would
            // use the same key.
            LearnLessonElementReferencesManager.RegisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._fillShape), this._fillShape);
            LearnLessonElementReferencesManager.RegisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._eraseShape), this._eraseShape);
            LearnLessonElementReferencesManager.RegisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._revealShape), this._revealShape);
            LearnLessonElementReferencesManager.RegisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._hideShape), this._hideShape);
            LearnLessonElementReferencesManager.RegisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._createShapeMask), this._createShapeMask);
            LearnLessonElementReferencesManager.RegisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._selectionShape), this._selectionShape);
        }

        void OnShapeHudBarUnloaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-attached. Without this removal, the
            // next Loaded would add a second copy of every handler.
            _eventContainer.RemoveAllEvents();

            // Deregister this UI element for element reference tracking.
            LearnLessonElementReferencesManager.DeregisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this));
            // Deregisters with the same automation ids used in OnShapesHudBarLoaded, so the two
            // lists must stay in step.
            LearnLessonElementReferencesManager.DeregisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._fillShape));
            LearnLessonElementReferencesManager.DeregisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._eraseShape));
            LearnLessonElementReferencesManager.DeregisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._revealShape));
            LearnLessonElementReferencesManager.DeregisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._hideShape));
            LearnLessonElementReferencesManager.DeregisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._createShapeMask));
            LearnLessonElementReferencesManager.DeregisterElement(Microsoft.UI.Xaml.Automation.AutomationProperties.GetAutomationId(this._selectionShape));
        }

        /// <summary>
        /// Identifies the button by the string Name of e.OriginalSource, so these literals must
        /// match the element names. The checks form three separate if/else pairs, but because all
        /// six names differ, at most one event is raised. For example, Name "_selectionShape"
        /// raises ButtonClickedEvent with CreateSelection. The first argument is the handler's
        /// sender, not the button itself.
        /// </summary>
        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            var sourceButton = e.OriginalSource as Button;
            if (sourceButton.Name == "_fillShape")
            {
                ButtonClickedEvent?.Invoke(sender as FrameworkElement, ShapeHudBarButtonType.FillShape);
            }
            else if (sourceButton.Name == "_eraseShape")
            {
                ButtonClickedEvent?.Invoke(sender as FrameworkElement, ShapeHudBarButtonType.EraseShape);
            }
            
            if (sourceButton.Name == "_revealShape")
            {
                ButtonClickedEvent?.Invoke(sender as FrameworkElement, ShapeHudBarButtonType.RevealShape);
            }
            else if (sourceButton.Name == "_hideShape")
            {
                ButtonClickedEvent?.Invoke(sender as FrameworkElement, ShapeHudBarButtonType.HideShape);
            }

            if (sourceButton.Name == "_createShapeMask")
            {
                ButtonClickedEvent?.Invoke(sender as FrameworkElement, ShapeHudBarButtonType.CreateShapeMask);
            }
            else if (sourceButton.Name == "_selectionShape")
            {
                ButtonClickedEvent?.Invoke(sender as FrameworkElement, ShapeHudBarButtonType.CreateSelection);
            }
        }

        /// <summary>
        /// Highlights the pressed button's icon and remembers which pointer pressed it, so only
        /// that pointer's release restores the colour.
        /// </summary>
        private void ButtonPointerPressed(object sender, PointerRoutedEventArgs args)
        {
            // Pointer.PointerId is unsigned and is stored as int to allow the -1 starting value.
            _pointerId = (int)args.Pointer.PointerId;
            // Matches the sender by reference against the named buttons. A sender that is none of
            // them changes nothing but still updates _pointerId.
            var senderButton = sender as Button;
            if (senderButton == _fillShape)
            {
                // SetBinding replaces the icon's current Foreground binding, so the highlight
                // keeps tracking the theme brush.
                _fillShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _highlightedShapeHudBarIconColorBinding);
            }
            else if (senderButton == _eraseShape)
            {
                _eraseShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _highlightedShapeHudBarIconColorBinding);
            }
            else if (senderButton == _revealShape)
            {
                _revealShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _highlightedShapeHudBarIconColorBinding);
            }
            else if (senderButton == _hideShape)
            {
                _hideShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _highlightedShapeHudBarIconColorBinding);
            }
            else if (senderButton == _createShapeMask)
            {
                _createShapeMaskIcon.SetBinding(BitmapIcon.ForegroundProperty, _highlightedShapeHudBarIconColorBinding);
            }
            else if (senderButton == _selectionShape)
            {
                _selectionShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _highlightedShapeHudBarIconColorBinding);
            }
        }

        private void ButtonPointerReleased(object sender, PointerRoutedEventArgs args)
        {
            // A release from any other pointer leaves all icons as they are. _pointerId is not
            // reset here, so a later release by the same pointer would re-apply the default
            // binding, which has no visible effect.
            if (args.Pointer.PointerId == _pointerId)
            {
                // Same reference matching as in ButtonPointerPressed, restoring the default brush
                // instead.
                var senderButton = sender as Button;
                if (senderButton == _fillShape)
                {
                    _fillShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _defaultShapeHudBarIconColorBinding);
                }
                else if (senderButton == _eraseShape)
                {
                    _eraseShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _defaultShapeHudBarIconColorBinding);
                }
                else if (senderButton == _revealShape)
                {
                    _revealShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _defaultShapeHudBarIconColorBinding);
                }
                else if (senderButton == _hideShape)
                {
                    _hideShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _defaultShapeHudBarIconColorBinding);
                }
                else if (senderButton == _createShapeMask)
                {
                    _createShapeMaskIcon.SetBinding(BitmapIcon.ForegroundProperty, _defaultShapeHudBarIconColorBinding);
                }
                else if (senderButton == _selectionShape)
                {
                    _selectionShapeIcon.SetBinding(BitmapIcon.ForegroundProperty, _defaultShapeHudBarIconColorBinding);
                }
            }
        }

        /// <summary>
        /// Visibility and enablement are set independently. For example, (HideShape, true, false)
        /// leaves the button visible but disabled at half opacity, while (HideShape, false)
        /// collapses it and leaves it enabled at full opacity. The isEnabled argument defaults to
        /// true.
        /// </summary>
        public void SetSelectionEditingEnabled(ShapeHudBarButtonType buttonType, bool isVisible, bool isEnabled = true)
        {
            switch (buttonType)
            {
                case ShapeHudBarButtonType.FillShape:
                    _fillShape.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                    _fillShape.IsEnabled = isEnabled;
                    // Dims a disabled button to 0.5 and restores it to 1.0, in addition to setting
                    // IsEnabled.
                    _fillShape.Opacity = isEnabled ? 1.0 : 0.5;
                    break;
                case ShapeHudBarButtonType.EraseShape:
                    _eraseShape.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                    _eraseShape.IsEnabled = isEnabled;
                    _eraseShape.Opacity = isEnabled ? 1.0 : 0.5;
                    break;
                case ShapeHudBarButtonType.RevealShape:
                    _revealShape.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                    _revealShape.IsEnabled = isEnabled;
                    _revealShape.Opacity = isEnabled ? 1.0 : 0.5;
                    break;
                case ShapeHudBarButtonType.HideShape:
                    _hideShape.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                    _hideShape.IsEnabled = isEnabled;
                    _hideShape.Opacity = isEnabled ? 1.0 : 0.5;
                    break;
                case ShapeHudBarButtonType.CreateShapeMask:
                    _createShapeMask.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                    _createShapeMask.IsEnabled = isEnabled;
                    _createShapeMask.Opacity = isEnabled ? 1.0 : 0.5;
                    break;
                case ShapeHudBarButtonType.CreateSelection:
                    _selectionShape.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
                    _selectionShape.IsEnabled = isEnabled;
                    _selectionShape.Opacity = isEnabled ? 1.0 : 0.5;
                    break;
                // Any other button type leaves every button unchanged.
                default:
                    break;
            }
        }
    }
}
