/*
 * A user control that holds a team plus a title and subtext, each raising PropertyChanged when it
 * changes. It builds its image from a light or dark asset path and its link from localized
 * strings. Its button handler posts a notification carrying the current team.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;
using System;

namespace gemini_ui;
public sealed partial class TeamBrowserEmptyView : UserControl, INotifyPropertyChanged
{
    private string _emptyViewTitle;
    private string _emptyViewSubtext;

    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// CallerMemberName fills in the calling property's name, so each setter can call this without
    /// arguments.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private gemini_uwp_bridge.TeamBridge _team;
    public gemini_uwp_bridge.TeamBridge Team
    {
        get => _team;
        // Assigning the same value returns early, so bindings are not notified again.
        set { if (_team == value) return; _team = value; NotifyPropertyChanged(); }
    }

    public string EmptyViewTitle
    {
        get => _emptyViewTitle;
        set { if (_emptyViewTitle == value) return; _emptyViewTitle = value; NotifyPropertyChanged(); }
    }

    public string EmptyViewSubtext
    {
        get => _emptyViewSubtext;
        set { if (_emptyViewSubtext == value) return; _emptyViewSubtext = value; NotifyPropertyChanged(); }
    }

    public const string kTeamEmptyCreateSpaceNotification = "TEAM_EMPTY_VIEW_CREATE_PROJECT";

    public ImageSource TeamEmptyViewImageSource
    {
        // Every read builds a new BitmapImage from the path SpacesConverters picks. This property
        // never raises PropertyChanged, so bindings do not refresh it on their own.
        get => new BitmapImage(new Uri(SpacesConverters.ImagePathForAppMode(_imageSourceLight, _imageSourceDark)));
     }

    public Uri Hyperlink
    {
        // The Uri constructor throws if the localized string is not a valid absolute URI.
        get => new Uri(LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_EMPTY_WORKSPACE_LEARN_MORE_URL"));
    }
    public string LinkText
    {
        get => LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_EMPTY_PROJECT_WORKSPACE_LEARN_MORE");
    }

    private String _imageSourceLight = "ms-appx:///gemini_ui/Assets/CCSpaces/Teams/Light/Team_Empty_State_Create_Space.png";
    private String _imageSourceDark = "ms-appx:///gemini_ui/Assets/CCSpaces/Teams/Dark/Team_Empty_State_Create_Space.png";
    public TeamBrowserEmptyView()
    {
        this.InitializeComponent();
    }

    private void CreateSpaceButtonClick(object sender, RoutedEventArgs e)
    {
        // Team is sent as it stands and may still be null if it was never set.
        ViewNotifications.Notify(kTeamEmptyCreateSpaceNotification, Team);
    }
}
