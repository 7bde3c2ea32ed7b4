/*
 * A ListView that owns its item list and exposes that list's Team as a property, raising
 * PropertyChanged when it changes.
 */
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    class SpacesAccordionListView : ListView, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public SpacesAccordionListView()
        {
            // The Team getter and setter cast ItemsSource back to this type, so assigning a
            // different kind of ItemsSource breaks them.
            ItemsSource = new SpacesObservableList(SpacesObservableList.ListUsage.LeftRail, null);
        }

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public gemini_uwp_bridge.TeamBridge Team
        {
            get
            {
                return (ItemsSource as SpacesObservableList).Team;
            }
            set
            {
                // An equal value returns early with no notice. Otherwise the list is updated
                // first, then PropertyChanged reports "Team".
                if (Team == value) return;

                (ItemsSource as SpacesObservableList).Team = value;
                NotifyPropertyChanged();
            }
        }
    }
}
