/*
 * Exposes a bridge team list as a read-only observable list for XAML binding. Reads go straight to
 * the TeamListBridge, so items and Count reflect it at the moment of the call. Its change
 * notifications are re-raised with this object as sender. Replacing the list through the TeamList
 * setter moves the subscription and raises a Reset.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Specialized;

namespace gemini_ui
{
    public class TeamsObservableList : ImmutableObservableList
    {
        public override event NotifyCollectionChangedEventHandler CollectionChanged;
        private gemini_uwp_bridge.TeamListBridge _teamList;

        public TeamsObservableList(gemini_uwp_bridge.TeamListBridge teamList)
        {
            TeamList = teamList;
        }

        ~TeamsObservableList()
        {
            // Clearing through the setter detaches the handler from the bridge and raises a final
            // Reset.
            TeamList = null;
        }

        public override object this[int index]
        {
            get
            {
                // Gives null when no list is attached; otherwise the bridge resolves the index.
                return TeamList?.TeamAtIndex(index);
            }
            // The list is read-only, so any write is rejected.
            set => throw new NotSupportedException();
        }

        public override int Count => TeamList != null ? TeamList.NumberOfTeams : 0;

        public override int IndexOf(object value)
        {
            if (TeamList != null)
            {
                // Matches by TeamID rather than by reference, so a different TeamBridge object for
                // the same team still finds its position. Anything else, or no list, gives -1.
                if (value is gemini_uwp_bridge.TeamBridge teamOb)
                {
                    return TeamList.IndexOfTeamWithID(teamOb.TeamID);
                }
            }
            return -1;
        }

        public gemini_uwp_bridge.TeamListBridge TeamList
        {
            get
            {
                return _teamList;
            }
            private set
            {
                // Assigning the same instance returns early, which avoids a second subscription
                // and an extra Reset.
                if (_teamList == value)
                {
                    return;
                }

                if (_teamList != null)
                {
                    _teamList.CollectionChanged -= TeamListCollectionChanged;
                }
                _teamList = value;
                if (_teamList != null)
                {
                    _teamList.CollectionChanged += TeamListCollectionChanged;

                }

                // Reset tells bound views to re-read every item, since the whole backing list may
                // have changed.
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        private void TeamListCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            CollectionChanged?.Invoke(this, args);
        }
    }
}
