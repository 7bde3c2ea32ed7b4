using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public delegate void GalleryNavigationViewButtonClickedHandler(object sender, GalleryNavigationViewButtonInfo buttonInfo);

    /// <summary>
    /// The gallery's side navigation: one button a destination. A click reports the button's
    /// info; the host selects it through ButtonSelected. The compact form shows icons only.
    /// </summary>
    public sealed class GalleryNavigationView : UserControl
    {
        /// <summary>
        /// A lesson the gallery opens once it shows the learn tab; the gallery clears it then.
        /// </summary>
        public static string TutorialLessonIdentifierToAutoLoad { get; set; }

        public event GalleryNavigationViewButtonClickedHandler ButtonClickedEvent;

        private readonly Dictionary<GalleryNavigationViewButtonTypeEnum, Button> _buttons = new Dictionary<GalleryNavigationViewButtonTypeEnum, Button>();
        private readonly List<TextBlock> _labels = new List<TextBlock>();
        private GalleryNavigationViewButtonInfo _buttonSelected;

        public GalleryNavigationView()
        {
            StackPanel buttonsPanel = new StackPanel { Spacing = 4, Margin = new Thickness(0, 16, 0, 16) };
            AddButton(buttonsPanel, GalleryNavigationViewButtonTypeEnum.CreateNewDocument, Symbol.Add, LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_EDITOR_NEW_DOCUMENT"));
            AddButton(buttonsPanel, GalleryNavigationViewButtonTypeEnum.Home, Symbol.Home, "Home");
            AddButton(buttonsPanel, GalleryNavigationViewButtonTypeEnum.Learn, Symbol.Help, LocalizationUtils.GetLocalizedString("GEMUI_SETTINGS_HELP_LEARN"));
            AddButton(buttonsPanel, GalleryNavigationViewButtonTypeEnum.YourFiles, Symbol.Folder, LocalizationUtils.GetLocalizedString("GEMUI_HOME_YOUR_FILES"));
            AddButton(buttonsPanel, GalleryNavigationViewButtonTypeEnum.Libraries, Symbol.Library, LocalizationUtils.GetLocalizedString("GEMUI_IMAGE_PICKER_LIBRARIES"));
            AddButton(buttonsPanel, GalleryNavigationViewButtonTypeEnum.OpenPSD, Symbol.OpenFile, "Open PSD");
            AddButton(buttonsPanel, GalleryNavigationViewButtonTypeEnum.Settings, Symbol.Setting, "Settings");
            Content = buttonsPanel;
            ButtonSelected = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Home);
        }

        /// <summary>
        /// The gallery's spaces data source (the host binds it).
        /// </summary>
        public ISpacesDataSource DataSource { get; set; }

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
        /// Compact (true) shows the icons only, else icons and labels.
        /// </summary>
        public void UpdateNavigationView(bool isCompactView)
        {
            foreach (TextBlock label in _labels)
            {
                label.Visibility = isCompactView ? Visibility.Collapsed : Visibility.Visible;
            }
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
            button.Click += (sender, e) =>
            {
                GalleryNavigationViewButtonInfo buttonInfo = new GalleryNavigationViewButtonInfo(type);
                // Actions (a new document, opening a PSD) leave the selected destination as it is.
                if (type != GalleryNavigationViewButtonTypeEnum.CreateNewDocument && type != GalleryNavigationViewButtonTypeEnum.OpenPSD)
                {
                    ButtonSelected = buttonInfo;
                }
                ButtonClickedEvent?.Invoke(this, buttonInfo);
            };
            _labels.Add(labelText);
            _buttons[type] = button;
            panel.Children.Add(button);
        }
    }
}
