/*
 * Static helpers that style list entries by whether they are section headers: headers get gray 600
 * text at size 13, and other entries get gray 800 text at size 17.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui {
    public sealed class SelectListModelConverters {
        public static Microsoft.UI.Xaml.Media.Brush SectionHeaderBoolToBrush(bool sectionHeader) {
            if (sectionHeader) {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray600Brush;
            }

            return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush;
        }

        public static int SectionHeaderBoolToFontSize(bool sectionHeader) {
            if (sectionHeader) {
                return 13;
            }

            return 17;
        }
    }
}
