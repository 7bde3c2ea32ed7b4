/*
 * Holds the data for a select list: SelectListHeader carries a header label and a checkbox label,
 * and SelectListOption carries everything one option row shows. That includes its label,
 * automation id, image, selected, premium and enabled flags, whether a caret is shown, and an
 * optional panel of action controls. Both classes are plain property holders with no logic beyond
 * the option's default values.
 */
using Windows.UI;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

using Adobe.SpectrumComponents.Controls;

namespace gemini_ui.selectList
{
    public sealed class SelectListHeader
    {
        public SelectListHeader() { }

        public string Label { get; set; }

        public string CheckboxLabel { get; set; }

    }

    public sealed class SelectListOption
    {
        private string _label;

        /// <summary>
        /// New options start enabled and without a caret; Selected and IsPremium stay at their
        /// default of false until set.
        /// </summary>
        public SelectListOption()
        {
            IsEnabled = true;
            ShowCaret = false;
        }

        /// <summary>
        /// The setter only stores the value in _label; nothing is raised or validated.
        /// </summary>
        public string Label {
            get { return _label; }
            set {
                _label = value;
            }
        }

        public string AutomationId
        {
            get;
            set;
        }

        public BitmapImage ImageUri {
            get;
            set;
        }

        public bool Selected { get; set; }

        // Indicates that the item is a premium preset.
        public bool IsPremium { get; set; }

        public bool IsEnabled { get; set; }

        public bool ShowCaret { get; set; }

        public RelativePanel ListItemActionControls { get; set;  } 
    }
}
