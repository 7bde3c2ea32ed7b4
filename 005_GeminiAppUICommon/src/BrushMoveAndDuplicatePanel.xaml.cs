/*
 * A dialog panel for choosing which brush library a brush is moved to or copied into. The
 * constructor stores the brush and the operation, and works out whether to show and pre-check the
 * include-color option. On Loaded, the panel sets the localized text and the starting brush name,
 * then fills the dropdown: a "new library" entry comes first, followed by each library from the
 * tools bridge. It then selects the last target library or the default one. Picking the first
 * entry raises the create-library event and reverts the selection. Done raises the save event with
 * the name, the chosen library and the checkbox state.
 */
#nullable disable
namespace GeminiAppUICommon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Adobe.SpectrumComponents.Controls;
    using gemini_ui;
    using gemini_uwp_bridge;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Markup;
    using Microsoft.UI.Xaml.Media;
    using Windows.Foundation;


    /// <summary>
    /// Panel for displaying shared move and duplicate brush UI
    /// </summary>
    public sealed partial class BrushMoveAndDuplicatePanel : RelativePanel, INotifyPropertyChanged
    {
        /// <summary>
        /// Chooses the header and button text and where the starting brush name comes from. It also
        /// decides which bridge check (move or save-as-new) marks a library as disabled.
        /// </summary>
        public enum OperationType
        {
            Move,
            SaveAsNew,
        }

        /// <summary>
        /// name is the current BrushName and includeColor is the checkbox state at the moment the
        /// "new library" entry is picked.
        /// </summary>
        public delegate void BrushMoveAndDuplicatePanelCreateLibraryHandler(object sender, string name, bool includeColor);
        /// <summary>
        /// collectionGuid and collectionName are taken from the Tag and Content of the last
        /// accepted dropdown item.
        /// </summary>
        public delegate void BrushMoveAndDuplicatePanelSaveBrushHandler(object sender, string name, string collectionGuid, string collectionName, bool includeColor);

        public event PropertyChangedEventHandler PropertyChanged;

        public event BrushMoveAndDuplicatePanelCreateLibraryHandler BrushMoveAndDuplicatePanelCreateLibraryEvent;
        public event BrushMoveAndDuplicatePanelSaveBrushHandler BrushMoveAndDuplicatePanelSaveBrushEvent;

        private readonly BridgeContainer _bridgeContainer;
        private readonly BrushItemData _brushItemData;
        /// <summary>
        /// Stored as int, so the switch and comparisons below cast the enum members back to int.
        /// </summary>
        private readonly int _operation;
        private readonly bool _showIncludeColor;
        private readonly bool _isIncludeColorOnInitially;

        private string _targetCollectionGuid;

        /// <summary>
        /// Index of the last dropdown item accepted as a destination, restored when the "new
        /// library" entry is picked.
        /// </summary>
        private int _previousDropdownSelection;

        private string _selectedCollectionGuid = "";
        private string _selectedCollectionName = "";
        private bool _selectedCollectionIsReadOnly;

        private string _brushName = "";

        public BrushMoveAndDuplicatePanel(BridgeContainer bridgeContainer, BrushItemData brushItemData, OperationType operation)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _brushItemData = brushItemData;
            _operation = (int)operation;
            // Example: a non-ribbon brush with SaveAsNew gives true; any Move, or a ribbon brush,
            // gives false.
            _showIncludeColor =
                !brushItemData.IsRibbonBrush &&
                operation == OperationType.SaveAsNew;
            // The && short-circuits, so the bridge is asked about multi-color only when the
            // checkbox is shown.
            _isIncludeColorOnInitially = _showIncludeColor &&
                _bridgeContainer.ToolsBridge((bridge) => bridge.IsCurrentColorMultiColor());
            // Localized text, the brush name and dropdown contents are all set in PanelLoaded
            // rather than here.
            this.Loaded += PanelLoaded;
        }

        private void PanelLoaded(object sender, RoutedEventArgs e)
        {
            bool IsLight = ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight;

            // localization
            _destinationLabel.Text = LocalizationUtils.GetLocalizedString("GEM_BRUSH_ACTION_DIALOG_DESTINATION");
            _includeColorCheckbox.Content = LocalizationUtils.GetLocalizedString("GEM_BRUSHES_BRUSH_SAVE_AND_MOVE_INCLUDE_COLOR");

            // Without brush data only the two labels above are set; the header, done button, name
            // and dropdown are left unfilled.
            if (_brushItemData == null)
            {
                return;
            }

            switch (_operation)
            {
            case (int)OperationType.Move:
                this.BrushName = _brushItemData.Name;
                _headerLabel.Text = LocalizationUtils.GetLocalizedString("GEM_BRUSH_ACTION_DIALOG_MOVE_TO_LIBRARY");
                _doneButton.Content = LocalizationUtils.GetLocalizedString("GEM_BRUSH_ACTION_DIALOG_MOVE_BUTTON");
                // Only Move focuses the dropdown, since its brush name is kept as is.
                _destinationDropdown.Focus(FocusState.Programmatic);
                break;
            case (int)OperationType.SaveAsNew:
                this.BrushName = _brushItemData.NameForBrushCopy;
                _headerLabel.Text = LocalizationUtils.GetLocalizedString("GEM_BRUSH_ACTION_DIALOG_SAVE_AS_NEW");
                _doneButton.Content = LocalizationUtils.GetLocalizedString("GEM_BRUSH_ACTION_DIALOG_SAVE_BUTTON");
                break;
            }

            // we want to select the default library the first time we show a "add to" dialog
            // but normally we restore the current dropdown selection

            _targetCollectionGuid = _bridgeContainer.ToolsBridge(bridge => bridge.lastBrushTargetCollectionGuid());
            // Kept as the baseline selection, so that picking "new library" before any other
            // choice reverts to this item.
            _previousDropdownSelection = this.ReloadCollectionWithCurrentTargetCollectionGuid(_targetCollectionGuid);

            this.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Rebuilds the dropdown, selects the given library, or the default library if the given
        /// one is absent, and returns the index it selected.
        /// </summary>
        private int ReloadCollectionWithCurrentTargetCollectionGuid(string targetCollectionGuid)
        {
            this.SetCollectionsInDropdown(_destinationDropdown);

            int index = IndexOfCollectionGuidInDropdown(_destinationDropdown, targetCollectionGuid);
            if (index < 0)
            {
                // cannot add here - use default library instead
                string defaultLibraryGuid = _bridgeContainer.ToolsBridge(bridge => bridge.GetDefaultLibraryGuid());
                index = IndexOfCollectionGuidInDropdown(_destinationDropdown, defaultLibraryGuid);
            }
            // index 0 = create new library
            // 1..count = any other library - prefer default / first library, unless count == 1
            index = Math.Min(_destinationDropdown.Items.Count - 1, Math.Max(1, index));
            _destinationDropdown.SelectedIndex = index;
            return index;
        }

        private void SetCollectionsInDropdown(SpectrumDropdownMenu dropdown)
        {
            // Cleared first so that a reload does not append duplicate entries.
            dropdown.Items.Clear();

            // Add new library
            string newLibraryString = LocalizationUtils.GetLocalizedString("GEM_BRUSHES_BRUSH_SAVE_AND_MOVE_NEW_LIBRARY");
            var plusIconUri = new Uri("ms-appx:///gemini_ui/Assets/brushesView/S_Add_22_N.png");
            // An empty Tag marks this as the create-library entry; the selection handler tests for
            // exactly string.Empty.
            SpectrumSelectorListViewItem item = CreateDropdownItem(newLibraryString, string.Empty, false, plusIconUri);
            dropdown.Items.Add(item);

            // Add existing libraries
            bool moveOperation = (_operation == (int)OperationType.Move);
            var sharedIconUri = new Uri("ms-appx:///gemini_ui/Assets/brushesView/S_SharedWithYou_18_N.png");
            _bridgeContainer.ToolsBridge(bridge =>
            {
                int collectionCount = bridge.GetLibraryCount();
                for (int i = 0; i < collectionCount; i++)
                {
                    LibraryItemData library = bridge.GetLibraryAtIndex(i);
                    if (library != null)
                    {
                        // Libraries where the bridge refuses the action are still listed but
                        // disabled. Null libraries are skipped, so dropdown positions can differ
                        // from bridge indices.
                        bool isReadOnly = (moveOperation) ? !bridge.IsMoveBrushActionEnabled(_brushItemData, library.Id) :
                                                            !bridge.IsSaveAsNewBrushActionEnabled(_brushItemData, library.Id);
                        item = CreateDropdownItem(library.Name, library.Id, isReadOnly, (library.IsShared) ? sharedIconUri : null);
                        dropdown.Items.Add(item);
                    }
                }
            });
        }

        /// <summary>
        /// Shows a rename dialog seeded with the current BrushName; both of its outcomes close it
        /// through HideRenameDialog.
        /// </summary>
        private Dialog CreateRenameDialog()
        {
            var renameDialog = new RenameAssetDialog(this.BrushName, RenameAssetDialog.RenameType.Brush);
            renameDialog.SetHeaderString(LocalizationUtils.GetLocalizedString("GEM_BRUSHES_BRUSH_RENAME_TITLE"),
                                         LocalizationUtils.GetLocalizedString("GEM_BRUSHES_BRUSH_RENAME_DONE_BUTTON"));

            var customDialog = new Dialog { Content = renameDialog };

            // The space key is disabled while renaming and re-enabled in HideRenameDialog on both
            // the cancel and the rename path.
            ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);

            renameDialog.CancelActionEvent += () =>
            {
                this.HideRenameDialog(customDialog);
            };

            renameDialog.RenameAssetEvent += (newName) =>
            {
                this.HideRenameDialog(customDialog);
                // Setting BrushName raises PropertyChanged, so bound name displays update after
                // the dialog closes.
                this.BrushName = newName;
            };

            customDialog.ShowDialogAfterDelay(0);

            return customDialog;
        }

        private void HideRenameDialog(Dialog customDialog)
        {
            // Focus goes back to the name button that opened the dialog.
            _nameTextButton.Focus(FocusState.Programmatic);
            if (customDialog != null)
            {
                customDialog.Hide();
            }
            ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
        }

        /// <summary>
        /// The collection GUID rides in Tag and the name in Content, which the selection handler
        /// reads back; read-only maps to a disabled item.
        /// </summary>
        private static SpectrumSelectorListViewItem CreateDropdownItem(
            string collectionName, string collectionGuid, bool isReadOnly, Uri imageUri = null)
        {
            var item = new SpectrumSelectorListViewItem();
            item.FontSize = 15;
            item.Content = collectionName;
            item.Tag = collectionGuid;
            item.IsEnabled = !isReadOnly;
            item.ImageSource = imageUri;
            item.ImageDimension = 18.0f;
            return item;
        }

        /// <summary>
        /// Linear search comparing each Tag with the GUID by string value; returns -1 when no item
        /// matches.
        /// </summary>
        private static int IndexOfCollectionGuidInDropdown(SpectrumDropdownMenu dropdown, string collectionGuid)
        {
            for (int index = 0; index < dropdown.Items.Count; index++)
            {
                var item = (SpectrumSelectorListViewItem)dropdown.Items[index];
                if (collectionGuid == (string)item.Tag)
                {
                    return index;
                }
            }
            return -1;
        }


        /// <summary>
        /// Each of these setters raises PropertyChanged only when the value actually changes.
        /// </summary>
        private string SelectedCollectionGuid
        {
            get { return _selectedCollectionGuid; }
            set
            {
                if (_selectedCollectionGuid != value)
                {
                    _selectedCollectionGuid = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string SelectedCollectionName
        {
            get { return _selectedCollectionName; }
            set
            {
                if (_selectedCollectionName != value)
                {
                    _selectedCollectionName = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool SelectedCollectionIsReadOnly
        {
            get { return _selectedCollectionIsReadOnly; }
            set
            {
                if (_selectedCollectionIsReadOnly != value)
                {
                    _selectedCollectionIsReadOnly = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string BrushName
        {
            get { return _brushName; }
            set
            {
                if (_brushName != value)
                {
                    _brushName = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private void DestinationDropdownSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A negative index means no selection and is ignored.
            if (_destinationDropdown.SelectedIndex >= 0)
            {
                var item = (SpectrumSelectorListViewItem)_destinationDropdown.Items[_destinationDropdown.SelectedIndex];
                if (string.Empty == (string)item.Tag)
                {
                    // create new library; restore previous selection to prevent selecting that item
                    _destinationDropdown.SelectedIndex = _previousDropdownSelection;

                    // notify parent
                    BrushMoveAndDuplicatePanelCreateLibraryEvent?.Invoke(this,
                                                                         this.BrushName,
                                                                         _includeColorCheckbox.IsChecked.Value);
                    return;
                }
                // Records the accepted choice so a later "new library" pick can revert to it.
                _previousDropdownSelection = _destinationDropdown.SelectedIndex;
                this.SelectedCollectionGuid = (string)item.Tag;
                this.SelectedCollectionName = (string)item.Content;
                // A disabled item's choice is still recorded; its read-only state is exposed
                // rather than rejected here.
                this.SelectedCollectionIsReadOnly = !item.IsEnabled;
            }
        }

        private void NameTextButtonClick(object sender, RoutedEventArgs e)
        {
            this.CreateRenameDialog();
        }

        /// <summary>
        /// Sends the values from the last accepted selection, which start as empty strings until a
        /// library item is accepted.
        /// </summary>
        private void DoneButtonClick(object sender, RoutedEventArgs e)
        {
            BrushMoveAndDuplicatePanelSaveBrushEvent?.Invoke(this,
                                                             this.BrushName,
                                                             this.SelectedCollectionGuid,
                                                             this.SelectedCollectionName,
                                                             _includeColorCheckbox.IsChecked.Value);
        }

        /// <summary>
        /// CallerMemberName supplies the property name, for example "BrushName" when called from
        /// the BrushName setter.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    };
}
