/*
 * Shows a list-or-grid layout switch in which only the button matching the current layout is
 * shown, clickable and given the automation ID. The per-button helpers compute these values from
 * the current layout. Setting Layout notifies listeners so those values refresh. A click does not
 * change Layout itself: it raises LayoutChanged with the opposite style, and the owner must assign
 * Layout for the view to switch.
 */
using System.ComponentModel;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge.athena_model;

namespace gemini_ui
{
    public sealed partial class LayoutToggle : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Carries the style the user asked for, which is not yet applied to Layout.
        /// </summary>
        public delegate void LayoutChangedEventHandler(
            LayoutToggle sender,
            OrganizerLayoutStyle newLayoutStyle
        );
        public event PropertyChangedEventHandler? PropertyChanged;
        public event LayoutChangedEventHandler? LayoutChanged;

        public OrganizerLayoutStyle Layout
        {
            get => _layout;
            set
            {
                _layout = value;
                // An empty property name tells binding listeners that every property changed, so
                // all values derived from the layout refresh. There is no equality check, so
                // assigning the same value still notifies.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(""));
            }
        }
        private OrganizerLayoutStyle _layout;

        public LayoutToggle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every style other than Grid maps to the list tooltip key.
        /// </summary>
        private string LayoutStyleName(OrganizerLayoutStyle layoutStyle)
        {
            string translationKey = "GEMUI_LIST_VIEW_BUTTON_TOOLTIP";

            if (layoutStyle == OrganizerLayoutStyle.Grid)
            {
                translationKey = "GEMUI_GRID_VIEW_BUTTON_TOOLTIP";
            }

            return LocalizationUtils.GetLocalizedString(translationKey);
        }

        /// <summary>
        /// Only the button matching the current layout gets the ID; with Layout Grid, the grid
        /// button returns GEMUILayoutStyleButton and the list button returns an empty string.
        /// </summary>
        private string AutomationIdForButton(SpectrumActionButton spectrumButton)
        {
            if (spectrumButton == _listStyleButton)
            {
                if (_layout != OrganizerLayoutStyle.List)
                {
                    return "";
                }
                return "GEMUILayoutStyleButton";
            }
            else if (spectrumButton == _gridStyleButton)
            {
                if (_layout != OrganizerLayoutStyle.Grid)
                {
                    return "";
                }
                return "GEMUILayoutStyleButton";
            }
            return "";
        }

        /// <summary>
        /// The inactive button still takes up space but is fully transparent.
        /// </summary>
        private double OpacityForButton(SpectrumActionButton spectrumButton)
        {
            if (spectrumButton == _listStyleButton)
            {
                if (_layout != OrganizerLayoutStyle.List)
                {
                    return 0;
                }
                return 1;
            }
            else if (spectrumButton == _gridStyleButton)
            {
                if (_layout != OrganizerLayoutStyle.Grid)
                {
                    return 0;
                }
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Goes with the opacity rule, so the transparent button cannot take clicks.
        /// </summary>
        private bool HitTestVisibleForButton(SpectrumActionButton spectrumButton)
        {
            if (spectrumButton == _listStyleButton)
            {
                return _layout == OrganizerLayoutStyle.List;
            }
            else if (spectrumButton == _gridStyleButton)
            {
                return _layout == OrganizerLayoutStyle.Grid;
            }

            return false;
        }

        /// <summary>
        /// Any layout other than List requests List. Until a subscriber assigns Layout, repeated
        /// clicks request the same style again.
        /// </summary>
        private void LayoutStyleButtonClicked(object sender, RoutedEventArgs args)
        {
            var newStyle = Layout == OrganizerLayoutStyle.List
                ? OrganizerLayoutStyle.Grid
                : OrganizerLayoutStyle.List;

            LayoutChanged?.Invoke(this, newStyle);
        }
    }
}
