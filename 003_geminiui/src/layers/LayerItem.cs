/*
 * Holds the bindable view state of one layer row: its rendition, bridge layer type and status,
 * badge, highlight, clip, motion, mask and automation values. Each property with a backing field
 * stores the new value and then raises PropertyChanged, so XAML bindings refresh. No equality
 * check is made, so assigning the same value again still notifies. MaskLinkState is the one setter
 * with side effects: after each assignment to it, exactly one of the linked and unlinked mask
 * indicator visibilities is Visible. Identifier is a plain auto-property and sends no
 * notification, so bindings to it do not refresh when it changes.
 */
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using gemini_uwp_bridge;
using WinRT;


namespace gemini_ui.layers
{
    public class LayerItem : INotifyPropertyChanged
    {
        private BitmapSource _rendition;
        private gemini_uwp_bridge.LayerType _layerType;
        private LayerBadgeType _layerBadgeType;
        private gemini_uwp_bridge.LayerStatus _layerStatus;
        private bool _isHighlighted;
        private bool _isClipped;
        /// <summary>
        /// Starts false and is exposed through HighlightBlurRect, whose name differs from this
        /// field's.
        /// </summary>
        private bool _isBlurRectHighlited = false;
        private bool _isMotionLayer = false;
        /// <summary>
        /// These defaults match _maskLinkState starting true: the linked indicator is Visible here
        /// and the unlinked one is Collapsed in _unlinkedLayerMaskIndicatorVisibility, so the pair
        /// agrees before MaskLinkState is ever assigned.
        /// </summary>
        private Visibility _linkedLayerMaskIndicatorVisibility = Visibility.Visible;
        private bool _showMaskOverlay = false;
        private bool _layerMaskInverted = false;
        /// <summary>
        /// Has no initializer, so MaskDensity reads 0.0 until assigned, and no range is enforced on
        /// it here.
        /// </summary>
        private double _maskDensity;
        // Automation Identifier that was passed in from GMIC
        public string Identifier { get; set; }
        // Automation Identifier
        private string _automationId = "";
        /// <summary>
        /// The link state of the item
        /// </summary>
        public bool MaskLinkState
        {
            get
            {
                return _maskLinkState;
            }
            set
            {
                // The field is stored first, then both indicator visibilities are set through
                // their properties, each raising its own PropertyChanged, and only then does
                // MaskLinkState itself notify, so one assignment produces three notifications.
                _maskLinkState = value;

                // True shows the linked indicator and hides the unlinked one, and false does the
                // reverse: setting false leaves Linked Collapsed and Unlinked Visible.
                if (value == true) {
                        LinkedLayerMaskIndicatorVisibility = Visibility.Visible;
                        UnlinkedLayerMaskIndicatorVisibility = Visibility.Collapsed;
                }
                else {
                    LinkedLayerMaskIndicatorVisibility = Visibility.Collapsed;
                    UnlinkedLayerMaskIndicatorVisibility = Visibility.Visible;
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MaskLinkState)));
            }
        }

        private bool _maskLinkState = true;

        public Visibility LinkedLayerMaskIndicatorVisibility
        {
            get
            {
                return _linkedLayerMaskIndicatorVisibility;
            }
            set
            {
                // Assigning this directly does not go through MaskLinkState, so the two indicators
                // can end up both Visible or both Collapsed.
                _linkedLayerMaskIndicatorVisibility = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LinkedLayerMaskIndicatorVisibility)));
            }
        }
        public Visibility UnlinkedLayerMaskIndicatorVisibility
        {
            get
            {
                return _unlinkedLayerMaskIndicatorVisibility;
            }
            set
            {
                _unlinkedLayerMaskIndicatorVisibility = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UnlinkedLayerMaskIndicatorVisibility)));
            }
        }

        private Visibility _unlinkedLayerMaskIndicatorVisibility = Visibility.Collapsed;

        /// <summary>
        /// The mask density of the layer
        /// </summary>
        public double MaskDensity
        {
            get
            {
                return _maskDensity;
            }
            set
            {
                _maskDensity = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MaskDensity)));
            }
        }

        // The layer render
        public BitmapSource Rendition {
            get
            {
                return _rendition;
            }
            set
            {
                _rendition = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Rendition)));
            }
        }

        // The status of the layer
        public gemini_uwp_bridge.LayerStatus LayerStatus
        {
            get
            {
                return _layerStatus;
            }
            set
            {
                _layerStatus = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LayerStatus)));
            }
        }

        // The type of layer
        public gemini_uwp_bridge.LayerType LayerType
        {
            get
            {
                return _layerType;
            }
            set
            {
                _layerType = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LayerType)));
            }
        }

        // The type of badge to display in the LayerType column
        public LayerBadgeType LayerBadgeType
        {
            get
            {
                return _layerBadgeType;
            }
            set
            {
                _layerBadgeType = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LayerBadgeType)));
            }
        }

        // If this layer is selected
        public bool IsHighlighted
        {
            get
            {
                return _isHighlighted;
            }
            set
            {
                _isHighlighted = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsHighlighted)));
            }
        }

        public bool IsClipped
        {
            get
            {
                return _isClipped;
            }
            set
            {
                _isClipped = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsClipped)));
            }
        }

        public bool IsMotionLayer
        {
            get
            {
                return _isMotionLayer;
            }
            set
            {
                _isMotionLayer = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsMotionLayer)));
            }
        }

        // Indicate that this item will be called upon to draw the "Select and Mask" overly artwork
        public bool ShowMaskOverlay
        {
            get
            {
                return _showMaskOverlay;
            }
            set
            {
                _showMaskOverlay = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ShowMaskOverlay)));
            }
        }

        public bool HighlightBlurRect
        {
            get
            {
                return _isBlurRectHighlited;
            }
            set
            {
                _isBlurRectHighlited = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HighlightBlurRect)));
            }
        }

        // Indicates that the current selection should be inverted
        public bool LayerMaskInverted
        {
            get
            {
                return _layerMaskInverted;
            }
            set
            {
                _layerMaskInverted = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LayerMaskInverted)));
            }
        }

        public string AutomationId
        {
            get
            {
                return _automationId;
            }
            set
            {
                _automationId = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AutomationId)));
            }
        }
        // Automation Name that is displayed
        private string _automationName = "";

        public string AutomationName
        {
            get
            {
                return _automationName;
            }
            set
            {
                _automationName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AutomationName)));
            }
        }

        /// <summary>
        /// The frame number is kept as text and defaults to empty, so a binding shows it
        /// unformatted and never sees null unless null is assigned.
        /// </summary>
        private string _frameNumber = "";

        public string FrameNumber
        {
            get
            {
                return _frameNumber;
            }
            set
            {
                _frameNumber = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FrameNumber)));
            }
        }
      


        /// <summary>
        /// Each notifying setter raises this with the nameof string of its property, and the
        /// null-conditional invoke lets setters run when nothing has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
