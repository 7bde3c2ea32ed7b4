/*
 * Renders a round touch modifier button and turns pointer, double-tap and keyboard input into
 * requested modifier states, reported with the lock flag through ModifierStateChangedEvent. The
 * handlers do not change the displayed state, except when a double tap requests the state already
 * shown. _modifierState and the circle visuals change only through TouchModifierStateUpdated, so
 * the owner must call it to redraw. A press records and captures the pointer, moves report
 * positions for that pointer, and the release clears it. The release then either requests None or
 * cycles Primary and Secondary, based on the lock flag, _hasMoved and _isDoubleTap. Keyboard keys
 * replay these same paths.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Windows.Foundation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Media;
using Windows.System;
using Microsoft.UI.Composition;

namespace gemini_ui
{
    public sealed partial class TouchModifier : UserControl
    {
        /// <summary>
        /// Last state passed to TouchModifierStateUpdated; it starts at the enum's default value
        /// and is what the handlers compare against when choosing a request.
        /// </summary>
        private ModifierState _modifierState;
        /// <summary>
        /// Set by a double tap or SetLockedOn, cleared by a second double tap or whenever
        /// ShowNoneState runs.
        /// </summary>
        private bool _lockedOn = false;
        /// <summary>
        /// Marks that DoubleTapped ran since the last press, so the following release does not also
        /// cycle the state.
        /// </summary>
        private bool _isDoubleTap = false;
        /// <summary>
        /// Written only by SetHasMoved and cleared on press; the move handler itself never sets it.
        /// </summary>
        private bool _hasMoved = false;
        private const float kInnerCircleSize = 56.0f;
        private const float kOuterCircleSize = 56.0f;
        /// <summary>
        /// Outer ring diameters: 56 when idle, 118 while active and unlocked, 90 when locked.
        /// </summary>
        private const float kOuterCircleExpandedSize = 118.0f;
        private const float kOuterCircleLockedSize = 90.0f;
        private const int kAnimationDurationInMilliseconds = 150;
        /// <summary>
        /// Fill opacities: 0.3 inactive, 0.9 active, 1.0 for the locked or secondary inner fill.
        /// </summary>
        private const float kOffAlpha = 0.3f;
        private const float kOnAlpha = 0.9f;
        private const float kLockedAlpha = 1.0f;
        /// <summary>
        /// -1 means no pointer is tracked; IsInteractingwithUser depends on this value.
        /// </summary>
        private int _pointerId = -1;
        public event ModifierPrimaryActionHandler? ModifierStateChangedEvent;
        public event ModifierPositionHandler? ModifierPositionEvent;
        public event ModifierMoveHandler? ModifierMovedEvent;

        public TouchModifier()
        {
            this.InitializeComponent();

            AutomationProperties.SetName(_innerCircle, LocalizationUtils.GetLocalizedString("GEMUI_TOUCH_SHORTCUT_AUTOMATION_NAME_LABEL"));
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(_touchShortcutrelativePanel), _touchShortcutrelativePanel);
            _lockedOn = false;
            // Start in the dimmed idle look before any state update arrives.
            _innerFilledCircle.Opacity = kOffAlpha;
        }

        void TouchModifierDoubleTapped(object sender, DoubleTappedRoutedEventArgs args)
        {
            _isDoubleTap = true;
            // Each double tap flips the lock.
            if (_lockedOn) _lockedOn = false;
            else _lockedOn = true;

            var modifierState = _lockedOn ? ModifierState.Primary : ModifierState.None;
            ModifierStateChangedEvent?.Invoke(this, modifierState, _lockedOn);

            // When the requested state is already shown, redraw here so the new lock flag takes
            // effect: held Primary at 118 becomes locked Primary at 90 with inner opacity 1.0.
            if (modifierState == _modifierState)
            {
                TouchModifierStateUpdated(modifierState);
            }
        }


        void TouchModifierPointerPressed(object sender, PointerRoutedEventArgs? args)
        {
            // Reset per gesture so the release can cycle the state unless a double tap or an
            // external SetHasMoved intervenes.
            _hasMoved = false;
            _isDoubleTap = false;
            // Keyboard calls pass null args, so no capture or pointer id is recorded for them.
            if (args != null)
            {
                _touchShortcutrelativePanel.CapturePointer(args.Pointer);

                _pointerId = (int)args.Pointer.PointerId;
            }

            if (!_lockedOn)
            {
                // Unlocked, a press requests the opposite of the current state: None requests
                // Primary, and Primary or Secondary requests None.
                var modifierState = _modifierState != ModifierState.None ? ModifierState.None : ModifierState.Primary;

                ModifierStateChangedEvent?.Invoke(this, modifierState, _lockedOn);
            }
            if (args != null)
            {
                // Passing null makes the position relative to the app window rather than this
                // control.
                ModifierPositionEvent?.Invoke(this, args.GetCurrentPoint(null).Position);
            }


        }


        void TouchModifierPointerMoved(object sender, PointerRoutedEventArgs args)
        {
            // Only the captured pointer's moves are reported; other touches are ignored.
            if (args.Pointer.PointerId == _pointerId)
            {
                if (_touchModifierTooltip.Visibility == Visibility.Visible)
                {
                    _touchModifierTooltip.Visibility = Visibility.Collapsed;
                }
                Point currentPoint = args.GetCurrentPoint(null).Position;
                ModifierMovedEvent?.Invoke(this, currentPoint);
            }

        }

        void PointerReleasedHandler()
        {
            _pointerId = -1;
            // Unlocked, a release always ends the hold by requesting None.
            if (!_lockedOn)
            {
                ModifierStateChangedEvent?.Invoke(this, ModifierState.None, _lockedOn);
            }
            else if (!_hasMoved && !_isDoubleTap)
            {
                // Locked and a plain tap: Primary cycles to Secondary, and Secondary or None goes
                // to Primary.
                var modifierState = _modifierState == ModifierState.Primary ? ModifierState.Secondary : ModifierState.Primary;

                ModifierStateChangedEvent?.Invoke(this, modifierState, _lockedOn);
            }
        }
        void TouchModifierPointerReleased(object sender, PointerRoutedEventArgs args)
        {
            if (_touchModifierTooltip.Visibility == Visibility.Visible)
            {
                _touchModifierTooltip.Visibility = Visibility.Collapsed;
            }
            // The tooltip is hidden for any pointer above, but capture is released only for the
            // tracked one.
            if (args.Pointer.PointerId == _pointerId)
            {
                PointerReleasedHandler();
                _touchShortcutrelativePanel.ReleasePointerCapture(args.Pointer);
            }
        }
        void TouchModifierTooltipOpened(object sender, RoutedEventArgs e)
        {
            if (_touchModifierTooltip.Visibility == Visibility.Collapsed)
            {
                _touchModifierTooltip.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// The lock flag in effect at call time picks the locked or unlocked look for the new
        /// state.
        /// </summary>
        public void TouchModifierStateUpdated(ModifierState newModifierState)
        {
            _modifierState = newModifierState;
            if (_modifierState == ModifierState.Primary)
            {
                ShowPrimaryState(_lockedOn);
            }
            else if (_modifierState == ModifierState.Secondary)
            {
                ShowSecondaryState(_lockedOn);
            }
            else
            {
                ShowNoneState();
            }
        }

        private void ShowPrimaryState(bool lockedOn)
        {
            // Only the locked look rebinds fills, with an inner blue and outer white; unlocked
            // Primary keeps whatever brushes were bound last.
            if (lockedOn)
            {
                Binding primaryFillBinding = new Binding
                {
                    Path = new PropertyPath("SpectrumStaticWhiteBrush"),
                    Source = Application.Current.Resources["ThemeManager"]
                };
                Binding secondaryFillBinding = new Binding
                {
                    Path = new PropertyPath("SpectrumBlue500Brush"),
                    Source = Application.Current.Resources["ThemeManager"]
                };
                _innerFilledCircle.SetBinding(Ellipse.FillProperty, secondaryFillBinding);
                _outerFilledCircle.SetBinding(Ellipse.FillProperty, primaryFillBinding);

            }
            _outerCircle.Visibility = Visibility.Visible;
            _innerCircle.Visibility = Visibility.Visible;

            float animatedWidth = lockedOn ? kOuterCircleLockedSize : kOuterCircleExpandedSize;
            // The ring grows or shrinks over 150 ms from its current size, while Secondary and
            // None set sizes instantly.
            _outerCircle.AnimateDoubleProperty("Height", _outerCircle.Height, animatedWidth, kAnimationDurationInMilliseconds).Begin();
            _outerCircle.AnimateDoubleProperty("Width", _outerCircle.Width, animatedWidth, kAnimationDurationInMilliseconds).Begin();
            _outerFilledCircle.Opacity = kOffAlpha;
            _innerFilledCircle.Opacity = lockedOn ? kLockedAlpha : kOnAlpha;
        }

        private void ShowSecondaryState(bool lockedOn)
        {
            if (lockedOn)
            {
                Binding primaryFillBinding = new Binding
                {
                    Path = new PropertyPath("SpectrumStaticWhiteBrush"),
                    Source = Application.Current.Resources["ThemeManager"]
                };

                Binding secondaryFillBinding = new Binding
                {
                    Path = new PropertyPath("SpectrumBlue500Brush"),
                    Source = Application.Current.Resources["ThemeManager"]
                };


                // Colors swap relative to locked Primary: inner white, outer blue.
                _innerFilledCircle.SetBinding(Ellipse.FillProperty, primaryFillBinding);
                _outerFilledCircle.SetBinding(Ellipse.FillProperty, secondaryFillBinding);

            }
            _outerCircle.Visibility = Visibility.Visible;
            // Unlocked Secondary hides the inner circle and shows only the 118 ring at 0.9.
            _innerCircle.Visibility = lockedOn ? Visibility.Visible : Visibility.Collapsed;
            float animatedWidth = lockedOn ? kOuterCircleLockedSize : kOuterCircleExpandedSize;
            _outerCircle.Height = animatedWidth;
            _outerCircle.Width = animatedWidth;
            _outerFilledCircle.Opacity = kOnAlpha;
            _innerFilledCircle.Opacity = kLockedAlpha;
        }
        private void ShowNoneState()
        {

            Binding noneFillBinding = new Binding
            {
                Path = new PropertyPath("SpectrumStaticWhiteBrush"),
                Source = Application.Current.Resources["ThemeManager"]
            };
            _innerFilledCircle.SetBinding(Ellipse.FillProperty, noneFillBinding);

            _outerFilledCircle.SetBinding(Ellipse.FillProperty, noneFillBinding);
            // Entering None always drops the lock, so the next double tap locks again.
            _lockedOn = false;
            _outerCircle.Visibility = Visibility.Collapsed;
            _innerCircle.Visibility = Visibility.Visible;

            _outerCircle.Height = kOuterCircleSize;
            _outerCircle.Width = kOuterCircleSize;
            _outerFilledCircle.Opacity = kOffAlpha;
            _innerFilledCircle.Opacity = kOffAlpha;
        }
        /// <summary>
        /// Changes only the flag; the visuals keep their look until the next
        /// TouchModifierStateUpdated.
        /// </summary>
        public void SetLockedOn(bool lockedOn)
        {
            _lockedOn = lockedOn;
        }
        public bool LockedOn()
        {
            return _lockedOn;
        }
        public void SetHasMoved(bool hasMoved) { _hasMoved = hasMoved; }
        public bool HasMoved() { return _hasMoved; }
        /// <summary>
        /// True between a real pointer press and its release; keyboard input never sets it.
        /// </summary>
        public bool IsInteractingwithUser()
        {
            return _pointerId != -1;

        }
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new AutomationPeerForCustomControls(this);
        }

        void ButtonPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {

            if (e.Key == VirtualKey.Enter || e.Key == VirtualKey.Space)
            {
                // Enter and Space act as a double tap and toggle the lock; the null args are not
                // read there.
                TouchModifierDoubleTapped(sender, null);
            }
            else if (e.Key == VirtualKey.Right && _modifierState == ModifierState.Primary)
            {
                // A press and release without a pointer: when locked this requests Secondary, and
                // when unlocked both steps request None.
                TouchModifierPointerPressed(this, null);
                PointerReleasedHandler();
            }
            else if (e.Key == VirtualKey.Left && _modifierState == ModifierState.Secondary)
            {
                // Same replay from Secondary: when locked it requests Primary, and when unlocked
                // it requests None twice.
                TouchModifierPointerPressed(this, null);
                PointerReleasedHandler();
            }
            else if (e.Key == VirtualKey.Tab)
            {
                // Tab posts a named notification; the key event is not marked handled.
                ViewNotifications.Notify("SET_FOCUS_ON_SHAPES_HUD");
            }
        }
    }

}
