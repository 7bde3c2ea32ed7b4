using System.CodeDom.Compiler;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    /// <summary>
    /// Details of meun header for cascade section menu
    /// Contains check box and label
    /// </summary>
    public sealed partial class CascadeSectionMenuNameView : RelativePanel
    {
        public string LabelText { get; private set; }
        private CascadeSectionMenuViewType _cascadeSectionMenuViewType;
        private int _index;

        public event CascadeSectionMenuNameViewClickedHandler CascadeSectionMenuNameViewClickedEvent;

        public event CascadeSectionSwitchChangedHandler CascadeSectionSwitchChangedEvent;

        /// <summary>
        /// Whether section enabled or not
        /// </summary>
        public bool SectionEnabled
        {
            get
            {
                // A null IsChecked (indeterminate) counts as disabled.
                return _checkBox.IsChecked.GetValueOrDefault();
            }
            set
            {
                // Assigning raises Checked or Unchecked only once the handlers are attached on
                // load, which then notifies listeners and toggles the arrow.
                _checkBox.IsChecked = value;
            }
        }

        /// <summary>
        ///  Sets whether the section is supported on the current device
        /// </summary>
        /// <param name="isSupported"></param>
        public void SetIsSupported(bool isSupported)
        {
            // Only the checkbox and label are dimmed; the header button keeps its own state, so
            // support does not by itself block clicks.
            _checkBox.IsEnabled = isSupported;
            _label.Opacity = isSupported ? 1 : 0.5;
        }

        public CascadeSectionMenuNameView(string label, int index, CascadeSectionMenuViewType cascadeSectionMenuViewType)
        {
            
            InitializeComponent();
            LabelText = label;
            _index = index;
            // Spaces are stripped so the id is one token; for example "Stamp Size" gives
            // "GEMBrushControlOptionsStampSize".
            AutomationId = "GEMBrushControlOptions" + label.Replace(" ", string.Empty);
            AutomationName = label;
            _cascadeSectionMenuViewType = cascadeSectionMenuViewType;

            // A label-only section has no switch, so it is always openable.
            if (_cascadeSectionMenuViewType == CascadeSectionMenuViewType.CascadeSectionMenuViewOnlyLabel)
            {
                _checkBox.Visibility = Visibility.Collapsed;
            }

            // Handlers are wired on Loaded and removed on Unloaded, so a view reloaded in the tree
            // does not subscribe twice.
            this.Loaded += CascadeSectionMenuNameViewLoaded;
            this.Unloaded += CascadeSectionMenuNameViewUnloaded;
        }

        private void CascadeSectionMenuNameViewLoaded(object sender, RoutedEventArgs e)
        {
            // Set the section header label
            _label.Text = LabelText;
            // Update expand arrow position angle
            UpdateArrow();

            // Update handler and arrow visibility if only Label Or when enabled
            if (_cascadeSectionMenuViewType == CascadeSectionMenuViewType.CascadeSectionMenuViewOnlyLabel ||
                (SectionEnabled && _cascadeSectionMenuViewType == CascadeSectionMenuViewType.CascadeSectionMenuViewWithCheckBox))
            {
                // The click handler is attached only when the section can open; a disabled
                // checkbox section never reports its index.
                _cascadeSectionMenuNameButton.Click += CascadeSectionMenuClicked;
                _arrow.Visibility = Visibility.Visible;
                _cascadeSectionMenuNameButton.IsTabStop = true;
            }

            // Initial tab stop follows the switch state, overriding the value set above for
            // checkbox sections.
            if (_cascadeSectionMenuViewType == CascadeSectionMenuViewType.CascadeSectionMenuViewWithCheckBox ||
                _cascadeSectionMenuViewType == CascadeSectionMenuViewType.CascadeSectionMenuViewWithCheckBoxWithoutArrow)
            {
                // add event handler when switch state changed
                _checkBox.Checked += SectionEnabledStateChanged;
                _checkBox.Unchecked += SectionEnabledStateChanged;
                if (SectionEnabled)
                {
                    _cascadeSectionMenuNameButton.IsTabStop = true;
                }
                else
                {
                    _cascadeSectionMenuNameButton.IsTabStop = false;
                }
            }
        }

        /// <summary>
        /// Track listeners on unload
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CascadeSectionMenuNameViewUnloaded(object sender, RoutedEventArgs e)
        {
            // Removing a handler that was never added is harmless, so this runs whatever the
            // section type.
            _cascadeSectionMenuNameButton.Click -= CascadeSectionMenuClicked;
            _checkBox.Checked -= SectionEnabledStateChanged;
            _checkBox.Unchecked -= SectionEnabledStateChanged;
        }

        /// <summary>
        /// Update the behavior and view when section state is changed
        /// When section disabled - Section not interactive, Arrow visibility collapsed.
        /// When section enabled - Section is interactive and arrow is visible.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SectionEnabledStateChanged(object sender, RoutedEventArgs e)
        {
            // Listeners are notified before the arrow and click state change.
            CascadeSectionSwitchChangedEvent?.Invoke(SectionEnabled);
            if (SectionEnabled)
            {

                // Sections without an arrow can be toggled but never opened, so no click handler
                // is added.
                if (_cascadeSectionMenuViewType != CascadeSectionMenuViewType.CascadeSectionMenuViewWithCheckBoxWithoutArrow)
                {
                    _arrow.Visibility = Visibility.Visible;
                    _cascadeSectionMenuNameButton.Click += CascadeSectionMenuClicked;
                }

                _cascadeSectionMenuNameButton.IsTabStop = true;

            }
            else
            {
                // Collapsing unconditionally also covers the arrowless type, where it stays
                // collapsed.
                _arrow.Visibility = Visibility.Collapsed;

                _cascadeSectionMenuNameButton.Click -= CascadeSectionMenuClicked;
                _cascadeSectionMenuNameButton.IsTabStop = false;
            }
        }

        /// <summary>
        /// Update the arrow position angle
        /// </summary>
        private void UpdateArrow()
        {
            // The arrow rests at -90 degrees, the collapsed orientation.
            var arrowTransform = new RotateTransform
            {
                Angle = -90
            };
            _arrow.RenderTransform = arrowTransform;
            _arrow.RenderTransformOrigin = new Point(0.5, 0.5);

            // A zero-length animation to the same angle puts the storyboard in control of the
            // property, likely for later expand animations.
            var storyboard = _arrow.AnimateDoubleProperty("(UIElement.RenderTransform).(RotateTransform.Angle)", 0, arrowTransform.Angle, 0);
            storyboard.Begin();
        }

        /// <summary>
        /// Automation properties
        /// </summary>
        string AutomationId { get; set; }
        string AutomationName { get; set; }

        protected override Microsoft.UI.Xaml.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Custom peer so the panel exposes AutomationId and AutomationName to UI automation.
            return new AutomationPeerForCustomControls(this);
        }

        void CascadeSectionMenuClicked(object sender, RoutedEventArgs e)
        {
            // The index given at construction identifies which section was clicked.
            this.CascadeSectionMenuNameViewClickedEvent?.Invoke(this, _index);
        }
    }
}
