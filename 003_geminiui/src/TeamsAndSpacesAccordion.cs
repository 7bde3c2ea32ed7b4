/*
 * A user control that lists teams, each expanding to its spaces, and turns clicks on team headers,
 * space items and create-space buttons into events carrying the clicked team or space. Header
 * expansion is mirrored into the accordion's selected items, so expanded teams are the selected
 * ones. ScrollToSpace finds a space inside a team's nested list and centres it. TeamsList raises
 * PropertyChanged for binding, and ClearSelection resets selection through the shared
 * TeamListBridge instance.
 */
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml.Controls;
using System.Diagnostics.Contracts;
using WinRT;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml.Automation;

#nullable enable
namespace gemini_ui;

public sealed partial class TeamsAndSpacesAccordion : UserControl, INotifyPropertyChanged
{
    private TeamsObservableList _teamsList;

    public TeamsAndSpacesAccordion()
    {
        this.InitializeComponent();
    }

    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public void ScrollToSpace(string teamID, string spaceID)
    {
        // If a matching team has no matching space, the loop goes on to any later team with the
        // same ID.
        foreach (TeamBridge teamItem in _teamsAccordion.Items)
        {
            if (teamItem.TeamID != teamID) continue;
            var container = _teamsAccordion.ContainerFromItem(teamItem);
            var childControls = container.ChildrenBreadthFirst();
            var accordionListView = childControls.OfType<SpacesAccordionListView>().FirstOrDefault();

            // When a matching team's container holds no spaces list, the whole search ends here
            // without trying later teams.
            if (accordionListView == null) return;
            
            foreach (SpaceBridge space in accordionListView.Items)
            {
                if (space.SpaceID != spaceID) continue;
                // A ratio of 0.5 centres the space vertically, and with animation off the view
                // jumps straight there.
                var options = new BringIntoViewOptions
                {
                    AnimationDesired = false,
                    VerticalAlignmentRatio = 0.5
                };
                var spaceContainer = (UIElement)accordionListView.ContainerFromItem(space);
                // The null-conditional call skips scrolling when the list returns no container for
                // the space.
                spaceContainer?.StartBringIntoView(options);
                return;
            }
        }
    }
    
    public TeamsObservableList TeamsList
    {
        get => _teamsList;
        set
        {
            // Assigning the same list again raises no PropertyChanged.
            if (_teamsList == value) return;
            _teamsList = value;
            NotifyPropertyChanged();
        }
    }

    public delegate void TeamTappedHandler(object sender, TeamBridge team);
    public event TeamTappedHandler? TeamTappedEvent;

    public delegate void SpaceTappedHandler(object sender, SpaceBridge space);
    public event SpaceTappedHandler? SpaceTappedEvent;

    public delegate void CreateSpaceTappedHandler(object sender, TeamBridge team);
    public event CreateSpaceTappedHandler? CreateSpaceTappedEvent;
    public event PropertyChangedEventHandler? PropertyChanged;

    public void ClearSelection()
    {
        TeamListBridge.Instance.SetSelectedTeamIDAndSpaceID("", "");
    }
    
    private void TeamAccordionHeaderViewPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only changes to IsExpanded matter: expanding adds the header's team to SelectedItems,
        // and collapsing removes it.
        if (e.PropertyName != "IsExpanded") return;
        if (sender is not TeamAccordionHeaderView header) return;

        if (header.IsExpanded)
        {
            _teamsAccordion.SelectedItems.Add(header.Team);
        }
        else
        {
            _teamsAccordion.SelectedItems.Remove(header.Team);
        }
    }

    private void AccordionTeamItemClicked(object sender, RoutedEventArgs e)
    {
        if (sender is not Button button) return;
        // The team comes from the button's DataContext, so nothing is raised unless the button
        // sits in a team's item template.
        if (button.DataContext is not TeamBridge team) return;
        TeamTappedEvent?.Invoke(this, team);
    }

    private void CreateSpaceButtonClick(object sender, RoutedEventArgs e)
    {
        if (sender is not SpectrumActionButton actionButton) return;
        if (actionButton.DataContext is not TeamBridge team) return;
        CreateSpaceTappedEvent?.Invoke(this, team);
    }

    private void AccordionSpaceItemClicked(object sender, ItemClickEventArgs e)
    {
        // ItemClick hands over the data item itself, so no container lookup is needed.
        if (e.ClickedItem is not SpaceBridge space) return;
        SpaceTappedEvent?.Invoke(this, space);
    }
    
    /// <summary>
    /// A team named "Design" with repository "Main" yields "Design, Main"; with a null repository
    /// only the name is returned.
    /// </summary>
    public static string TeamHeaderAutomationName(TeamBridge team)
    {
        var res = SpacesConverters.TeamNameFromTeamBridge(team);
        if (team.RepositoryName != null)
        {
            res = $"{res}, {team.RepositoryName}";
        }
        return res;
    }
}
