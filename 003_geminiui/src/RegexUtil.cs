// Ignore Spelling: Regex

using System.Text.RegularExpressions;

namespace gemini_ui
{
    public static class RegexUtil
    {
        /// <summary>
        /// The characters that may not appear in an asset name. The same characters are rejected by
        /// the regex below.
        /// </summary>
        public const string AssetNameInvalidCharacterString = "\\/*?\"|:<>";

        // This regex matches any Windows reserved file names, the reserved characters and trailing spaces or dots.
        // "COM#" and "LPT#" are reserved when followed by the exact integers 1 through 9
        // reserved                 <NUL>-<US> \/*?"<>|:
        public const string AssetNameRegex = "^(?i)((?:CON|PRN|AUX|NUL|COM[1-9]|LPT[1-9])(?:\\.[^.]*)?$)|[\\\\\\:\\*\\?\"\\/\\|<>\\x00-\\x1F]+|[\\ \\.]+$";

        /// <summary>
        /// The maximum length allowed for an asset name, in characters.
        /// </summary>
        public const int AssetNameMaxLimit = 200;

        /// <summary>
        /// In pattern form this is one escaped backslash, so it matches a single literal backslash.
        /// </summary>
        public const string ReportAbuseDescriptionRegex = "\\\\";
        /// <summary>
        /// Holds a single backslash character.
        /// </summary>
        public const string ReportAbuseDescriptionInvalidCharacterString = "\\";

        /// <summary>
        /// Rejects every character from NUL up to '?', along with '[', ']' and the backslash. As a
        /// result, digits and common punctuation are rejected as well.
        /// </summary>
        public const string TextKeyboardInvalidCharacterRegex = "[\0-?\\[\\]\\\\]";
    }
}
