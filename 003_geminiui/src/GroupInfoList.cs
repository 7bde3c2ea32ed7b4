using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    // Model
    // GroupInfoList is an ObservableCollection where each GroupInfoList is
    // the Model for an individual group header.
    // An individual GroupInfoList contains the header information and a
    // collection of font groups that go under that group
    public sealed class GroupInfoList : ObservableCollection<object>
    {
        // Key for the GroupInfoList. For us the key is the FontGroup
        public object Key { get; set; }

        // The Text to be displayed in the respective Group Header Individual GroupInfoLists
        public string HeaderTitle { get => ConvertFontGroupEnumToString(); }

        // This function converts the FontGroup enum to the header title to be displayed. 100% hardcoded.
        public string ConvertFontGroupEnumToString()
        {
            // Matching is on the text of Key, so an enum key matches by its member name; renaming
            // a FontGroup member stops it matching here without any compile error. A null Key
            // throws before any branch is tried.
            if (Key.ToString() == "kRecent")
            {
                // The title is looked up on every read of HeaderTitle, so it follows the current
                // Key and localization.
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_RECENT");
            }
            else if (Key.ToString() == "kWestern")
            {
                // The kWestern group is titled as the user's own fonts, not as a Western script
                // group.
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_YOUR_FONTS");
            }
            else if (Key.ToString() == "kJapanese")
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_JAPANESE");
            }
            else if (Key.ToString() == "kSimplifiedChinese")
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_SIMPLIFIED_CHINESE");
            }
            else if (Key.ToString() == "kTraditionalChinese")
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_TRADITIONAL_CHINESE");
            }
            else if (Key.ToString() == "kKorean")
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_KOREAN");
            }
            else if (Key.ToString() == "kHebrew")
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_HEBREW");
            }
            else if (Key.ToString() == "kIndic")
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_INDIC");
            }
            else if (Key.ToString() == "kArabic")
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_LIST_GROUP_NAME_ARABIC");
            }
            else
            {
                // Any key not listed above gets an empty header title rather than an exception, so
                // a new FontGroup member shows a blank header until a branch is added for it.
                return "";
            }
        }
    }
}
