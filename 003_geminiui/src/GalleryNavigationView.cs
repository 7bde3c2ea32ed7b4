using System.Collections.Generic;
using System.ComponentModel;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Windows.ApplicationModel.Resources;

namespace gemini_ui
{
    public delegate void GalleryNavigationViewButtonClickedHandler(object sender, GalleryNavigationViewButtonInfo buttonInfo);

    /// <summary>
    /// The gallery's side navigation: one button a destination, then the teams and their spaces. A
    /// click reports the destination's info; the host selects it through ButtonSelected. The
    /// compact form shows icons only.
    /// </summary>
    public sealed class GalleryNavigationView : UserControl
    {
        /// <summary>
        /// A lesson the gallery opens once it shows the learn tab; the gallery clears it then.
        /// </summary>
        public static string TutorialLessonIdentifierToAutoLoad { get; set; }

        private const string kViewsStrings = "gemini_ui/Resources";
        private const string kAppStrings = "Resources";

        /// <summary>
        /// The buttons in their order: destination, icon, and the label's key in the string table
        /// named last (no table: no key exists, the label is the text itself).
        /// </summary>
        internal static readonly (GalleryNavigationViewButtonTypeEnum Type, Symbol Icon, string Label, string Strings)[] Destinations =
        {
            (GalleryNavigationViewButtonTypeEnum.CreateNewDocument, Symbol.Add, "GEMUI_FORMAT_EDITOR_NEW_DOCUMENT", kViewsStrings),
            (GalleryNavigationViewButtonTypeEnum.Home, Symbol.Home, "GEMUI_HOME_AUTOMATION_NAME_LABEL", kViewsStrings),
            (GalleryNavigationViewButtonTypeEnum.Learn, Symbol.Help, "GEMUI_SETTINGS_HELP_LEARN", kViewsStrings),
            (GalleryNavigationViewButtonTypeEnum.YourFiles, Symbol.Folder, "GEMUI_HOME_YOUR_FILES", kViewsStrings),
            (GalleryNavigationViewButtonTypeEnum.SharedWithYou, Symbol.Share, "GEM_LOBBY_MENU_SHARED_DOCUMENTS", kAppStrings),
            (GalleryNavigationViewButtonTypeEnum.Deleted, Symbol.Delete, "GEM_LOBBY_MENU_DELETE", kAppStrings),
            (GalleryNavigationViewButtonTypeEnum.OpenPSD, Symbol.OpenFile, "Open PSD", null),
        };

        public event GalleryNavigationViewButtonClickedHandler ButtonClickedEvent;

        private readonly Dictionary<GalleryNavigationViewButtonTypeEnum, Button> _buttons = new Dictionary<GalleryNavigationViewButtonTypeEnum, Button>();
        private readonly List<TextBlock> _labels = new List<TextBlock>();
        private readonly ScrollViewer _spacesScroller;
        private GalleryNavigationViewButtonInfo _buttonSelected;
        private ISpacesDataSource _dataSource;

        public GalleryNavigationView()
        {
            StackPanel buttonsPanel = new StackPanel { Spacing = 4, Margin = new Thickness(0, 16, 0, 16) };
            foreach (var destination in Destinations)
            {
                string label = destination.Strings == null ? destination.Label : ResourceLoader.GetForViewIndependentUse(destination.Strings).GetString(destination.Label);
                AddButton(buttonsPanel, destination.Type, destination.Icon, label);
            }

            // The teams and their spaces, as the spaces picker lists them: a team or a space is a
            // destination, and a team's create button asks for a new space in it.
            TeamsAndSpacesAccordion spaces = new TeamsAndSpacesAccordion { TeamsList = new TeamsObservableList(TeamListBridge.Instance) };
            spaces.TeamTappedEvent += (sender, team) => Choose(new GalleryNavigationViewButtonInfo(team, null));
            spaces.SpaceTappedEvent += (sender, space) => Choose(new GalleryNavigationViewButtonInfo(null, space));
            spaces.CreateSpaceTappedEvent += (sender, team) => ButtonClickedEvent?.Invoke(this, new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.NewSpace, team, null));
            _spacesScroller = new ScrollViewer { Content = spaces };

            Grid content = new Grid();
            content.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            content.RowDefinitions.Add(new RowDefinition());
            Grid.SetRow(_spacesScroller, 1);
            content.Children.Add(buttonsPanel);
            content.Children.Add(_spacesScroller);
            Content = content;
            ButtonSelected = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Home);
        }

        /// <summary>
        /// The gallery's spaces data source (the host binds it). The space it shows is the selected
        /// destination, however it was reached (here, from a team's spaces, or by the engine's
        /// selection).
        /// </summary>
        public ISpacesDataSource DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource != null)
                {
                    _dataSource.PropertyChanged -= DataSourcePropertyChanged;
                }
                _dataSource = value;
                if (_dataSource != null)
                {
                    _dataSource.PropertyChanged += DataSourcePropertyChanged;
                }
                SelectDataSourceSpace();
            }
        }

        public GalleryNavigationViewButtonInfo ButtonSelected
        {
            get => _buttonSelected;
            set
            {
                _buttonSelected = value;
                ThemeManager themeManager = ThemeManager.Instance;
                foreach (KeyValuePair<GalleryNavigationViewButtonTypeEnum, Button> button in _buttons)
                {
                    bool selected = value != null && value.Type == button.Key;
                    button.Value.Background = selected ? themeManager.SpectrumGray200Brush : themeManager.TransparentBrush;
                    button.Value.Foreground = selected ? themeManager.SpectrumGray900Brush : themeManager.SpectrumGray800Brush;
                }
            }
        }

        /// <summary>
        /// Compact (true) shows the icons only, else icons and labels, and the teams list.
        /// </summary>
        public void UpdateNavigationView(bool isCompactView)
        {
            foreach (TextBlock label in _labels)
            {
                label.Visibility = isCompactView ? Visibility.Collapsed : Visibility.Visible;
            }
            _spacesScroller.Visibility = isCompactView ? Visibility.Collapsed : Visibility.Visible;
        }

        private void DataSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ISpacesDataSource.SpaceBridge))
            {
                SelectDataSourceSpace();
            }
        }

        private void SelectDataSourceSpace()
        {
            SpaceBridge space = _dataSource?.SpaceBridge;
            if (space != null)
            {
                ButtonSelected = new GalleryNavigationViewButtonInfo(null, space);
            }
        }

        private void Choose(GalleryNavigationViewButtonInfo buttonInfo)
        {
            // Actions (a new document, opening a PSD) leave the selected destination as it is.
            if (buttonInfo.Type != GalleryNavigationViewButtonTypeEnum.CreateNewDocument && buttonInfo.Type != GalleryNavigationViewButtonTypeEnum.OpenPSD)
            {
                ButtonSelected = buttonInfo;
            }
            ButtonClickedEvent?.Invoke(this, buttonInfo);
        }

        private void AddButton(StackPanel panel, GalleryNavigationViewButtonTypeEnum type, Symbol symbol, string label)
        {
            TextBlock labelText = new TextBlock { Text = label, Margin = new Thickness(12, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
            StackPanel content = new StackPanel { Orientation = Orientation.Horizontal };
            content.Children.Add(new SymbolIcon(symbol));
            content.Children.Add(labelText);
            Button button = new Button
            {
                Content = content,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Left,
                BorderThickness = new Thickness(0)
            };
            AutomationProperties.SetName(button, label);
            button.Click += (sender, e) => Choose(new GalleryNavigationViewButtonInfo(type));
            _labels.Add(labelText);
            _buttons[type] = button;
            panel.Children.Add(button);
        }
    }
}
