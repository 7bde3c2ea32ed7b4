/*
 * A header row that shows the name of the team it is given, in a padded text block built in code.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    /// <summary>
    /// The title row above a team's documents: the team's name.
    /// </summary>
    public sealed class TeamTitleHeaderView : UserControl
    {
        private readonly TextBlock _teamNameText;
        private TeamBridge _team;

        public TeamTitleHeaderView()
        {
            _teamNameText = new TextBlock
            {
                Margin = new Thickness(16, 12, 16, 12),
                VerticalAlignment = VerticalAlignment.Center,
                Foreground = ThemeManager.Instance.SpectrumGray900Brush
            };
            Content = _teamNameText;
        }

        public TeamBridge Team
        {
            get => _team;
            set
            {
                _team = value;
                // A null team, or a team with a null name, shows empty text; every assignment
                // refreshes the text.
                _teamNameText.Text = value?.Name ?? string.Empty;
            }
        }
    }
}
