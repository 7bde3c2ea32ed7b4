/*
 * Fills a dialog with a title, body text, an image, a primary button and an optional secondary
 * button, all set from constructor arguments. Button clicks are wired when the control loads and
 * unwired when it unloads with no parent. Each click is forwarded to the matching handler
 * property. Both handlers receive whether the checkbox that AddCheckBox can add is ticked, or
 * false if no checkbox exists.
 */
namespace gemini_ui
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Navigation;
    using Microsoft.UI.Xaml.Shapes;
    using System;
    using System.Runtime.CompilerServices;
    using Windows.Foundation;
    using Windows.Foundation.Collections;
    
    
    /// <summary>
    /// ImageDialogView
    /// </summary>
    public sealed partial class ImageDialogView : UserControl, IComponentConnector
    {
        
        private Adobe.SpectrumComponents.Controls.SpectrumCheckbox _checkbox;

        public ButtonClickedHandler? ButtonClickedEvent { get; set; }

        public ButtonClickedHandler? SecondaryButtonClickedEvent { get; set; }

        public ImageDialogView(string titleText, string bodyText, string buttonText, string secondaryButtonText, string imagePath, double panelHeight)
        {
            InitializeComponent();

            _titleTextView.Text = titleText;
            _bodyTextView.Text = bodyText;
            // new Uri(string) needs an absolute URI, so a relative path throws UriFormatException
            // here.
            _imageView.Source = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri(imagePath));
            _button.Content = buttonText;
            this._relatvePanel.Height = panelHeight;

            // A null or empty label leaves the secondary button at the visibility set in markup.
            if (!String.IsNullOrEmpty(secondaryButtonText))
            {
                _secondaryButton.Visibility = Visibility.Visible;
                _secondaryButton.Content = secondaryButtonText;
            }

            this.Unloaded += ImageDialogView_Unloaded;

            // Handlers are attached on Loaded and removed in ImageDialogView_Unloaded.
            this.Loaded += (sender, e) =>
            {
                _button.Click += ButtonClicked;
                _secondaryButton.Click += SecondaryButtonClicked;
            };
        }

        private void ImageDialogView_Unloaded(object sender, RoutedEventArgs e)
        {
            // Cleanup runs only once the control has left its parent; an unload while Parent is
            // still set keeps the bindings and click handlers active.
            if (this.Parent == null)
            {
                this.Bindings.StopTracking();
                _button.Click -= ButtonClicked;
                _secondaryButton.Click -= SecondaryButtonClicked;
            }
        }

        /// <summary>
        /// Calling this again adds another checkbox, and only the newest one is read by the click
        /// handlers.
        /// </summary>
        public void AddCheckBox(string checkboxString)
        {
            _checkbox = new Adobe.SpectrumComponents.Controls.SpectrumCheckbox
            {
                Content = checkboxString,
                Margin = new Thickness(0, 18, 0, 0),
                FontSize = 16
            };
            _relatvePanel.Children.Add(_checkbox);

            RelativePanel.SetBelow(_checkbox, _bodyTextView);
        }

        private void ButtonClicked(object sender, RoutedEventArgs e)
        {
            // Comparing with true turns an indeterminate (null) state or a missing checkbox into
            // false.
            this.ButtonClickedEvent?.Invoke(_checkbox?.IsChecked == true);
        }

        private void SecondaryButtonClicked(object sender, RoutedEventArgs e)
        {
            this.SecondaryButtonClickedEvent?.Invoke(_checkbox?.IsChecked == true);
        }
    }
}
