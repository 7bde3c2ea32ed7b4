/*
 * Shows a "your files" button beside a teams accordion, tracks which navigation target is
 * selected, and tells listeners through ButtonClickedEvent when the user picks one. Button clicks
 * and accordion taps build a GalleryNavigationViewButtonInfo and assign it to ButtonSelected. That
 * setter restyles the buttons through SetSelectedButton and raises PropertyChanged, and the
 * handler then forwards the same info to listeners. On Loaded the control records the bridge's
 * selected team and space and scrolls the accordion to them. On Unloaded it writes those saved IDs
 * back to TeamListBridge.Instance.
 */
using gemini_uwp_bridge;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.UI.Core;

namespace gemini_ui
{
    public sealed partial class SpacesAssetPicker : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// The plain button that currently carries the highlight background, so it can be cleared
        /// before another is highlighted; null after a team or space selection.
        /// </summary>
        Button _previouslySelectedButton;
        /// <summary>
        /// Captured on Loaded and written back to the bridge on Unloaded, restoring the team and
        /// space the bridge reported when the picker appeared.
        /// </summary>
        string _previousSelectedTeamID;
        string _previousSelectedSpaceID;

        TeamsObservableList _teamsList;
        bool _fromYourFiles;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<GalleryNavigationViewButtonInfo> ButtonClickedEvent;

        /// <summary>
        /// Starts as YourFiles, matching the selected foreground the constructor binds onto
        /// _yourFilesButton.
        /// </summary>
        GalleryNavigationViewButtonInfo _buttonSelected = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.YourFiles, null, null);

        /// <summary>
        /// Static initializers run before the first instance is used, so
        /// Application.Current.Resources must already hold "ThemeManager" by then.
        /// </summary>
        static Binding NormalColorBinding = new() { Source = Application.Current.Resources["ThemeManager"], Path = new PropertyPath("SpectrumGray800Brush") };
        static Binding SelectedColorBinding = new() { Source = Application.Current.Resources["ThemeManager"], Path = new PropertyPath("SpectrumGray900Brush") };
        static Windows.UI.Color UnselecetedBackgroundColor = Microsoft.UI.Colors.Transparent;

        public SpacesAssetPicker()
        {
            this.InitializeComponent();

            _yourFilesButtonText.Text = StringLocalize.LocalizedString("GEMUI_HOME_YOUR_FILES");

            _yourFilesButton.SetBinding(Button.ForegroundProperty, SelectedColorBinding);
            _teamsList = new TeamsObservableList(TeamListBridge.Instance);

            this.Loaded += (sender, e) =>
            {
                _previousSelectedTeamID = TeamListBridge.Instance.SelectedTeamID;
                _previousSelectedSpaceID = TeamListBridge.Instance.SelectedSpaceID;

                _teamsAccordion.ScrollToSpace(_previousSelectedTeamID, _previousSelectedSpaceID);
            };

            this.Unloaded += (sender, e) =>
            {
                // Restores the IDs saved on load, even if accordion taps selected something else
                // in between.
                TeamListBridge.Instance.SetSelectedTeamIDAndSpaceID(_previousSelectedTeamID, _previousSelectedSpaceID);
            };
        }

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// A null value is ignored. When called from the ButtonSelected setter, ResetSelectedButton
        /// switches on ButtonSelected, which by then already equals value.
        /// </summary>
        void SetSelectedButton(GalleryNavigationViewButtonInfo value)
        {
            if (value == null)
            {
                return;
            }

            switch (value.Type)
            {
                case GalleryNavigationViewButtonTypeEnum.YourFiles:
                    
                    // Clears the accordion's selection so only the your-files button appears
                    // chosen.
                    _teamsAccordion.ClearSelection();
                    ResetSelectedButton();
                    _yourFilesButton.SetBinding(Button.ForegroundProperty, SelectedColorBinding);
                    ChangeSelectedButtonBackground(_yourFilesButton);
                    break;

                case GalleryNavigationViewButtonTypeEnum.Team:

                    ResetSelectedButton();
                    // Passing null removes the highlight from the previous button and leaves no
                    // plain button highlighted.
                    this.ChangeSelectedButtonBackground(null);
                    break;

                case GalleryNavigationViewButtonTypeEnum.Space:

                    ResetSelectedButton();
                    this.ChangeSelectedButtonBackground(null);
                    break;
            }
        }

        /// <summary>
        /// The old button receives a fresh transparent brush, which replaces its background
        /// binding. The new button is bound to the theme's SpectrumGray200Brush, so it follows
        /// theme changes.
        /// </summary>
        private void ChangeSelectedButtonBackground(Button button)
        {
            if (_previouslySelectedButton != null)
            {
                SolidColorBrush unselected_background = new SolidColorBrush();
                unselected_background.Color = UnselecetedBackgroundColor;
                _previouslySelectedButton.Background = unselected_background;
            }

            _previouslySelectedButton = button;

            if (button != null)
            {
                Binding background_binding = new()
                {
                    Source = Application.Current.Resources["ThemeManager"],
                    Path = new PropertyPath("SpectrumGray200Brush")
                };

                button.SetBinding(Button.BackgroundProperty, background_binding);
            }
        }

        /// <summary>
        /// Only the YourFiles type has a foreground to revert; Team, Space and NewSpace fall
        /// through with no change.
        /// </summary>
        private void ResetSelectedButton()
        {
            switch (ButtonSelected.Type)
            {
                case GalleryNavigationViewButtonTypeEnum.YourFiles:
                    
                    _yourFilesButton.SetBinding(Button.ForegroundProperty, NormalColorBinding);
                    break;
            }
        }

        public GalleryNavigationViewButtonInfo ButtonSelected
        { 
            get { return _buttonSelected; }
            set 
            {
                // Assigning the same value returns early, so no restyling happens and no
                // PropertyChanged is raised.
                if(_buttonSelected == value)
                {
                    return;
                }
                _buttonSelected = value;
                this.SetSelectedButton(value);
                NotifyPropertyChanged();
            }
        }

        public bool FromYourFiles
        {
            get { return _fromYourFiles; }
            set
            {
                if(FromYourFiles == value)
                {
                    return;
                }
                _fromYourFiles = value;
                NotifyPropertyChanged();
            }
        }

            /// <summary>
            /// Matches either the sender or the routed event's original source against
            /// _yourFilesButton; clicks from any other button are ignored.
            /// </summary>
            private void ButtonClicked(object sender, RoutedEventArgs e)
        {
            ButtonBase button = sender as ButtonBase;
            ButtonBase source_button = e.OriginalSource as ButtonBase;

            if (button == _yourFilesButton || source_button == _yourFilesButton)
            {
                var button_info = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.YourFiles, null, null);
                ButtonSelected = button_info;
                // The selection is updated before listeners are notified, so a handler reading
                // ButtonSelected sees the new value.
                ButtonClickedEvent?.Invoke(button, button_info);
            }
        }

        private void TeamsAccordionTeamTappedEvent(object sender, TeamBridge e)
        {
            var button_info = new GalleryNavigationViewButtonInfo(e, null);
            ButtonSelected = button_info;
            // Passes the accordion event's sender through unchanged as the sender of
            // ButtonClickedEvent.
            ButtonClickedEvent?.Invoke(sender, button_info);
        }

        private void TeamsAccordionSpaceTappedEvent(object sender, SpaceBridge e)
        {
            var button_info = new GalleryNavigationViewButtonInfo(null, e);
            ButtonSelected = button_info;
            ButtonClickedEvent?.Invoke(sender, button_info);
        }

        private void TeamsAccordionCreateSpaceTappedEvent(object sender, TeamBridge e)
        {
            // Raises a NewSpace notification without assigning ButtonSelected, so the current
            // selection and highlight stay as they were.
            ButtonClickedEvent?.Invoke(sender, new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.NewSpace, e, null));
        }
    }
}
