/*
 * Builds the fixed option lists a space dialog binds to: twelve colors taken from the app's
 * ThemeManager and two invite access levels. Each entry's display text comes from StringLocalize,
 * while its asset name is a constant English word, so only the shown label changes with language.
 * All the work happens in the constructor, which reads application resources, so the application
 * and its ThemeManager resource must exist before it runs.
 */
using gemini_uwp_bridge;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    public class SpaceDialogDataSource
    {
        /// <summary>
        /// Filled once by the constructor. The setter lets a caller replace the whole list, but a
        /// plain List raises no change notices, so bound controls won't see later edits to it.
        /// </summary>
        public List<ColorItemData> SpaceColors { get; set; }

        public List<InviteItemData> SpaceInviteInfo { get; set; }

        public SpaceDialogDataSource()
        {
            // Each brush is new and built from the Color value of the matching Spectrum…400Brush,
            // so it holds a copy taken at this point and later changes to the ThemeManager brush
            // don't reach it. Each lookup casts Application.Current.Resources["ThemeManager"] to
            // ThemeManager, so that resource must be registered with that type.
            SpaceColors = new List<ColorItemData>
            {
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumFuchsia400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_FUCHSIA"), "Fuchsia"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumIndigo400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_INDIGO"), "Indigo"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumCelery400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_CELERY"), "Celery"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumMagenta400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_MAGENTA"), "Magenta"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumYellow400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_YELLOW"), "Yellow"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumSeafoam400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_SEAFOAM"), "Seafoam"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumChartreuse400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_CHARTREUSE"), "Chartreuse"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumPurple400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_PURPLE"), "Purple"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumBlue400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_BLUE"), "Blue"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumRed400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_RED"), "Red"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumOrange400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_ORANGE"), "Orange"),
                new ColorItemData(new Microsoft.UI.Xaml.Media.SolidColorBrush(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGreen400Brush.Color), StringLocalize.LocalizedString("GEMUI_PROJECT_COLOR_GREEN"), "Green"),
            };

            // Maps the two SpaceAccess values the dialog offers, Private and Team, to localized
            // labels. The Team entry's label uses the workspace string key.
            SpaceInviteInfo = new List<InviteItemData>
            {
                new InviteItemData(SpaceAccess.Private, StringLocalize.LocalizedString("GEMUI_PROJECT_INVITE_PRIVATE_OPTION"), "Private"),
                new InviteItemData(SpaceAccess.Team, StringLocalize.LocalizedString("GEMUI_PROJECT_INVITE_WORKSPACE_OPTION"), "Team"),
            };
        }
    }
}
