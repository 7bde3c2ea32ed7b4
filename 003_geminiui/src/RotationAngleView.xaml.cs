/*
 * A user control that shows a rotation angle as text and changes its colours when the angle is
 * snapped. RotationValue raises PropertyChanged for bindings. IsSnapped swaps the grid background
 * and text foreground between two pairs of theme brush bindings. These are bound to properties of
 * the "ThemeManager" application resource and not set as fixed brushes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace gemini_ui
{
    public sealed partial class RotationAngleView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// The binding is built when the control is constructed, so the "ThemeManager" resource
        /// must already exist in the application resources.
        /// </summary>
        private Binding _snappedBackgroundBinding = new Binding
        {
            Source = Application.Current.Resources["ThemeManager"],
            Path = new PropertyPath("SpectrumStaticBlue500Brush"),
        };
        private Binding _snappedTextBinding = new Binding
        {
            Source = Application.Current.Resources["ThemeManager"],
            Path = new PropertyPath("SpectrumGray50Brush"),
        };
        private Binding _normalBackgroundBinding = new Binding
        {
            Source = Application.Current.Resources["ThemeManager"],
            Path = new PropertyPath("SpectrumGray100Brush"),
        };
        private Binding _normalTextBinding = new Binding
        {
            Source = Application.Current.Resources["ThemeManager"],
            Path = new PropertyPath("SpectrumGray800Brush")
        };

        private string _rotationValue;
        private bool _isSnapped;

        public string RotationValue
        {
            get { return _rotationValue; }
            // The event is raised on every assignment, even when the value is unchanged.
            set
            {
                _rotationValue = value;
                NotifyPropertyChanged(nameof(RotationValue));
            }
        }
        public bool IsSnapped
        {
            get { return _isSnapped; }
            set
            {
                // The field starts as false, so setting false first does nothing, and the normal
                // bindings are applied only after a change from true to false.
                if (_isSnapped == value)
                {
                    return;
                }
                _isSnapped = value;
                // Each branch replaces both bindings together, so the background and text colours
                // always come from the same state.
                if (_isSnapped)
                {
                    _containerGrid.SetBinding(Grid.BackgroundProperty, _snappedBackgroundBinding);
                    _rotationAngleTextBlock.SetBinding(TextBlock.ForegroundProperty, _snappedTextBinding);
                }
                else
                {
                    _containerGrid.SetBinding(Grid.BackgroundProperty, _normalBackgroundBinding);
                    _rotationAngleTextBlock.SetBinding(TextBlock.ForegroundProperty, _normalTextBinding);
                }
            }
        }
        public RotationAngleView()
        {
            this.InitializeComponent();
            this._rotationAngleTextBlock.TextAlignment = TextAlignment.Center;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills the name when none is given, but RotationValue passes it
        /// explicitly.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
