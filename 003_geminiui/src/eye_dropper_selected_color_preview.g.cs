#pragma warning disable 1591

namespace gemini_ui
{
    /// <summary>
    /// This control displays a preview of the selected colors. It is used to visualize the outcome of using the Eye Dropper.
    /// </summary>
    public sealed partial class EyeDropperSelectedColorPreview : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// EyeDropperSelectedColorPreview Constructor
        /// </summary>
        public EyeDropperSelectedColorPreview()
        {
        
            this.InitializeComponent();
            this.Loaded += (object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e) =>
            {
            _eyedropperPreviewHUDTooltip.Opened += EyedropperPreviewHUDTooltipOpened;
            };
            this.Unloaded += (object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e) =>
            {
            _eyedropperPreviewHUDTooltip.Opened -= EyedropperPreviewHUDTooltipOpened;
            };
        }

        /// <summary>
        /// Colorspace (string).
        /// </summary>
        public string Colorspace
        {
            get
            {
                return (string)GetValue(ColorspaceProperty);
            }
            set
            {
                SetValue(ColorspaceProperty, value);
            }
        }

        /// <summary>
        /// Colorspace Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ColorspaceProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        "Colorspace", typeof(string), typeof(EyeDropperSelectedColorPreview), null
        );
        /// <summary>
        /// FirstColor (string).
        /// </summary>
        public string FirstColor
        {
            get
            {
                return (string)GetValue(FirstColorProperty);
            }
            set
            {
                SetValue(FirstColorProperty, value);
            }
        }

        /// <summary>
        /// FirstColor Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty FirstColorProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        "FirstColor", typeof(string), typeof(EyeDropperSelectedColorPreview), null
        );
        /// <summary>
        /// SecondColor (string).
        /// </summary>
        public string SecondColor
        {
            get
            {
                return (string)GetValue(SecondColorProperty);
            }
            set
            {
                SetValue(SecondColorProperty, value);
            }
        }

        /// <summary>
        /// SecondColor Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty SecondColorProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        "SecondColor", typeof(string), typeof(EyeDropperSelectedColorPreview), null
        );
        /// <summary>
        /// ThirdColor (string).
        /// </summary>
        public string ThirdColor
        {
            get
            {
                return (string)GetValue(ThirdColorProperty);
            }
            set
            {
                SetValue(ThirdColorProperty, value);
            }
        }

        /// <summary>
        /// ThirdColor Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ThirdColorProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        "ThirdColor", typeof(string), typeof(EyeDropperSelectedColorPreview), null
        );
        /// <summary>
        /// BrushColor (global::Microsoft.UI.Xaml.Media.Brush).
        /// </summary>
        public global::Microsoft.UI.Xaml.Media.Brush BrushColor
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Media.Brush)GetValue(BrushColorProperty);
            }
            set
            {
                SetValue(BrushColorProperty, value);
            }
        }

        /// <summary>
        /// BrushColor Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty BrushColorProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        "BrushColor", typeof(global::Microsoft.UI.Xaml.Media.Brush), typeof(EyeDropperSelectedColorPreview), null
        );
        /// <summary>
        /// ShowValues (bool).
        /// </summary>
        public bool ShowValues
        {
            get
            {
                return (bool)GetValue(ShowValuesProperty);
            }
            set
            {
                SetValue(ShowValuesProperty, value);
            }
        }

        /// <summary>
        /// ShowValues Property
        /// </summary>
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ShowValuesProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        "ShowValues", typeof(bool), typeof(EyeDropperSelectedColorPreview), new global::Microsoft.UI.Xaml.PropertyMetadata((bool) true)
        );
        public double GetViewWidth()
        {
            return (double )Resources["_viewWidth"];
        }
    
        private void EyedropperPreviewHUDTooltipOpened(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            if (ShowValues == false)
            {
                _eyedropperPreviewHUDTooltip.Text = _colorModel.Text;
            }
            else
            {
                _eyedropperPreviewHUDTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_EYEDROPPER_PREVIEW_TOOLTIP"), _colorModel.Text, _firstColor.Text, _secondColor.Text, _thirdColor.Text);
            }
        }
    }
}

#pragma warning restore 1591
