/*
 * Keeps a sorted view of one team's spaces, optionally limited to favorites, and exposes it as a
 * read-only observable list. Setting Team subscribes to the team's collection events and rebuilds
 * the list. After that, TeamCollectionChanged updates it item by item, placing each space with
 * DetermineInsertionIndex and raising matching Add, Remove, Move, Replace or Reset events. Sort
 * field, direction and layout are stored per list, except for Browser usage, which reads and
 * writes the shared TeamListBridge instance and hears its changes through a weakly referencing
 * relay. LeftRail usage ignores writes to those settings and starts with favorite filtering on.
 */
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace gemini_ui
{
    public class SpacesObservableList : ImmutableObservableList, INotifyPropertyChanged
    {
        public enum ListUsage
        {
            LeftRail,
            Browser,
            UAPBrowser,
            Spaces,
            Templates,
        }

        /// <summary>
        /// The current filtered snapshot. It must stay ordered by ComparisonForSpaces, because
        /// single inserts only search for a position and never re-sort.
        /// </summary>
        private List<SpaceBridge> _spaces;
        private TeamBridge _team;
        private bool _filterFavorited;
        private SpacesSortField _sortField;
        private SpacesSortDirection _sortDirection;
        private OrganizerLayoutStyle _layout;
        /// <summary>
        /// Kept so the exact delegate added to the shared instance can be removed when the team
        /// changes.
        /// </summary>
        private PropertyChangedEventHandler _teamListRelay;

        public override event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public SpacesObservableList(ListUsage usage, TeamBridge team) : base()
        {
            _spaces = new List<SpaceBridge>();
            if (usage == ListUsage.LeftRail)
            {
                _filterFavorited = true;
            }
            // Usage must be set before Team, because the Team setter uses it to decide whether to
            // attach the shared-settings relay.
            Usage = usage;

            Team = team;
        }

        ~SpacesObservableList()
        {
            // Setting Team to null goes through the setter, which detaches this list from the old
            // team's events and from the shared instance.
            _spaces.Clear();
            Team = null;
        }

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public ListUsage Usage { get; private set; }

        public TeamBridge Team
        {
            get
            {
                return _team;
            }
            set
            {
                // Assigning the same team again is a no-op and raises no events.
                if (_team == value)
                {
                    return;
                }

                if (_team != null)
                {
                    _team.CollectionChanged -= TeamCollectionChanged;
                    TeamListBridge.Instance.PropertyChanged -= _teamListRelay;
                }

                _team = value;

                if (_team != null)
                {
                    _team.CollectionChanged += TeamCollectionChanged;
                    if (Usage == ListUsage.Browser)
                    {
                        // The shared instance only holds a relay with a weak reference to this list.
                        _teamListRelay = CreateTeamListRelay();
                        TeamListBridge.Instance.PropertyChanged += _teamListRelay;
                    }
                    // The reload raises no event of its own, because a single Reset is raised
                    // below for the whole team switch.
                    ReloadSpaces(false);
                }

                NotifyPropertyChanged();
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public SpacesSortField SortField
        {
            get
            {
                if (Usage == ListUsage.Browser)
                {
                    return TeamListBridge.Instance.SortField;
                }
                return _sortField;
            }
            set
            {
                // LeftRail lists keep their own default sort, and writes to it are dropped.
                if (Usage == ListUsage.LeftRail)
                {
                    return;
                }

                if (Usage == ListUsage.Browser)
                {
                    // For Browser lists the value goes to the shared instance without a local
                    // sort. The re-sort comes from the shared PropertyChanged that the relay
                    // forwards to TeamListPropertyChanged.
                    TeamListBridge.Instance.SortField = value;
                    return;
                }

                if (_sortField == value)
                {
                    return;
                }

                _sortField = value;
                NotifyPropertyChanged();
                // A change re-sorts the whole list and raises Reset.
                SortSpaces(true);
            }
        }

        public SpacesSortDirection SortDirection
        {
            get
            {
                if (Usage == ListUsage.Browser)
                {
                    return TeamListBridge.Instance.SortDirection;
                }
                return _sortDirection;
            }
            set
            {
                if (Usage == ListUsage.LeftRail)
                {
                    return;
                }

                if (Usage == ListUsage.Browser)
                {
                    // Like SortField, the Browser re-sort comes from the shared instance's change
                    // notification.
                    TeamListBridge.Instance.SortDirection = value;
                    return;
                }

                if (_sortDirection == value)
                {
                    return;
                }

                _sortDirection = value;
                NotifyPropertyChanged();
                SortSpaces(true);
            }
        }

        public OrganizerLayoutStyle Layout
        {
            get
            {
                if (Usage == ListUsage.Browser)
                {
                    return TeamListBridge.Instance.Layout;
                }
                return _layout;
            }
            set
            {
                if (Usage == ListUsage.LeftRail)
                {
                    return;
                }

                if (Usage == ListUsage.Browser)
                {
                    TeamListBridge.Instance.Layout = value;
                    return;
                }

                if (_layout == value)
                {
                    return;
                }

                // Layout does not affect order, so only PropertyChanged is raised here.
                _layout = value;
                NotifyPropertyChanged();
            }
        }

        public bool FilterFavorited
        {
            get
            {
                return _filterFavorited;
            }
            set
            {
                // No Usage guard applies here, so even LeftRail lists can turn the favorite filter
                // off.
                if (_filterFavorited == value)
                {
                    return;
                }

                _filterFavorited = value;
                NotifyPropertyChanged();
                // Toggling the filter rebuilds from the team and raises Reset.
                ReloadSpaces(true);
            }
        }

        public override object this[int index]
        {
            get
            {
                return _spaces[index];
            }
            set
            {
                // The list is read-only to consumers, and it changes only through team events and
                // settings.
                throw new NotSupportedException();
            }
        }

        public override int Count
        {
            get
            {
                return _spaces.Count;
            }
        }

        public override int IndexOf(Object value)
        {
            // Matches by equality rather than by SpaceID. A value that isn't a SpaceBridge is
            // looked up as null.
            return _spaces.IndexOf(value as SpaceBridge);
        }

        private void TeamListPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the shared instance's own event args, so listeners see the same property
            // name. A sort change re-sorts locally with Reset, Layout is only forwarded, and all
            // other properties are ignored.
            if (e.PropertyName == "SortField" || e.PropertyName == "SortDirection")
            {
                PropertyChanged?.Invoke(this, e);
                SortSpaces(true);
            }
            else if (e.PropertyName == "Layout")
            {
                PropertyChanged?.Invoke(this, e);
            }
        }

        private PropertyChangedEventHandler CreateTeamListRelay()
        {
            // The shared singleton holds only this relay, so it does not keep the list alive.
            var weakSelf = new WeakReference<SpacesObservableList>(this);
            PropertyChangedEventHandler relay = null;
            relay = (sender, e) =>
            {
                if (weakSelf.TryGetTarget(out var list))
                {
                    list.TeamListPropertyChanged(sender, e);
                }
                else
                {
                    // The first notification after the list has been collected removes the relay
                    // from the shared instance.
                    TeamListBridge.Instance.PropertyChanged -= relay;
                }
            };
            return relay;
        }

        private void TeamCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            switch (args.Action)
            {
                // Spaces are matched by SpaceID, not by reference. For example, take [A, B, C]
                // sorted by name ascending and rename B to D: it is removed at 1, reinserted at 2,
                // and a Move from 1 to 2 is raised.
                case NotifyCollectionChangedAction.Replace:
                    foreach (SpaceBridge oldSpace in args.NewItems)
                    {
                        var index = IndexOfSpaceWithID(oldSpace.SpaceID);
                        var isFavorite = oldSpace.IsFavorite;
                        // A replaced space that is not in the list is added only when filtering
                        // and now favorite. Otherwise it stays out.
                        if (index == -1)
                        {
                            if (isFavorite && _filterFavorited)
                            {
                                // changed from not favorite to favorite: add to list
                                AddSpace(oldSpace, true);
                            }
                        }
                        else
                        {
                            if (!isFavorite && _filterFavorited)
                            {
                                // changed from favorite to not favorite: remove from list
                                RemoveSpace(oldSpace, true);

                            }
                            else
                            {
                                // currently in list: replace instead
                                _spaces.RemoveAt(index);
                                // In this branch the space either passes the filter or filtering
                                // is off, so AddSpace inserts it. It is called silently so that
                                // the only event raised is the Move or Replace below.
                                var newIndex = AddSpace(oldSpace, false);
                                if (newIndex != index)
                                {
                                    // Position of space changed
                                    CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, oldSpace, newIndex, index));
                                }
                                else
                                {
                                    // Need to replace so tilde icon is updated when synced
                                    CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, oldSpace, new Object(), newIndex));
                                }
                            }
                        }
                    }
                    break;

                case NotifyCollectionChangedAction.Add:
                    foreach (SpaceBridge newSpace in args.NewItems)
                    {
                        // When filtering, AddSpace drops non-favorites without raising an event.
                        AddSpace(newSpace, true);
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (SpaceBridge removedSpace in args.OldItems)
                    {
                        // Removal is by SpaceID. Spaces that are not in the list are skipped
                        // silently.
                        RemoveSpace(removedSpace, true);
                    }
                    break;

                case NotifyCollectionChangedAction.Reset:
                    // Move actions from the team have no case, because order here comes only from
                    // this list's own comparison.
                    ReloadSpaces(true);
                    break;
            }
        }

        private int IndexOfSpaceWithID(string spaceID)
        {
            // Linear scan returning the first match by ID, or -1 if none.
            for (int i = 0; i < _spaces.Count; ++i)
            {
                if (_spaces[i].SpaceID == spaceID)
                {
                    return i;
                }
            }
            return -1;
        }

        private int DetermineInsertionIndex(SpaceBridge space)
        {
            var comparison = ComparisonForSpaces();
            for (int i = 0; i < _spaces.Count; ++i)
            {
                // Returns the first position where the new space sorts strictly before the
                // existing one, so it goes after any equal items. Example: inserting B into [A, B,
                // C] by name gives index 2.
                var result = comparison(space, _spaces[i]);
                if (result < 0)
                {
                    return i;
                }
            }
            return _spaces.Count;
        }

        private int AddSpace(SpaceBridge newSpace, bool sendEvent)
        {
            // A null space, or a non-favorite while filtering, returns -1 and raises nothing.
            if (newSpace == null || (FilterFavorited && !(newSpace.IsFavorite)))
            {
                return -1;
            }

            var indexToInsert = DetermineInsertionIndex(newSpace);
            _spaces.Insert(indexToInsert, newSpace);
            if (sendEvent)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, newSpace, indexToInsert));
            }
            return indexToInsert;
        }

        private int RemoveSpace(SpaceBridge removedSpace, bool sendEvent)
        {
            if (removedSpace == null)
            {
                return -1;
            }

            var index = IndexOfSpaceWithID(removedSpace.SpaceID);
            if (index == -1)
            {
                // not found, do nothing
                return -1;
            }

            _spaces.RemoveAt(index);
            if (sendEvent)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedSpace, index));
            }
            return index;
        }

        private void ReloadSpaces(bool sendEvent)
        {
            // Without a team the current contents are left unchanged.
            if (_team == null)
            {
                return;
            }

            _spaces.Clear();

            // Rebuilds from team index 0 to NumberOfSpaces - 1, applying the favorite filter
            // before sorting.
            for (var i = 0; i < _team.NumberOfSpaces; ++i)
            {
                var space = _team.SpaceAtIndex(i);
                if (!FilterFavorited || space.IsFavorite)
                {
                    _spaces.Add(space);
                }
            }

            SortSpaces(sendEvent);
        }

        private void SortSpaces(bool sendEvent)
        {
            // List.Sort is not stable, so spaces that compare equal may change their relative
            // order after each full sort.
            _spaces.Sort(ComparisonForSpaces());
            if (sendEvent)
            {
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        private Comparison<SpaceBridge> ComparisonForSpaces()
        {
            int CompareByName(SpaceBridge spaceA, SpaceBridge spaceB)
            {
                return SpaceBridge.CompareSpaceNames(spaceA, spaceB);
            }

            int CompareByNameReversed(SpaceBridge spaceA, SpaceBridge spaceB)
            {
                return -SpaceBridge.CompareSpaceNames(spaceA, spaceB);
            }

            int CompareByModifiedDate(SpaceBridge spaceA, SpaceBridge spaceB)
            {
                return spaceA.Modified.CompareTo(spaceB.Modified);
            }

            int CompareByModifiedDateReversed(SpaceBridge spaceA, SpaceBridge spaceB)
            {
                return -(spaceA.Modified.CompareTo(spaceB.Modified));
            }

            int CompareByCreationDate(SpaceBridge spaceA, SpaceBridge spaceB)
            {
                return spaceA.Created.CompareTo(spaceB.Created);
            }

            int CompareByCreationDateReversed(SpaceBridge spaceA, SpaceBridge spaceB)
            {
                return -(spaceA.Created.CompareTo(spaceB.Created));
            }

            // Reads the SortDirection and SortField properties, so Browser lists sort by the
            // shared settings.
            var isAscending = this.SortDirection == SpacesSortDirection.Ascending;
            switch (SortField)
            {
                case SpacesSortField.Name:
                // Custom order falls back to sorting by name.
                case SpacesSortField.Custom:
                    return isAscending ? CompareByName : CompareByNameReversed;

                case SpacesSortField.Modified:
                    // The reversed comparers negate the result, so descending by Modified puts the
                    // newest space first.
                    return isAscending ? CompareByModifiedDate : CompareByModifiedDateReversed;

                case SpacesSortField.Created:
                    return isAscending ? CompareByCreationDate : CompareByCreationDateReversed;

                default:
                    return null;
            }
        }
    }
}
