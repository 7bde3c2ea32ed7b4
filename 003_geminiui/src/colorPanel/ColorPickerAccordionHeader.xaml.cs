/*
 * Drives the header row of the color picker accordion. Expanding or collapsing it shows or hides
 * the color-space dropdown button and rotates the arrow. The popover menu's selected index maps to
 * HSVA (index 0, or any other index) or RGBA (index 1). A user pick closes the popover, raises
 * ColorSpaceSelectionChangedEvent and retitles the label with the localized HSB or RGB slider
 * string. Setting DropdownSelection from code only retitles the label, because
 * _isEditingProperties makes the selection handler return early.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml.Automation;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace gemini_ui.colorPanel
{
    public sealed partial class ColorPickerAccordionHeader : RelativePanel
    {
        /// <summary>
        /// True only while the DropdownSelection setter runs, so the menu change it causes is not
        /// reported as a user choice.
        /// </summary>
        private bool _isEditingProperties;
        private bool _expanded;

        private string _hsvSlider;
        private string _rgbSlider;

        public ColorPickerAccordionHeader()
        {
            this.InitializeComponent();
            InitializeAutomationNameLabel();

            // The arrow is first drawn on Loaded, once _arrow is in the visual tree, using the
            // expanded state at that moment.
            this.Loaded += ColorPickerAccordionHeader_Loaded;

            _isEditingProperties = false;
            _expanded = false;

            _hsvSlider = LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_HSB_SLIDERS");
            _rgbSlider = LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_RGB_SLIDERS");
        }

        private void ColorPickerAccordionHeader_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateArrow(_expanded);
        }

        public event ColorSpaceSelectionChangedHandler ColorSpaceSelectionChangedEvent;

        /// <summary>
        /// Does nothing when the state is unchanged, so repeated calls do not restart the
        /// animation. With animateHeader false, the dropdown visibility still changes but the arrow
        /// keeps its old angle.
        /// </summary>
        public void SetExpanded(bool expanded, bool animateHeader)
        {
            if (expanded == _expanded)
            {
                return;
            }

            _expanded = expanded;

            if (_expanded)
            {
                this._colorSpaceDropdownButton.Visibility = Visibility.Visible;
            }
            else
            {
                this._colorSpaceDropdownButton.Visibility = Visibility.Collapsed;
            }

            if (animateHeader)
            {
                UpdateArrow(expanded);
            }

        }

        public Boolean IsExpanded()
        {
            return _expanded;
        }

        /// <summary>
        /// Index 0 and any unexpected index, including -1 when nothing is selected, read as HSVA.
        /// Setting a type other than RGBA or HSVA leaves the index alone but still refreshes the
        /// label.
        /// </summary>
        public SpectrumColorType DropdownSelection
        {
            get
            {
                switch (this._colorSpacePopoverMenu.SelectedIndex)
                {
                    case 0:
                        return SpectrumColorType.HSVA;
                    case 1:
                        return SpectrumColorType.RGBA;
                    default:
                        return SpectrumColorType.HSVA;
                }
            }
            set
            {
                _isEditingProperties = true;

                if(value == SpectrumColorType.RGBA)
                {
                    this._colorSpacePopoverMenu.SelectedIndex = 1;
                }
                else if (value == SpectrumColorType.HSVA)
                {
                    this._colorSpacePopoverMenu.SelectedIndex = 0;
                }

                UpdateLabelVisibility();

                _isEditingProperties = false;
            }
        }

        private void OnColorSpaceButtonClick(object sender, RoutedEventArgs e)
        {
            SpectrumPopoverProperties.SetIsOpen(this._colorSpacePopoverMenu, true);
        }

        private void OnColorSpaceMenuSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isEditingProperties)
            {
                return;
            }

            SpectrumPopoverProperties.SetIsOpen(this._colorSpacePopoverMenu, false);

            ColorSpaceSelectionChangedEvent?.Invoke(this, DropdownSelection);

            UpdateLabelVisibility();
        }

        private void UpdateLabelVisibility()
        {
            var type = DropdownSelection;

            this._titleLabel.Text = type == SpectrumColorType.HSVA ? _hsvSlider : _rgbSlider;
        }

        /// <summary>
        /// Animates from the arrow's current RotateTransform angle, if it has one, to 0 when
        /// inversionFactor is true or -90 when it is false. For example, collapsing from expanded
        /// animates from 0 to -90. The fallback start angle uses _expanded, which SetExpanded has
        /// already updated. It only applies before any RotateTransform exists (the first Loaded),
        /// so that first run starts and ends at the same angle.
        /// </summary>
        private void UpdateArrow(bool inversionFactor)
        {
            RotateTransform rotateTransform = new();
            _arrow.RenderTransformOrigin = new Point(0.5, 0.5);
            double initialAngle = _expanded ? 0 : -90;
            if (_arrow.RenderTransform is RotateTransform)
                initialAngle = (_arrow.RenderTransform as RotateTransform).Angle;
            rotateTransform.Angle = inversionFactor ? 0 : -90;
            _arrow.RenderTransform = rotateTransform;
            AnimationExtensions.AnimateDoubleProperty(_arrow, "(UIElement.RenderTransform).(RotateTransform.Angle)", initialAngle, rotateTransform.Angle).Begin();
        }

        #region Accessibility

        private void InitializeAutomationNameLabel()
        {
            AutomationProperties.SetName(_colorSpaceDropdownButton, LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_MORE_OPTIONS_DROPDOWN_AUTOMATION_LABEL"));
        }

        #endregion
    }
}
