using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Text helpers the editor runs before a save (written from EditorPage's save path, its only
    /// caller).
    /// </summary>
    public static class LocalizedStrings
    {
        /// <summary>
        /// Closes a pending text attribute change so the save sees the text as last set; the
        /// selection is cleared too when asked.
        /// </summary>
        public static void FinishEditingText(TextBridge textBridge, AnalyticsViewDataModel analyticsViewDataModel, bool clearSelection)
        {
            textBridge.EndTextAttributeChangeIfTextTool();
            if (clearSelection)
            {
                textBridge.ClearTextSelection();
            }
        }
    }
}
