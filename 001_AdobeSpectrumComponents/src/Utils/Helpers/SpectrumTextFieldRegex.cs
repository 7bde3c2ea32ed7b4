/*
 * Checks a SpectrumTextField's text against the chosen ValidationType whenever the field loads,
 * gains or loses focus, or its text changes, and sets the field's State to Default, Error or
 * Valid. The key and text-changing handlers required by the formatter interface do nothing here.
 * On invalid input, ValidationMode decides what happens. Forced clears the whole text. Dynamic
 * removes one character near the caret, except for email and phone types. Any other mode only
 * marks the error. Both properties are read at validation time, so a change to them applies from
 * the next event on.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace Adobe.SpectrumComponents.Utils.Helpers
{
    public sealed class SpectrumTextFieldRegex : ISpectrumTextFieldFormatter
    {
        public SpectrumTextFieldRegex() { }

        /// <summary>
        /// Gets or sets the current validation mode used by the Regex helper.
        /// </summary>
        public ValidationModes ValidationMode { get; set; }

        /// <summary>
        /// Gets or sets the desired validation type used by the Regex helper.
        /// </summary>
        public ValidationTypes ValidationType { get; set; }


        public void OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
        }

        public void OnKeyUp(object sender, KeyRoutedEventArgs e)
        {
        }

        public void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // The sender is cast with as, and the field that raised the event is passed straight
            // to the shared validation.
            var textbox = sender as SpectrumTextField;
            ValidateTextBox(textbox);
        }

        public void OnTextChanging(object sender, TextBoxTextChangingEventArgs e)
        {
        }

        public void OnTextFieldGotFocus(object sender, RoutedEventArgs e)
        {
            var textbox = sender as SpectrumTextField;
            ValidateTextBox(textbox);
        }

        public void OnTextFieldLoaded(object sender, RoutedEventArgs e)
        {
            var textbox = sender as SpectrumTextField;
            ValidateTextBox(textbox);
        }

        public void OnTextFieldLostFocus(object sender, RoutedEventArgs e)
        {
            var textbox = sender as SpectrumTextField;
            ValidateTextBox(textbox);
        }

        /// <summary>
        /// force defaults to true, and every caller here passes no value, so the correction branch
        /// below is always eligible.
        /// </summary>
        private void ValidateTextBox(SpectrumTextField? textbox, bool force = true) {
            // Empty text counts as neither valid nor invalid: the field goes back to the Default
            // state and no check runs.
            if (textbox.Text.Length == 0) {
                textbox.State = SpectrumTextFieldState.Default;
                return;
            }

            // A type not listed in this switch leaves isValid false, so its text is treated as
            // invalid.
            ValidationTypes validationMode = ValidationType;
            bool isValid = false;
            switch(validationMode) {
                case ValidationTypes.Decimal:
                    isValid = SpectrumStringExtensions.IsDecimal(textbox.Text);
                    break;
                case ValidationTypes.Email:
                    isValid = SpectrumStringExtensions.IsEmail(textbox.Text);
                    break;
                case ValidationTypes.Number:
                    isValid = SpectrumStringExtensions.IsNumeric(textbox.Text);
                    break;
                case ValidationTypes.PhoneNumber:
                    isValid = SpectrumStringExtensions.IsPhoneNumber(textbox.Text);
                    break;
                case ValidationTypes.Characters:
                    isValid = SpectrumStringExtensions.IsCharacterString(textbox.Text);
                    break;
            }

            if(isValid == false && force == true && !string.IsNullOrEmpty(textbox.Text)) {
                ValidationModes mode = ValidationMode;
                switch(mode) {
                    case ValidationModes.Forced:
                        // Forced mode discards the whole input rather than repairing it.
                        textbox.Text = string.Empty;
                        break;
                    case ValidationModes.Dynamic:
                        switch (validationMode) {
                            // For email and phone number, Dynamic mode leaves the text unchanged
                            // and only the Error state below is applied.
                            case ValidationTypes.Email:
                                break;
                            case ValidationTypes.PhoneNumber:
                                break;
                            default:
                                // Removes the character left of the caret. For example, with text
                                // "12a", caret at 3 and type Number, offset is 2 and the text
                                // becomes "12". With the caret at 0, the first character is
                                // removed.
                                var offset = textbox.SelectionStart == 0 ? textbox.SelectionStart : textbox.SelectionStart - 1;
                                textbox.Text = textbox.Text.Remove(offset, 1);
                                // Puts the caret back where the character was removed, since
                                // replacing Text does not keep it in place.
                                textbox.SelectionStart = offset;
                            break;
                        }
                        break;
                }
            }
            // State reflects the result for the text as it was checked, even when that text was
            // just cleared or shortened.
            if(isValid == false) {
                textbox.State = SpectrumTextFieldState.Error;
            } else {
                textbox.State = SpectrumTextFieldState.Valid;
            }
        }
    }
}
