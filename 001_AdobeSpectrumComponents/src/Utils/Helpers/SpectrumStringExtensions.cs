using System.Globalization;
using System.Text.RegularExpressions;

namespace Adobe.SpectrumComponents.Utils.Helpers
{
    /// <summary>
    /// The text rules of SpectrumTextFieldRegex's validation types.
    /// </summary>
    public static class SpectrumStringExtensions
    {
        /// <summary>
        /// A number with an optional sign and an optional fraction, such as "-12.5".
        /// </summary>
        public static bool IsDecimal(this string text) => decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out _);

        /// <summary>
        /// An e-mail address: name@domain.tld.
        /// </summary>
        public static bool IsEmail(this string text) => Regex.IsMatch(text, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Digits only.
        /// </summary>
        public static bool IsNumeric(this string text) => Regex.IsMatch(text, @"^[0-9]+$");

        /// <summary>
        /// A phone number: an optional leading +, then digits, spaces, dashes, dots and brackets,
        /// with at least one digit.
        /// </summary>
        public static bool IsPhoneNumber(this string text) => Regex.IsMatch(text, @"^\+?[0-9 ()\-.]*[0-9][0-9 ()\-.]*$");

        /// <summary>
        /// Letters and spaces only.
        /// </summary>
        public static bool IsCharacterString(this string text) => Regex.IsMatch(text, @"^[\p{L} ]+$");
    }
}
