/*
 * Shows a bar with cancel and close buttons for a lasso, and forwards each click through
 * ButtonClickedEvent with a LassoBarButtonType saying which button fired. While a pointer is held
 * on a button, its icon foreground is rebound from the default theme brush to the highlighted one.
 * The icon is restored when that same pointer is released. Pointer handlers are attached through a
 * PointerEventContainer when the control loads and all removed when it unloads, so they exist only
 * while the bar is in the tree. Button texts and automation names come from localized strings set
 * during construction.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class LassoBar : UserControl
    {
        public event OnLassoBarButtonCLicked ButtonClickedEvent;

        /// <summary>
        /// Id of the last pointer pressed on either button, or -1 before any press. A release from
        /// a different pointer leaves the icon highlighted.
        /// </summary>
        private int _pointerId = -1;

        /// <summary>
        /// Both bindings read a brush property of the ThemeManager resource, so icon colors follow
        /// that object rather than a fixed color.
        /// </summary>
        private Binding _defaultLassoBarIconColorBinding = new Binding()
        {
            Path = new PropertyPath("SpectrumGray700Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        private Binding _highlightedLassoBarIconColorBinding = new Binding()
        {
            Path = new PropertyPath("SpectrumGray900Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        private PointerEventContainer _eventContainer = new PointerEventContainer();

        public LassoBar()
        {
            // Must run first, because the named parts used on the following lines are created
            // here.
            InitializeComponent();
            IntializeAutomationNameLabel();
            _cancelLassoText.Text = LocalizationUtils.GetLocalizedString("GEMUI_LASSOBAR_CANCEL");
            _closeLassoText.Text = LocalizationUtils.GetLocalizedString("GEMUI_LASSOBAR_CLOSE");
        }

        private void OnLassoBarLoaded(object sender, RoutedEventArgs e)
        {
            // Press and release are both needed on each button: press highlights the icon and
            // release restores it.
            _eventContainer.AddEvent(_cancelLasso, UIElement.PointerPressedEvent, new PointerEventHandler(ButtonPointerPressed), true);
            _eventContainer.AddEvent(_closeLasso, UIElement.PointerPressedEvent, new PointerEventHandler(ButtonPointerPressed), true);
            _eventContainer.AddEvent(_cancelLasso, UIElement.PointerReleasedEvent, new PointerEventHandler(ButtonPointerReleased), true);
            _eventContainer.AddEvent(_closeLasso, UIElement.PointerReleasedEvent, new PointerEventHandler(ButtonPointerReleased), true);
        }

        private void IntializeAutomationNameLabel()
        {
            AutomationProperties.SetName(_cancelLasso, LocalizationUtils.GetLocalizedString("GEMUI_CANCEL_LASSO_BUTTON_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_closeLasso, LocalizationUtils.GetLocalizedString("GEMUI_CLOSE_LASSO_BUTTON_AUTOMATION_NAME_LABEL"));
        }

        private void OnLassoBarUnloaded(object sender, RoutedEventArgs e)
        {
            _eventContainer.RemoveAllEvents();
        }

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            Button button = e.OriginalSource as Button;
            // Buttons are told apart by their XAML name, and any other name raises nothing.
            // Subscribers receive the sender, not the original button.
            if (button.Name == "_cancelLasso")
            {
                ButtonClickedEvent?.Invoke(sender as FrameworkElement, LassoBarButtonType.Cancel);
                return;
            }
            if (button.Name == "_closeLasso")
            {
                ButtonClickedEvent?.Invoke(sender as FrameworkElement, LassoBarButtonType.Close);
            }
        }

        private void ButtonPointerPressed(object sender, PointerRoutedEventArgs args)
        {
            _pointerId = (int)args.Pointer.PointerId;
            Button button = sender as Button;
            if (button == _cancelLasso)
            {
                _cancelLassoIcon.SetBinding(IconElement.ForegroundProperty, _highlightedLassoBarIconColorBinding);
                return;
            }
            if (button == _closeLasso)
            {
                _closeLassoIcon.SetBinding(IconElement.ForegroundProperty, _highlightedLassoBarIconColorBinding);
            }
        }

        private void ButtonPointerReleased(object sender, PointerRoutedEventArgs args)
        {
            // Only the pointer recorded on press can restore the default color. For example,
            // pressing with pointer 3 and releasing with pointer 5 leaves the icon highlighted.
            if (args.Pointer.PointerId == _pointerId)
            {
                Button button = sender as Button;
                if (button == _cancelLasso)
                {
                    _cancelLassoIcon.SetBinding(IconElement.ForegroundProperty, _defaultLassoBarIconColorBinding);
                    return;
                }
                if (button == _closeLasso)
                {
                    _closeLassoIcon.SetBinding(IconElement.ForegroundProperty, _defaultLassoBarIconColorBinding);
                }
            }
        }

        /// <summary>
        /// Passing true enables the close button at full opacity. Passing false disables it and
        /// dims it to half opacity.
        /// </summary>
        public void UpdateCloseButtonState(bool buttonState)
        {
            _closeLasso.IsEnabled = buttonState;
            if (buttonState)
            {
                _closeLasso.Opacity = 1d;
                return;
            }
            _closeLasso.Opacity = 0.5;
        }
    }
}
