namespace gemini_ui
{
    /// <summary>
    /// BrushOptionSize.
    /// </summary>
    public sealed partial class BrushOptionSize : global::Microsoft.UI.Xaml.Controls.StackPanel
    {
        public static readonly global::Microsoft.UI.Xaml.DependencyProperty BrushColorProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register("BrushColor", typeof(global::Windows.UI.Color), typeof(global::gemini_ui.BrushOptionSize), null);

        public BrushOptionSize()
        {
            InitializeComponent();
            string updatedBrushSizeAutomationName = LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_SIZE_AUTOMATION_NAME_LABEL");
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(_bSizeButton, updatedBrushSizeAutomationName);

            var controlType = LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_CONTROLS_LOCALIZED_CONTROL_TYPE");
            Microsoft.UI.Xaml.Automation.AutomationProperties.SetLocalizedControlType(_bSizeButton, controlType);
        }

        public event BrushSizeTooltipHandler BrushSizeTooltipHandlerEvent;

        // Be default keep the sizes as ints.
        // Larger "double" sized values can be enabled.
        public bool DoubleSizeValuesEnabled { get; set; } = false;

        public void Init(double toolOptionSize, Windows.UI.Color toolOptionColor)
        {
            UpdateBrushSizeView(toolOptionSize);
            BrushColor = toolOptionColor;
        }

        public Microsoft.UI.Xaml.Controls.RelativePanel GetBrushOptionSizeRelativePanel()
        {
            return this._bSize;
        }

        public Microsoft.UI.Xaml.Controls.Button GetBrushOptionSizeButton()
        {
            return this._bSizeButton;
        }

        /**
         * DP property of BrushColor.
         */
        public Windows.UI.Color BrushColor
        {
            get => (Windows.UI.Color) GetValue(BrushColorProperty);
            set => SetValue(BrushColorProperty, value);
        }



        /**
         * Update Tools.
         */
        public void UpdateTools(bool val)
        {
            if (val)
            {
                _bMaxSize.Fill = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(0,0,0,0));
            }
            else
            {
                Microsoft.UI.Xaml.Data.Binding colorFill = new Microsoft.UI.Xaml.Data.Binding();
                colorFill.Path = new Microsoft.UI.Xaml.PropertyPath("SpectrumGray75Brush");
                colorFill.Source = Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"];
                _bMaxSize.SetBinding(Microsoft.UI.Xaml.Shapes.Shape.FillProperty, colorFill);
            }
        }

        /**
         * Update brush size view.
         */
        public void UpdateBrushSizeView(double size)
        {
            string sizeString = System.Math.Truncate(size).ToString();

            if (DoubleSizeValuesEnabled)
            {
                sizeString = System.Math.Round(size,1).ToString("0.0");
            }
            
            if (sizeString.Length > 3)
            {
                _sizeText.FontSize = 12;
            } else
            {
                _sizeText.FontSize = 13;
            }
            
            _sizeText.Text = sizeString;
            _sizeText.Visibility = Microsoft.UI.Xaml.Visibility.Visible;


        }

        /// <summary>
        /// Handles the BrushSizeTooltip's Opened event.
        /// </summary>
        private void BrushSizeTooltipOpened(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            BrushSizeTooltipHandlerEvent?.Invoke(sender as Adobe.SpectrumComponents.Controls.SpectrumTooltip, _sizeText);
        }
    }
}
