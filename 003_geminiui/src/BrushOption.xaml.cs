/*
 * Drives the brush options panel. At construction it sets accessibility names on its sub-controls,
 * and once loaded it registers elements under learn-lesson ids. It reads the paint-inside state
 * through a BridgeContainer and shows it on the paint-inside button. UpdatePaintInsideState must
 * run before either paint-inside click handler, because both use the container it stores. Init
 * must run before BrushColor is set, because the setter writes into the BrushOptionSize that Init
 * stores. Brush color and amount both feed one preview routine, which fills the size-text border
 * with either a translucent solid color or an image brush faded by opacity.
 */
using System;
using System.Collections.Generic;

using Windows.UI;
using WinUIExtensions;

using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Automation.Peers;
using gemini_uwp_bridge;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml.Automation;

namespace gemini_ui
{
    /// <summary>
    /// User interface for switching tools.
    /// </summary>
    public sealed partial class BrushOption : StackPanel
    {
        /// <summary>
        /// Brush amount, documented as 0 to 1. It is not clamped here; it scales the preview
        /// color's alpha or becomes the image preview's opacity.
        /// </summary>
        private double _brushAmount;
        private Color _brushColor;
        /// <summary>
        /// When non-null, this image replaces the solid color in the preview.
        /// </summary>
        private ImageBrush _brushImage;
        /// <summary>
        /// The ids are paired with _elementsToTrackForLearnLessons by index, so both lists must
        /// keep the same order. The list is static so DeregisterLearnElements can run without an
        /// instance.
        /// </summary>
        private static List<string> _idsToTrackForLearnLessons = new List<string> {   
            "GEMBrushOptionsView",
            "GEMBrushToolOptionsWaterLevelControl",
            "GEMBrushToolOptionsThicknessControl",
            "GEMToolbarOptionsViewBrushControlButton",
            "GEMToolbarOptionsViewPaintInsideToggle",
        };

        /// <summary>
        /// Assigned only in UpdatePaintInsideState. Both click handlers dereference it without a
        /// check.
        /// </summary>
        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// Assigned in Init. The BrushColor setter writes into it, so Init has to come first.
        /// </summary>
        private BrushOptionSize _boSize;

        private List<FrameworkElement> _elementsToTrackForLearnLessons;

        /// <summary>
        /// Initializes the BrushOption.
        /// </summary>
        public BrushOption()
        {
            this.InitializeComponent();
            IntializaAutomationNameLabel();
            // The order here must match the first entries of the id list. The registration loop is
            // bounded by this list's four entries, so only the first four ids are registered here.
            _elementsToTrackForLearnLessons = new List<FrameworkElement> 
            {   
                this,
                _waterLevelControlContainer,
                _thicknessControlContainer,
                _bControls
            };
            // Registration waits for Loaded, and the handler repeats it every time Loaded is
            // raised.
            this.Loaded += (s, e) =>
            {
                for (int i = 0; i < _elementsToTrackForLearnLessons.Count; i++)
                {
                    LearnLessonElementReferencesManager.RegisterElement(_idsToTrackForLearnLessons[i], _elementsToTrackForLearnLessons[i]);
                }
            };

        }

        /// <summary>
        /// Each container gets a localized automation name and each tab button a localized control
        /// type; _bControls receives both.
        /// </summary>
        void IntializaAutomationNameLabel()
        {
            AutomationProperties.SetName(this._bFlowContainer, LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_FLOW_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(this._bFlowTabButton, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_CONTROLS_LOCALIZED_CONTROL_TYPE"));
            AutomationProperties.SetName(this._smoothingControlContainer, LocalizationUtils.GetLocalizedString("GEMUI_SMOOTHING_CONTROL_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(this._bSmoothingControlTabButton, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_CONTROLS_LOCALIZED_CONTROL_TYPE"));
            AutomationProperties.SetName(this._waterLevelControlContainer, LocalizationUtils.GetLocalizedString("GEMUI_WATER_LEVEL_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(this._bWaterLevelControlTabButton, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_CONTROLS_LOCALIZED_CONTROL_TYPE"));
            AutomationProperties.SetName(this._thicknessControlContainer, LocalizationUtils.GetLocalizedString("GEMUI_THICKNESS_CONTROL_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(this._bThicknessControlTabButton, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_CONTROLS_LOCALIZED_CONTROL_TYPE"));
            AutomationProperties.SetName(this._bControls, LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_CONTROL_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(this._bControls, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_CONTROLS_LOCALIZED_CONTROL_TYPE"));
        }
        /// <summary>
        /// Removes every id in the static list, including the fifth one, which the Loaded handler
        /// does not register.
        /// </summary>
        public static void DeregisterLearnElements()
        {
            foreach (String id in _idsToTrackForLearnLessons)
            {
                LearnLessonElementReferencesManager.DeregisterElement(id);
            }
        }

        /**
         * Update Paint Inside state when BrushOptionsView opens, since state can
         * change.
         * 
         * @param bridgeContainer The BridgeContainer instance.
         */
        public void UpdatePaintInsideState(BridgeContainer bridgeContainer)
        {
            // Stored so the click handlers can query the same document bridge later.
            _bridgeContainer = bridgeContainer;
            // Enable button only if tool supports PaintInside.
            bool supportsPaintInside = bridgeContainer.DocBridge<bool>(bridge => { return FillCommandsBridge.ToolSupportsPaintInside(bridge); });
            // Support and target are separate checks. An unsupported tool hides the button
            // entirely, while a missing target only disables it.
            this._paintInsideEnabledButton.Visibility = supportsPaintInside ? Visibility.Visible : Visibility.Collapsed;
            bool paintInsideTargetExists = bridgeContainer.DocBridge<bool>(bridge => { return FillCommandsBridge.CanPaintInside(bridge); });
            this._paintInsideEnabledButton.IsEnabled = paintInsideTargetExists;
            // With no target, the checked state and icon are left as they were from the last
            // update.
            if (paintInsideTargetExists)
            {
                if (bridgeContainer.DocBridge<bool>(bridge => { return FillCommandsBridge.GetPaintInsideEnabled(bridge); }))
                {
                    this._paintInsideEnabledButton.IsChecked = true;
                    this._paintInsideEnabledButton.Source = new Uri("ms-appx:///gemini_ui/Assets/paintInside/PaintInsideOn.png");
                }
                else
                {
                    this._paintInsideEnabledButton.IsChecked = false;
                    this._paintInsideEnabledButton.Source = new Uri("ms-appx:///gemini_ui/Assets/paintInside/PaintInsideOff.png");
                }
            }
        }

        /**
         * PaintInsideClicked.
         *
         * Will only result in a change if there is a valid paint inside target.
         * Note: Android allows the PaintInside state to be set even if there
         * isn't a target.
         */
        private void PaintInsideClicked(object sender, RoutedEventArgs e)
        {
            // Acts only when a target exists. It shows a toast for the inverse of the value read
            // now and writes nothing to the bridge itself.
            if (_bridgeContainer.DocBridge<bool>(bridge => { return FillCommandsBridge.CanPaintInside(bridge); }))
            {
                ShowPaintInsideEnabledToast(!_bridgeContainer.DocBridge<bool>(bridge => { return FillCommandsBridge.GetPaintInsideEnabled(bridge); }));
            }
        }

        private void PaintInsideLongClicked(object sender, SpectrumLongPressEventArgs e)
        {
            // A long press can only turn paint-inside on; it never turns it off.
            if (_bridgeContainer.DocBridge<bool>(bridge => { return FillCommandsBridge.CanPaintInside(bridge); }))
            {
                if (!_bridgeContainer.DocBridge<bool>(bridge => { return FillCommandsBridge.GetPaintInsideEnabled(bridge); }))
                {
                    // Written before the toast, so the bridge already holds true when the toast
                    // appears.
                    _bridgeContainer.DocBridge(bridge => { FillCommandsBridge.SetPaintInsideEnabled(bridge, true);});
                    ShowPaintInsideEnabledToast(true);
                }
                // Raised whenever a target exists, even if paint-inside was already enabled. The
                // sender is passed as a FrameworkElement, or as null if the cast fails.
                PaintInsideLongClickEvent?.Invoke(sender as FrameworkElement);
            }

        }

        public event PaintInsideLongClickHandler PaintInsideLongClickEvent;

        private void ShowPaintInsideEnabledToast(bool paintInsideEnabled)
        {
            var toastItem = new ToastItem();
            toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundBlue;
            // The toast text is given as a string key rather than display text.
            toastItem.ToastText = (paintInsideEnabled ? "GEM_PAINT_INSIDE_ENABLED" : "GEM_PAINT_INSIDE_DISABLED");
            // Published through ViewNotifications under this notification name. The code that
            // displays the toast subscribes elsewhere.
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// Each of these setters changes only the container's Visibility; the inner controls keep
        /// their own state.
        /// </summary>
        public void SetSmoothingButtonVisibility(Visibility visibility)
        {
            _smoothingControlContainer.Visibility = visibility;
        }
        public void SetWaterLevelButtonVisibility(Visibility visibility)
        {
            _waterLevelControlContainer.Visibility = visibility;
        }
        public void SetThicknessButtonVisibility(Visibility visibility)
        {
            _thicknessControlContainer.Visibility = visibility;
        }
        public void SetBrushControlsButtonVisibility(Visibility visibility)
        {
            _bControls.Visibility = visibility;
        }
        public void SetFlowButtonVisibility(Visibility visibility)
        {
            _bFlowContainer.Visibility = visibility;
        }

        public void Init(IColorData brushColor, BrushOptionSize boSize)
        {
            _boSize = boSize;
            // The setter immediately refreshes the preview. It needs _boSize from the line above,
            // which is why assignment order matters.
            BrushColor = brushColor; //fixes an issue where brush images do not draw on first view of BrushOptions
            //since initialization is not complete yet
        }

        /// <summary>
        /// True makes _main fully transparent and clears two backgrounds to transparent. False
        /// restores full opacity and rebinds the backgrounds to the theme.
        /// </summary>
        public void UpdateTools(bool val)
        {
            if (val)
            {
                this._main.Opacity = 0;
                this._smoothingControl.Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                this._bFlow.Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
            }
            else
            {
                this._main.Opacity = 1;
                // A binding to the ThemeManager resource, rather than a fixed brush, lets the
                // background follow that object's SpectrumGray100Brush property.
                Binding binding = new Binding()
                {
                    Path = new PropertyPath("SpectrumGray100Brush"),
                    Source = Application.Current.Resources["ThemeManager"]
                };
                // One binding object is applied to both controls.
                this._smoothingControl.SetBinding(RelativePanel.BackgroundProperty, binding);
                this._bFlow.SetBinding(RelativePanel.BackgroundProperty, binding);
            }
        }

        /// <summary>
        /// These getters return the live controls themselves, so callers act directly on this
        /// panel's UI.
        /// </summary>
        public FrameworkElement GetFlowButton()
        {
            return _bFlow;
        }

        public Adobe.SpectrumComponents.Controls.SpectrumTool GetPaintInsideEnabledButton()
        {
            return _paintInsideEnabledButton;
        }

        public Button GetFlowTabButton()
        {
            return _bFlowTabButton;
        }

        public FrameworkElement GetFlowButtonContainer()
        {
            return _bFlowContainer;
        }

        public Button GetSmoothingTabButton()
        {
            return _bSmoothingControlTabButton;
        }

        public FrameworkElement GetSmoothingButton()
        {
            return _smoothingControl;
        }

        public FrameworkElement GetSmoothingButtonContainer()
        {
            return _smoothingControlContainer;
        }

        public Button GetWaterLevelTabButton()
        {
            return _bWaterLevelControlTabButton;
        }

        public FrameworkElement GetWaterLevelButton()
        {
            return _waterLevelControl;
        }

        public FrameworkElement GetWaterLevelButtonContainer()
        {
            return _waterLevelControlContainer;
        }

        public Button GetThicknessTabButton()
        {
            return _bThicknessControlTabButton;
        }

        public FrameworkElement GetThicknessButton()
        {
            return _thicknessControl;
        }

        public FrameworkElement GetThicknessButtonContainer()
        {
            return _thicknessControlContainer;
        }

        public Button GetBrushControlOptionsButton()
        {
            return _bControls;
        }

        /// <summary>
        /// Sets the |BrushAmount|, triggering an update to |_brushColor|.
        /// </summary>
        /// <value> value between 0-1.0 </value>
        public double BrushAmount
        {
            get { return _brushAmount;}
            set
            {
                // Every assignment recomputes the preview, even when the value is unchanged.
                _brushAmount = value;
                BrushColorOrAmountChanged();
            }
        }

        /// <summary>
        /// Sets color on the view and internally to pass to |Image| as well.
        /// </summary>
        public IColorData BrushColor
        {
            set
            {
                // Null falls back to opaque black with no image, so the preview falls back to the
                // solid-color path.
                if (value == null)
                {
                    _brushColor = Microsoft.UI.Colors.Black;
                    _brushImage = null;
                }
                else
                {
                    // Both the color and the optional image come from the color data. A non-null
                    // image takes precedence in the preview.
                    _brushColor = value.ColorToUIColor();
                    _brushImage = value.Image();
                }
                // The size control receives only the solid color, never the image.
                _boSize.BrushColor = _brushColor;
                BrushColorOrAmountChanged();
            }
        }

        public bool PaintInsideEnabled
        {
            set
            {
            }
            
        }

        private void BrushColorOrAmountChanged()
        {
            // Solid path: the amount scales only the color's alpha, and the border itself stays
            // fully opaque.
            if (_brushImage == null)
            {
                Color uicolor = _brushColor;
                // For example, A=255 with an amount of 0.5 gives 127.5, which the byte cast
                // truncates to 127. An amount of 0 gives a fully transparent fill.
                uicolor.A = (byte)(uicolor.A * _brushAmount);
                _sizeTextBorder.Background = new SolidColorBrush(uicolor);
                _sizeTextBorder.Opacity = 1;
            }
            else
            {
                // Image path: an alpha cannot be scaled on a brush, so the amount becomes the
                // border's Opacity instead. That also fades anything the border contains.
                _sizeTextBorder.Background = _brushImage;
                _sizeTextBorder.Opacity = _brushAmount;
            }
        }
    }
}
