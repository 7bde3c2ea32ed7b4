using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed partial class BrushesFooterView : RelativePanel, INotifyPropertyChanged
    {
        private bool IsClicked;
        private SolidColorBrush _importButtonBackgroundColor;

        public event PropertyChangedEventHandler PropertyChanged;
        public event BrushesViewFooterButtonClicked BrushesViewFooterButtonClickedHandler;

        public double DefaultHeight()
        {
            return (double)(object)((global::Microsoft.UI.Xaml.Controls.Panel)this).Resources["DefaultHeight"];
        }

        public BrushesFooterView()
        {
            InitializeComponent();
            _importBrushesButtonLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_BRUSHES_VIEW_ADD_BRUSHES");
            AutomationProperties.SetName(_importButton, LocalizationUtils.GetLocalizedString("GEMUI_IMPORT_BRUSH_BUTTON_AUTOMATION_NAME_LABEL"));
            Height = (double)Resources["DefaultHeight"];
            ImportButtonBackgroundColor = ThemeManager.Instance.TransparentBrush;
            Loaded += BrushesFooterViewLoaded;
            Unloaded += BrushesFooterViewUnloaded;
        }

        public void Reset()
        {
            IsClicked = false;
            ImportButtonBackgroundColor = ThemeManager.Instance.TransparentBrush;
        }

        private void BrushesFooterViewLoaded(object sender, RoutedEventArgs e)
        {
            IsClicked = false;
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(_importButton), _importButton);
            _importButton.Click += BrushesViewFooterButtonClicked;
            _importButton.AddHandler(UIElement.PointerPressedEvent, new PointerEventHandler(BrushesViewFooterButtonPressed), true);
            _importButton.AddHandler(UIElement.PointerCaptureLostEvent, new PointerEventHandler(BrushesViewFooterButtonCaptureLost), true);
        }

        private void BrushesFooterViewUnloaded(object sender, RoutedEventArgs e)
        {
            if (Parent == null)
            {
                LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(_importButton));
            }
            _importButton.Click -= BrushesViewFooterButtonClicked;
            _importButton.PointerPressed -= BrushesViewFooterButtonPressed;
            _importButton.PointerCaptureLost -= BrushesViewFooterButtonCaptureLost;
        }

        private SolidColorBrush ImportButtonBackgroundColor
        {
            get
            {
                return _importButtonBackgroundColor;
            }
            set
            {
                if (_importButtonBackgroundColor == value)
                {
                    return;
                }
                _importButtonBackgroundColor = value;
                NotifyPropertyChanged("ImportButtonBackgroundColor");
            }
        }

        private void BrushesViewFooterButtonPressed(object sender, PointerRoutedEventArgs e)
        {
            ImportButtonBackgroundColor = ThemeManager.Instance.SpectrumGray300Brush;
        }

        private void BrushesViewFooterButtonCaptureLost(object sender, PointerRoutedEventArgs e)
        {
            if (!IsClicked)
            {
                ImportButtonBackgroundColor = ThemeManager.Instance.TransparentBrush;
            }
        }

        private void BrushesViewFooterButtonClicked(object sender, RoutedEventArgs e)
        {
            IsClicked = true;
            BrushesViewFooterButtonClickedHandler?.Invoke(_importButton, BrushesFooterViewButtonType.Import);
            ImportButtonBackgroundColor = ThemeManager.Instance.SpectrumGray300Brush;
        }

        public void SetOpacity(int value)
        {
            Opacity = value;
            _importButton.Opacity = value;
        }

        public void SetTabStop(bool value)
        {
            _importButton.IsTabStop = value;
        }

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
