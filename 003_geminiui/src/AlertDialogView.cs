/*
 * Builds a confirmation dialog with a wrapped text body, two or three buttons and an optional
 * checkbox, shows it, and reports the user's choice through two events. InitializeLabels sets up
 * the dialog, wires the button handlers and passes the dialog to DialogManager. AddCheckbox must
 * come after it, because it adds to the panel and description created there. Each click handler
 * detaches itself, hides the dialog and raises an event carrying a (confirmed, checkbox checked)
 * pair.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace gemini_ui
{
    public sealed class AlertDialogView
    {
        private readonly Dialog _dialog;
        private RelativePanel _contentBody;
        private TextBlock _description;
        private SpectrumCheckbox _spectrumCheckbox;
        /// <summary>
        /// When true, a cancel click still reports the checkbox state; when false, cancel always
        /// reports the box as unchecked.
        /// </summary>
        private bool _alwaysUseCheckboxState;
        /// <summary>
        /// Records whether cancel is bound to the tertiary button, so CancelButtonClicked detaches
        /// from the right button.
        /// </summary>
        private bool _isTertiaryPresent;

        public event AlertDialogConfirmEventHandler DialogConfirmEvent;
        public event AlertDialogConfirmEventHandler OptionalConfirmEvent;

        public AlertDialogView()
        {
            _dialog = new Dialog();
        }

        public void HideDialog()
        {
            _dialog.Hide();
        }

        public void InitializeLabels(string primaryHeader,
            string content,
            string primaryButtonText,
            string secondaryButtonText,
            string tertiaryButtonText = "",
            bool negativeConfirmButton = false,
            bool alwaysUseCheckboxState = false)
        {
            _alwaysUseCheckboxState = alwaysUseCheckboxState;
            _dialog.Type = negativeConfirmButton ?
                SpectrumDialogType.Destructive :
                SpectrumDialogType.Confirmation;

            _dialog.Title = primaryHeader;

            _contentBody = new RelativePanel();
            _description = new TextBlock
            {
                Text = content,
                FontSize = 14,
                TextWrapping = TextWrapping.WrapWholeWords
            };
            _contentBody.Children.Add(_description);

            _dialog.Content = _contentBody;
            _dialog.PrimaryButtonText = primaryButtonText;
            _dialog.SecondaryButtonText = secondaryButtonText;

            // An empty tertiary label gives two buttons, with secondary as cancel. A non-empty
            // label makes secondary the optional choice and moves cancel to the tertiary button.
            if (tertiaryButtonText == "")
            {
                _dialog.SetPrimaryButtonHandler(ConfirmButtonClicked);
                _dialog.SetSecondaryButtonHandler(CancelButtonClicked);
            }
            else
            {
                _isTertiaryPresent = true;
                _dialog.SetPrimaryButtonHandler(ConfirmButtonClicked);
                _dialog.SetSecondaryButtonHandler(OptionalButtonClicked);
                _dialog.SetTertiaryButtonHandler(CancelButtonClicked);
                _dialog.TertiaryButtonText = tertiaryButtonText;
            }

            _dialog.MinWidth = 400;
            _dialog.MinHeight = 201;
            _dialog.Padding = new Thickness(24);

            // The task returned by ShowAsync is not awaited, so this method returns before the
            // user answers; the result arrives through the events.
            DialogManager.GetInstance().ShowAsync(_dialog);
        }

        public void AddCheckbox(string checkboxContent)
        {
            _spectrumCheckbox = new SpectrumCheckbox
            {
                Content = checkboxContent,
                Margin = new Thickness(0, 18, 0, 0),
                FontSize = 17
            };

            _contentBody.Children.Add(_spectrumCheckbox);
            _dialog.Content = _contentBody;
            // Places the checkbox under the description; without this, both children would sit at
            // the panel's top-left and overlap.
            RelativePanel.SetBelow(_spectrumCheckbox, _description);
        }

        private void CancelButtonClicked(object sender, RoutedEventArgs e)
        {
            if (_isTertiaryPresent)
            {
                _dialog.RemoveTertiaryButtonHandler(CancelButtonClicked);
            }
            else
            {
                _dialog.RemoveSecondaryButtonHandler(CancelButtonClicked);
            }

            _dialog.Hide();

            // Example: if the box is ticked and alwaysUseCheckboxState is false, listeners get
            // (false, false); if it is true, they get (false, true).
            if (_alwaysUseCheckboxState)
            {
                DialogConfirmEvent?.Invoke(false, _spectrumCheckbox?.IsChecked == true);
            }
            else
            {
                DialogConfirmEvent?.Invoke(false, false);
            }
        }

        private void ConfirmButtonClicked(object sender, RoutedEventArgs e)
        {
            _dialog.RemovePrimaryButtonHandler(ConfirmButtonClicked);
            _dialog.Hide();
            // The null-conditional comparison gives false when AddCheckbox was never called, so a
            // confirm with no checkbox reports (true, false).
            DialogConfirmEvent?.Invoke(true, _spectrumCheckbox?.IsChecked == true);
        }

        private void OptionalButtonClicked(object sender, RoutedEventArgs e)
        {
            _dialog.RemoveSecondaryButtonHandler(OptionalButtonClicked);
            _dialog.Hide();
            // The optional choice raises OptionalConfirmEvent instead of DialogConfirmEvent,
            // always with true as its first argument.
            OptionalConfirmEvent?.Invoke(true, _spectrumCheckbox?.IsChecked == true);
        }
    }
}
