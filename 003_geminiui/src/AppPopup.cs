/*
 * Wraps a XAML Popup and forwards most of its properties and events to it. The Popup is either
 * created here or passed in from XAML. The vertical offset is stored separately: for popups
 * created in code, the real offset is moved down by XamlUtils.TitleBarHeight, while for popups
 * from XAML it is passed through unchanged. Opening the popup attaches handlers for LayoutUpdated
 * and Closed. Closing it, through IsOpen or through the popup's own Closed event, detaches those
 * handlers and returns focus to ParentElement when that is a visible Control.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;


namespace gemini_ui
{
    public class AppPopup
    {
        private Popup _popup;
        private UIElement _parentElement;
        private double _verticalOffset;
        /// <summary>
        /// True only when the Popup came through the constructor that takes one; this turns off the
        /// title-bar shift in VerticalOffset and GetPosition.
        /// </summary>
        private bool _definedInXaml;

        public UIElement ParentElement
        {
            get { return _parentElement; }
            set { _parentElement = value; }
        }

        public UIElement Child
        {
            get { return _popup.Child; }
            set { _popup.Child = value; }
        }

        public bool IsOpen
        {
            get { return _popup.IsOpen; }
            set
            {
                // The early return stops handlers from being attached a second time when true is
                // set on a popup that is already open.
                if (_popup.IsOpen == value)
                {
                    return;
                }
                _popup.IsOpen = value;

                if (value)
                {
                    // Both handlers are removed in CloseAppPopup, whichever way the popup closes.
                    PopupElement.LayoutUpdated += GetPosition;
                    _popup.Closed += CloseEventHandler;
                }
                else
                {
                    CloseAppPopup();
                }
            }
        }

        public XamlRoot XamlRoot
        {
            get
            {
                return _popup.XamlRoot;
            }
            set
            {
                _popup.XamlRoot = value;
            }
        }

        public FrameworkElement PopupElement
        {
            get { return _popup; }
        }

        public double Width
        {
            get { return PopupElement.Width; }
            set { PopupElement.Width = value; }
        }

        public double Height
        {
            get { return PopupElement.Height; }
            set { PopupElement.Height = value; }
        }

        public double HorizontalOffset
        {
            get { return _popup.HorizontalOffset; }
            set { _popup.HorizontalOffset = value; }
        }

        public double VerticalOffset
        {
            get { return _verticalOffset; }
            set
            {
                _verticalOffset = value;
                if (!_definedInXaml)
                {
                    // Example: with a title bar height of 32, setting 10 puts the popup at 42,
                    // while the getter still returns 10.
                    _popup.VerticalOffset = value + XamlUtils.TitleBarHeight;
                }
                else
                {
                    _popup.VerticalOffset = value;
                }
            }
        }

        public double Opacity
        {
            get { return _popup.Opacity; }
            set { _popup.Opacity = value; }
        }

        public bool IsHitTestVisible
        {
            get { return _popup.IsHitTestVisible; }
            set { _popup.IsHitTestVisible = value; }
        }

        public AppPopup()
        {
            _popup = new Popup();
            _definedInXaml = false;
            Initialize();
        }

        public AppPopup(Popup popup)
        {
            _popup = popup;
            _definedInXaml = true;
            Initialize();
        }

        public void Initialize()
        {
            // Goes through the setter, so a popup created in code starts just below the title bar
            // rather than at 0. Setting DataContext makes bindings inside the popup resolve
            // against this wrapper.
            VerticalOffset = 0;
            PopupElement.DataContext = this;
        }

        public event RoutedEventHandler Loaded
        {
            add { _popup.Loaded += value; }
            remove { _popup.Loaded -= value; }
        }
        
        public event System.EventHandler<object> Closed
        {
            add { _popup.Closed += value; }
            remove { _popup.Closed -= value; }
        }

        public bool Focus(FocusState value)
        {
            return _popup.Focus(value);
        }

        private void GetPosition(object sender, object e)
        {
            if (!_definedInXaml)
            {
                var titleBarHeight = XamlUtils.TitleBarHeight;
                // When layout has moved the popup, the stored offset is recalculated so the getter
                // shows the real position. Example: an actual offset of 50 with a title bar of 32
                // gives 18.
                if (_verticalOffset + titleBarHeight != _popup.VerticalOffset)
                {
                    _verticalOffset = _popup.VerticalOffset - titleBarHeight;
                }
            }
        }

        private void CloseEventHandler(object sender, object e)
        {
            CloseAppPopup();
        }

        private void CloseAppPopup()
        {
            // Focus goes back only to a parent that is visible and is a Control.
            if (ParentElement != null && ParentElement.Visibility == Visibility.Visible)
            {
                if (ParentElement is Control)
                {
                    (ParentElement as Control).Focus(FocusState.Programmatic);
                }
            }
            PopupElement.LayoutUpdated -= GetPosition;
            _popup.Closed -= CloseEventHandler;
        }
    }
}
