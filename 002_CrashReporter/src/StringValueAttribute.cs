using System;

namespace CrashReporter
{
    /// <summary>
    /// Extend this attribute over enum members to associate strings with enum values.
    /// </summary>
    internal class StringValueAttribute : Attribute
    {
        /// <summary>
        /// Get string value of enum.
        /// </summary>
        public string StringValue { get; protected set; }

        /// <summary>
        /// Custom constructor.
        /// </summary>
        /// <param name="value">String value.</param>
        public StringValueAttribute(string value)
        {
            // The string is set once here and can only be changed by derived attributes.
            StringValue = value;
        }
    }
}
