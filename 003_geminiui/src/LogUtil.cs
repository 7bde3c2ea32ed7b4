/*
 * Writes messages to the debug output through System.Diagnostics.Debug.WriteLine, which emits only
 * in builds with DEBUG defined.
 */
using System.Diagnostics;

namespace gemini_ui
{
    public static class LogUtil
    {
        /// <summary>
        /// Formats as member:line : text; path is accepted but not written.
        /// </summary>
        public static void Debug(string text, string path, string member, int line)
        {
            System.Diagnostics.Debug.WriteLine($"{member}:{line} : {text}");
        }

        public static void Debug(string text)
        {
            System.Diagnostics.Debug.WriteLine(text);
        }

        public static void LogException(ErrorCodes errorCode, string exceptionText)
        {
            System.Diagnostics.Debug.WriteLine($"{errorCode} : {exceptionText}");
        }

    }
}
