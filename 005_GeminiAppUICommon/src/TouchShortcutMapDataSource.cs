/*
 * Returns the localized label for the touch action applied to brushes, chosen by the current touch
 * modifier setting.
 */
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    class TouchShortcutMapDataSource : ITouchShortcutMapDataSource
    {
        public TouchShortcutMapDataSource()
        {
        }

        public string GetTouchShortcutActionForBrushes()
        {
            // Any setting other than Eraser or EraseWithBrush leaves this as an empty string.
            string touchAction = "";
            switch (AppSettingsBridge.GetTouchModifierSetting())
            {
                case TouchModifierSetting.Eraser:
                    touchAction = LocalizationUtils.GetLocalizedString("GEM_INPUT_TOUCH_SHORTCUT_SETTING_ERASER");
                    break;

                case TouchModifierSetting.EraseWithBrush:
                    touchAction = LocalizationUtils.GetLocalizedString("GEM_INPUT_TOUCH_SHORTCUT_SETTING_ERASE_WITH_BRUSH");
                    break;

                default:
                    break;
            }
            return touchAction;
        }
    }
}
