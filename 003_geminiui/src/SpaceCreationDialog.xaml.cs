/*
 * Builds a panel for creating a new space under a team, or for editing or viewing an existing one,
 * and reports the outcome through events rather than saving anything itself. The constructor
 * chosen sets the mode: a team means create, a space means edit, or read-only view when the space
 * can't be deleted or the user is a viewer. Text, color and invite handlers all revalidate the
 * name and recompute whether anything differs from the original space. The results go to
 * change-notifying properties that the markup can bind to. Submitting reads the controls, converts
 * the color and raises either the create or the edit event.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Windows.Foundation;
using Windows.System;

namespace gemini_ui
{
    public sealed partial class SpaceCreationDialog : RelativePanel, INotifyPropertyChanged
    {
        private readonly TeamBridge _team;
        private readonly SpaceBridge _space;
        /// <summary>
        /// True when the space can't be deleted or the user only has the viewer role; drives the
        /// header text, the close label and the selection lock on the name box.
        /// </summary>
        private readonly bool _isReadOnly;
        private readonly ColorItemData _spaceColorItemData;
        /// <summary>
        /// Read after Init has set the dropdown from the space's access, so it holds the original
        /// invite choice that later selections are compared against.
        /// </summary>
        private readonly InviteItemData _spaceInviteItemData;

        private readonly SpaceDialogDataSource kDialogDataSource = new SpaceDialogDataSource();

        /// <summary>
        /// Matches reserved device names such as CON or COM3 with any extension and in any letter
        /// case, the characters \ : * ? " / | &lt; &gt; and control characters, or trailing spaces
        /// and dots. For example "aux.txt" and "a:b" both match, while "My Space" does not.
        /// </summary>
        private readonly Regex kRegex = new Regex(@"^(?i)((?:CON|PRN|AUX|NUL|COM[1-9]|LPT[1-9])(?:\.[^.]*)?$)|[\\\:\*\?""\/\|<>\x00-\x1F]+|[\ \.]+$");
        private readonly int kAssetNameMaxLength = 200;

        public event PropertyChangedEventHandler PropertyChanged;

        public event CreateSpaceEventHandler CreateSpaceEvent;

        public event EditSpaceEventHandler EditSpaceEvent;

        public event CancelAcionEventHandler CancelActionEvent;

        private string _assetNameError = "";

        public SpaceCreationDialog(TeamBridge team)
        {
            if (team == null)
            {
                return;
            }
            _team = team;
            Init();
            // Init must run first, because it sets the dropdown indices read here from the
            // existing space's color and access.
            _spaceColorItemData = kDialogDataSource.SpaceColors[_colorDropDown.DropdownSelectedIndex];
            _spaceInviteItemData = kDialogDataSource.SpaceInviteInfo[_inviteDropDown.DropdownSelectedIndex];
            // Create mode starts with the submit button disabled; Enter in a text box also checks
            // this flag before submitting.
            _createButton.IsEnabled = false;
        }

        public SpaceCreationDialog(SpaceBridge space)
        {
            if (space == null || space.ParentTeam == null)
            {
                return;
            }
            _space = space;
            _isReadOnly = !space.CanDelete || space.Role == SpaceRole.kSpaceRoleViewer;
            Init();
            _spaceColorItemData = kDialogDataSource.SpaceColors[_colorDropDown.DropdownSelectedIndex];
            _spaceInviteItemData = kDialogDataSource.SpaceInviteInfo[_inviteDropDown.DropdownSelectedIndex];
            _createButton.Content = StringLocalize.LocalizedString("GEMUI_UPDATE_BUTTON");
            if (_isReadOnly)
            {
                _cancelButton.Content = StringLocalize.LocalizedString("GEMUI_CLOSE_BUTTON");
            }
        }

        private void Init()
        {
            InitializeComponent();
            SetHeaders();
            SetPlaceholders();
            SetColorDropdownItems();
            LoadInviteItemsList();
            _assetNameTextBlock.SelectionStart = 0;
            _assetDescriptionTextBlock.SelectionStart = 0;
            Loaded += DialogLoaded;
            Unloaded += DialogUnloaded;
        }

        /// <summary>
        /// The compiler fills propertyName with the caller's name, so each setter below raises the
        /// event for its own property.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private void DialogLoaded(object sender, RoutedEventArgs e)
        {
            _createButton.Variant = Adobe.SpectrumComponents.Controls.SpectrumButtonVariant.CallToAction;
            _assetNameTextBlock.Focus(FocusState.Programmatic);
            // Subscribed on load and removed on unload, so the dismiss handler stays attached only
            // while the panel is in the tree.
            PointerPressed += DialogPointerPressed;
        }

        private void DialogUnloaded(object sender, RoutedEventArgs e) => PointerPressed -= DialogPointerPressed;

        /// <summary>
        /// The setter raises PropertyChanged only when the value really changes; the same pattern
        /// is used for ValuesChanged and ShowExtraInviteInfo.
        /// </summary>
        private string AssetNameError
        {
            get => _assetNameError;
            set
            {
                if (value == _assetNameError)
                {
                    return;
                }
                _assetNameError = value;
                NotifyPropertyChanged();
            }
        }

        private bool _valuesChanged;

        private bool ValuesChanged
        {
            get => _valuesChanged;
            set
            {
                if (value == _valuesChanged)
                {
                    return;
                }
                _valuesChanged = value;
                NotifyPropertyChanged();
            }
        }

        private bool _showExtraInviteInfo;

        private bool ShowExtraInviteInfo
        {
            get => _showExtraInviteInfo;
            set
            {
                if (value == _showExtraInviteInfo)
                {
                    return;
                }
                _showExtraInviteInfo = value;
                NotifyPropertyChanged();
            }
        }

        private void SetColorDropdownItems()
        {
            foreach (ColorItemData item in kDialogDataSource.SpaceColors)
            {
                _colorDropDown.AddItemWithImage(item.Name, item.AssetName,
                "ms-appx:///gemini_ui/Assets/CCSpaces/Colors/", 18);
            }
            // Selects the space's current color in edit mode; create mode, or a color with no
            // match in the list, falls back to index 0.
            _colorDropDown.DropdownSelectedIndex = GetSelectedColorIndex(_space?.Color);
        }

        private void SetHeaders()
        {
            _header.Text = StringLocalize.LocalizedString((_isReadOnly ? "GEMUI_VIEW_PROJECT_TITLE" : (_space != null ? "GEMUI_EDIT_PROJECT_TITLE" : "GEMUI_CREATE_PROJECT_TITLE")));
            _inviteTitle.Text = StringLocalize.LocalizedString("GEMUI_INVITE_TITLE");
            _descriptionTitle.Text = StringLocalize.LocalizedString("GEMUI_DESCRIPTION_TITLE");
            _inviteChangedInfoBlock.Text = StringLocalize.LocalizedString("GEMUI_INVITE_EXTRA_INFO");
        }

        private void SetPlaceholders()
        {
            _assetNameTextBlock.PlaceholderText = StringLocalize.LocalizedString("GEMUI_PROJECT_MENU_NAME_PLACEHOLDER");
            _assetDescriptionTextBlock.PlaceholderText = StringLocalize.LocalizedString("GEMUI_PROJECT_MENU_DESCRIPTION_PLACEHOLDER");
        }

        /// <summary>
        /// Does a linear search comparing each palette brush color with the converted bridge color,
        /// and returns 0 for null or when nothing matches.
        /// </summary>
        private int GetSelectedColorIndex(ColorValueBridge selectedColor)
        {
            if (selectedColor == null)
            {
                return 0;
            }
            for (int i = 0; i < kDialogDataSource.SpaceColors.Count; ++i)
            {
                if (kDialogDataSource.SpaceColors[i].ColorBrush.Color == selectedColor.ColorToUIColor())
                {
                    return i;
                }
            }
            return 0;
        }

        private void CreateOrUpdateSpace(object sender, RoutedEventArgs e)
        {
            string name = TrimTextBlock(_assetNameTextBlock.Text);
            string description = TrimTextBlock(_assetDescriptionTextBlock.Text);
            Windows.UI.Color color = kDialogDataSource.SpaceColors[_colorDropDown.DropdownSelectedIndex].ColorBrush.Color;
            // Casts the dropdown index straight to the enum, which relies on the invite list being
            // in the same order as the SpaceAccess values.
            SpaceAccess access = (SpaceAccess)_inviteDropDown.DropdownSelectedIndex;
            // Scales each byte channel to the 0 to 1 range with full opacity: R = 128 gives about
            // 0.502, and R = 255 gives 1.0.
            ColorValueBridge newColor = ColorValueBridge.FromRGB(color.R / 255.0, color.G / 255.0, color.B / 255.0, 1.0);
            if (_space != null)
            {
                // Edit mode sends the original space object along with the new values and skips
                // the create event.
                EditSpaceEvent?.Invoke(_space, name, newColor, access, description);
                return;
            }
            CreateSpaceEvent?.Invoke(name, newColor, _team, access, description);
        }

        private void CancelCreation(object sender, RoutedEventArgs e) => CancelActionEvent?.Invoke();

        /// <summary>
        /// Strips every CR and LF, then trims dots, spaces and ellipsis characters from both ends.
        /// For example "  My.Space...\r\n" becomes "My.Space", and the inner dot is kept.
        /// </summary>
        private string TrimTextBlock(string text)
        {
            text = text.Replace("\r", string.Empty);
            text = text.Replace("\n", string.Empty);
            text = text.Trim('.', ' ', '…');
            return text;
        }

        private void DismissDropdownPopups()
        {
            _colorDropDown.DismissDropdownMenuPopup();
            _inviteDropDown.DismissDropdownMenuPopup();
        }

        /// <summary>
        /// Maps Private to 0, and Team or any other value to 1, matching the dropdown order.
        /// </summary>
        private int InviteIndexFromAccess(SpaceAccess access)
        {
            switch (access)
            {
                case SpaceAccess.Private:
                    return 0;
                case SpaceAccess.Team:
                default:
                    return 1;
            }
        }

        private void LoadInviteItemsList()
        {
            foreach (InviteItemData item in kDialogDataSource.SpaceInviteInfo)
            {
                _inviteDropDown.AddItemWithImage(item.InviteString, item.AssetName, "ms-appx:///gemini_ui/Assets/CCSpaces/Invite/", 18);
            }
            // A new space defaults to Team access.
            _inviteDropDown.DropdownSelectedIndex = InviteIndexFromAccess(_space != null ? _space.Access : SpaceAccess.Team);
        }

        private void TextBlockKeyDown(object sender, KeyRoutedEventArgs e)
        {
            DismissDropdownPopups();
            if (e.Key == VirtualKey.Enter && _createButton.IsEnabled)
            {
                // Passes null event args, which CreateOrUpdateSpace does not read; marking the key
                // handled stops the Enter from going any further.
                CreateOrUpdateSpace(sender, null);
                e.Handled = true;
            }
        }

        private void UpdateValuesChanged()
        {
            DismissDropdownPopups();
            if (_space != null)
            {
                // Compares the trimmed text with the stored name and description, and compares
                // indices rather than raw values for color and invite. An unmatched original color
                // therefore counts as index 0 on both sides.
                ValuesChanged = ((TrimTextBlock(_assetNameTextBlock.Text) != _space.Name) || 
                    (TrimTextBlock(_assetDescriptionTextBlock.Text) != _space.Description) || 
                    (_colorDropDown.DropdownSelectedIndex != GetSelectedColorIndex(_space.Color)) || (_inviteDropDown.DropdownSelectedIndex != InviteIndexFromAccess(_spaceInviteItemData.Access)));
            }
            else
            {
                // A new space always counts as changed, since there is no original to compare
                // against.
                ValuesChanged = true;
            }
        }

        private void SpaceNameTextChanged(object sender, TextChangedEventArgs e)
        {
            string newTrimmedName = TrimTextBlock(_assetNameTextBlock.Text);
            if (0 == newTrimmedName.Length)
            {
                AssetNameError = string.Format(StringLocalize.LocalizedString("GEMUI_PROJECTFIELD_EMPTY_ERROR"));
            }
            else if (kRegex.IsMatch(newTrimmedName))
            {
                // Fills the localized message with the list of forbidden characters, so the user
                // sees which ones to avoid.
                AssetNameError = string.Format(StringLocalize.LocalizedString("GEMUI_FIELDNAME_ERROR"), "\\/*?\"|:<>");
            }
            else
            {
                AssetNameError = "";
            }
            UpdateValuesChanged();
        }

        private void SpaceDescriptionTextChanged(object sender, TextChangedEventArgs e) => UpdateValuesChanged();

        private void SpaceColorChanged(object sender, SelectionChangedEventArgs e) => UpdateValuesChanged();

        private void DialogPointerPressed(object sender, PointerRoutedEventArgs e) => DismissDropdownPopups();

        /// <summary>
        /// Opening one dropdown closes the other, so at most one popup is open at a time.
        /// </summary>
        private void SpaceColorPopupOpenedEvent(object sender, object e) => _inviteDropDown.DismissDropdownMenuPopup();

        private void InviteDropDownChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateValuesChanged();
            // Shows the extra notice only when editing and the choice moves away from the original
            // access to Private, such as from Team to Private.
            ShowExtraInviteInfo = (_space != null) && (_inviteDropDown.DropdownSelectedIndex != InviteIndexFromAccess(_spaceInviteItemData.Access)) &&
                (_inviteDropDown.DropdownSelectedIndex == InviteIndexFromAccess(SpaceAccess.Private));
        }

        private void InviteDropDownPopupOpenedEvent(object sender, object e) => _colorDropDown.DismissDropdownMenuPopup(); 

        private void AssetNameSelectionChanged(object sender, RoutedEventArgs e)
        {
            if (_isReadOnly)
            {
                // In read-only mode, collapsing every selection to zero length keeps the name from
                // being highlighted.
                _assetNameTextBlock.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Reruns name validation when focus arrives, so the empty-name error appears before the
        /// user types; the handler ignores its null arguments.
        /// </summary>
        private void ControlGotFocus(object sender, RoutedEventArgs e) => SpaceNameTextChanged(null, null);
    }
}
