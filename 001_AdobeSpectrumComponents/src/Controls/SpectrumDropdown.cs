/*
 * A ComboBox subclass that replaces its whole Style from a resource lookup whenever IsQuiet or
 * State changes, and shows its closed text through two template text blocks. OnApplyTemplate
 * collects the template parts, builds a popover controller only when the popup, popup border and
 * background parts are all found, and fills in the text. After that, selection changes refresh the
 * placeholder or the selected text, and each resize of the scroll viewer re-sizes and re-positions
 * the popup against the background. Pointer events keep a hover flag and focus events keep a
 * keyboard-focus flag, and the pointer handlers turn both flags into visual states through
 * SetVisualState.
 */
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Adobe.SpectrumComponents.Utils.Enums;
using Adobe.SpectrumComponents.Utils.Helpers;
using System;

namespace Adobe.SpectrumComponents.Controls
{
    [TemplatePart(Name = PartRootPopup, Type = typeof(SpectrumPopover))]
    [TemplatePart(Name = PartScrollViewer, Type = typeof(ScrollViewer))]

    /// <summary>
    /// Provides a drop-down list that allows to select one item from a collection.
    /// </summary>
    public sealed class SpectrumDropdown : ComboBox
    {
        #region Dependency properties

        /// <summary>
        /// Defaults to false. The change callback calls UpdateStyle, so setting IsQuiet swaps the
        /// control's Style at once.
        /// </summary>
        internal static readonly DependencyProperty IsQuietProperty =
            DependencyProperty.Register(
                nameof(IsQuiet),                   
                typeof(bool),                        
                typeof(SpectrumDropdown),
                new PropertyMetadata(false, (d, e) => { ((SpectrumDropdown)d).UpdateStyle(); })
            );

        /// <summary>
        /// Defaults to Default. It also calls UpdateStyle, which only checks whether the value is
        /// Error.
        /// </summary>
        internal static readonly DependencyProperty StateProperty =
            DependencyProperty.Register(
                nameof(State),
                typeof(SpectrumDropdownState),
                typeof(SpectrumDropdown),
                new PropertyMetadata(SpectrumDropdownState.Default, (d, e) => { ((SpectrumDropdown)d).UpdateStyle(); })
            );


        /// <summary>
        /// No change callback is registered, so setting this does not restyle the control.
        /// </summary>
        internal static readonly DependencyProperty LabelPositionProperty = DependencyProperty.Register(nameof(LabelPosition), typeof(SpectrumLabelPosition), typeof(SpectrumDropdown),
            new PropertyMetadata(SpectrumLabelPosition.Top));
        #endregion

        #region CLR properties
        /// <summary>
        /// Gets or sets the <see cref="SpectrumLabelPosition"/> of the dropdown.
        /// </summary>
        public SpectrumLabelPosition LabelPosition
        {
            get { return (SpectrumLabelPosition)GetValue(LabelPositionProperty); }
            set { SetValue(LabelPositionProperty, value); }
        }

        /// <summary>
        /// Gets or sets a <see cref="bool"/> value that determines whether the dropdown is in quiet view.
        /// </summary>
        public bool IsQuiet
        {
            get { return (bool)GetValue(IsQuietProperty); }
            set { SetValue(IsQuietProperty, value); }
        }

        /// <summary>
        /// Selects the error variant of the current style when set to Error. Any other value uses
        /// the normal variant.
        /// </summary>
        public SpectrumDropdownState State
        {
            get { return (SpectrumDropdownState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }


        #endregion

        #region Private properties
        // TemplatePart names
        private const string PartRootPopup = "Popup";
        /// <summary>
        /// These names must match elements in the control template. A part that is not found leaves
        /// its field null, and the code that uses it is skipped.
        /// </summary>
        private const string PartPopupBorder = "PopupBorder";
        private const string PartScrollViewer = "ScrollViewer";
        private const string PartBackground = "Background";
        private const string PartContent = "Content";
        private const string PartPlaceholderContent = "PlaceholderContent";

        // Visual states
        private const string StateNormal = "Normal";
        /// <summary>
        /// These names must match visual states defined in the template.
        /// </summary>
        private const string StatePointerOver = "PointerOver";
        private const string StateFocused = "Focused";
        private const string StateUnfocused = "Unfocused";

        private TextBlock placeholder;
        private TextBlock content;
        private Popup rootPopup;
        private Border background;
        private ScrollViewer scrollViewer;
        private Border popupBorder;
        /// <summary>
        /// Set by the pointer handlers and read by SetVisualState.
        /// </summary>
        private bool isPointerOver;
        /// <summary>
        /// True only after keyboard focus. It is cleared on any focus loss.
        /// </summary>
        private bool isKeyBoardFocussed;
        /// <summary>
        /// Stays null unless the popup, popup border and background parts all exist. Every use
        /// checks it first.
        /// </summary>
        private SpectrumComboBoxPopoverController popoverController;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumDropdown"/> class.
        /// </summary>
        public SpectrumDropdown()
        {
            // Makes the framework pick the default template keyed by this type.
            DefaultStyleKey = typeof(SpectrumDropdown);
            SelectionChanged += OnSelectionChanged;
            PointerEntered += OnPointerEntered;
            PointerExited += OnPointerExited;
            GotFocus += OnGotFocus;
            LostFocus += OnLostFocus;
        }
        #endregion
        #region EventHandler
        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            isKeyBoardFocussed = false;
        }
        private void OnGotFocus(object sender, RoutedEventArgs e)
        {
            // Only keyboard focus sets the flag, so focus gained by pointer or code leaves it
            // false.
            if (FocusState == FocusState.Keyboard)
            {
                isKeyBoardFocussed = true;
            }
        }
        private void OnPointerExited(object sender, PointerRoutedEventArgs e)
        {
            isPointerOver = false;
            SetVisualState();
        }
        private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
        {
            isPointerOver = true;
            SetVisualState();

        }
        private void SetVisualState()
        {
            // Keyboard focus wins over hover. Focused while hovering gives Normal then Focused.
            // Hover alone gives Unfocused then PointerOver. Neither gives Unfocused then Normal.
            if (isKeyBoardFocussed)
            {
                VisualStateManager.GoToState(this, StateNormal, false);
                VisualStateManager.GoToState(this, StateFocused, false);
            }
            else if (isPointerOver)
            {
                VisualStateManager.GoToState(this, StateUnfocused, true);
                VisualStateManager.GoToState(this, StatePointerOver, false);
            }
            else
            {
                VisualStateManager.GoToState(this, StateUnfocused, true);
                VisualStateManager.GoToState(this, StateNormal, false);
            }
        }
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateText();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns early when called before the template parts are loaded. OnApplyTemplate calls it
        /// again once they exist.
        /// </summary>
        private void UpdateText()
        {
            if (placeholder == null || content == null)
            {
                return;
            }

            // A SelectedIndex of -1 means nothing is selected, so the placeholder text is shown
            // instead of the content.
            if (SelectedIndex == -1)
            {
                placeholder.Text = PlaceholderText;
                content.Visibility = Visibility.Collapsed;
                placeholder.Visibility = Visibility.Visible;
            }
            else
            {
                // For item containers, the container's Content is displayed rather than the
                // container's own ToString. For example, an item with Content "Red" shows "Red".
                if (SelectedItem is ContentControl contentControl)
                {
                    content.Text = contentControl.Content.ToString();
                }
                else
                {
                    content.Text = SelectedItem.ToString();
                }

                placeholder.Visibility = Visibility.Collapsed;
                content.Visibility = Visibility.Visible;
            }
        }
        #endregion

        #region Overridden member methods
        protected override void OnApplyTemplate()
        {
            // The text update comes last, after both text blocks are looked up, so a selection
            // made before the template loaded is shown.
            base.OnApplyTemplate();
            rootPopup = GetTemplateChild(PartRootPopup) as Popup;
            popupBorder = GetTemplateChild(PartPopupBorder) as Border;

            scrollViewer = GetTemplateChild(PartScrollViewer) as ScrollViewer;
            if (scrollViewer != null)
            {
                scrollViewer.SizeChanged += OnScrollViewerSizeChanged;
            }
            background = GetTemplateChild(PartBackground) as Border;
            // The controller needs all three parts. Without them the popup is never sized or
            // positioned by this code.
            if (rootPopup != null && popupBorder != null && background != null)
            {
                popoverController = new SpectrumComboBoxPopoverController();
                popoverController.SetPopupBorder(this, background, popupBorder);
            }

            placeholder = GetTemplateChild(PartPlaceholderContent) as TextBlock;
            content = GetTemplateChild(PartContent) as TextBlock;
            UpdateText();
        }

        private void OnScrollViewerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // popoverController is also checked here; it is null when the Popup part was missing
            // even though these two borders exist.
            if (popoverController == null || popupBorder == null || background == null)
            {
                return;
            }

            // In quiet mode the popup gets a minimum width of the background width plus twice the
            // resource offset. For example, 100 + 2 × 8 = 116. In default mode the popup width
            // equals the background width exactly.
            if (IsQuiet)
            {
                popoverController.SetMinWidth(background.ActualWidth + (2 * (double)SpectrumResourceProvider.GetValue("SpectrumDropdownQuietDimensionsFlyoutMenuOffsetX")));
            }
            else
            {
                popoverController.SetWidth(background.ActualWidth);
            }

            // Positioning runs after the size is set, so it works from the new width.
            popoverController.PositionPopup();
        }

        /// <summary>
        /// Picks one of four styles from the pair (IsQuiet, State is Error). If a resource is
        /// missing or is not a Style, the `as` cast yields null and that null is assigned.
        /// </summary>
        private void UpdateStyle()
        {
            if (IsQuiet)
            {
                if(State==SpectrumDropdownState.Error)
                Style =  SpectrumResourceProvider.GetValue("SpectrumDropdownQuietErrorStyle") as Style;
                else Style = SpectrumResourceProvider.GetValue("SpectrumDropdownQuietStyle") as Style;
            }
            else // Default, ignore other values
            {
                if(State == SpectrumDropdownState.Error)
                Style = SpectrumResourceProvider.GetValue("SpectrumDropdownDefaultErrorStyle") as Style;
                else
                Style = SpectrumResourceProvider.GetValue("SpectrumDropdownDefaultStyle") as Style;
            }
        }
        #endregion

    }
}
