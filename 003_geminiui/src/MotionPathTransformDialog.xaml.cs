/*
 * Builds a dialog panel that shows caller-supplied title, description and button texts and lets
 * the user pick one of up to three transform options. The chosen option is tracked as an index
 * from 0 to 2 and handed to MotionPathTransformEvent by the transform handler, while the cancel
 * handler raises CancelActionEvent. Passing null for the third option's text hides that radio
 * button.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Shapes;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui
{
    public sealed partial class MotionPathTransformDialog : RelativePanel
    {
        public MotionPathTransformDialog(string titleText,
            string descriptionText, string radioButton1Text,
            string radioButton2Text, string radioButton3Text,
            string transformButtonText, string cancelButtonText)
        {
            _titleText = titleText;
            _descriptionText = descriptionText;
            _radioButton1Text = radioButton1Text;
            _radioButton2Text = radioButton2Text;
            _radioButton3Text = radioButton3Text;
            _transformButtonText = transformButtonText;
            _cancelButtonText = cancelButtonText;
            Init();
        }

        public event MotionPathTransformEventHandler MotionPathTransformEvent;
        public event CancelAcionEventHandler CancelActionEvent;

        /// <summary>
        /// InitializeComponent must run first, because it creates the named controls that
        /// SetHeaders and the lines after it use.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            SetHeaders();
            // The first option is checked by default, which agrees with _selectedTransformType
            // starting at 0.
            _radioButton1.IsChecked = true;
            _transformButton.IsEnabled = true;
            if (_radioButton3Text == null)
            {
                _radioButton3.Visibility = Visibility.Collapsed;
            }
        }
        
        private void SetHeaders()
        {
            _header.Text = _titleText;
            _description.Text = _descriptionText;
            _radioButton1.Content = _radioButton1Text;
            _radioButton2.Content = _radioButton2Text;
            _radioButton3.Content = _radioButton3Text;
            _cancelButton.Content = _cancelButtonText;
            _transformButton.Content = _transformButtonText; 
        }

        /// <summary>
        /// Passes the current index, for example 1 after the second radio was checked; nothing
        /// happens when no handler is attached.
        /// </summary>
        private void Transform(object sender, RoutedEventArgs e)
        {
            MotionPathTransformEvent?.Invoke(_selectedTransformType);
        }
        
        private void CancelTransform(object sender, RoutedEventArgs e)
        {
            CancelActionEvent?.Invoke();
        }

        private int _selectedTransformType;
        
        private string _titleText;
        private string _descriptionText;
        private string _radioButton1Text;
        private string _radioButton2Text;
        private string _radioButton3Text;
        private string _transformButtonText;
        private string _cancelButtonText;

        /// <summary>
        /// Treats the sender as a SpectrumRadio and maps it by identity to 0, 1 or 2; a sender
        /// matching none of the three leaves the previous index unchanged.
        /// </summary>
        private void OnMotionPathTransformOptionRadioButtonChecked(object sender, RoutedEventArgs e)
        {
            var radioButton = (SpectrumRadio)sender;
            if (radioButton == _radioButton1)
            {
                _selectedTransformType = 0;
                return;
            }

            if (radioButton == _radioButton2)
            {
                _selectedTransformType = 1;
                return;
            }

            if (radioButton == _radioButton3)
            {
                _selectedTransformType = 2;
            }
        }
    }
}
