/*
 * Holds one discovery pack's fixed details alongside changeable follow-button and progress-label
 * state for a bound view. The six constructor-set values have no setter and never raise an event.
 * Each of the five mutable properties stores its new value and then calls the shared
 * NotifyPropertyChanged helper with its own name, so subscribers know which property to re-read.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::Windows.UI.Text;

namespace gemini_ui
{
    // Purpose: Store the image name, title and details of each discovery pack. The constructor
    // takes the imagename, title, description, guid, url and isnew flag of the pack.
    //
    // Raises PropertyChanged events so bound views can update the follow button state and
    // progress label.
    public class LibraryDiscoveryPack : INotifyPropertyChanged
    {
        /// <summary>
        /// Stores each argument as given, with no checks, so null or empty strings pass straight
        /// into the read-only properties.
        /// </summary>
        public LibraryDiscoveryPack(string imagename, string title, string description, string guid, string url, bool isnew)
        {
            ImageName = imagename;
            Title = title;
            Description = description;
            Guid = guid;
            Url = url;
            IsNew = isnew;
        }

        public string ImageName { get; }

        public string Title { get; }

        public string Description { get; }

        public string Guid { get; }

        public string Url { get; }

        public bool IsNew { get; }

        // These fields are for the follow button UI updates
        private bool _isFollowed;
        /// <summary>
        /// Until a caller assigns them, the bool fields read false and the string fields read null.
        /// </summary>
        private bool _showProgressLabel;
        private string _progressLabelText;
        private bool _followButtonVisibility;
        private string _followButtonText;

        public bool IsFollowed
        {
            get
            {
                return _isFollowed;
            }
            set
            {
                _isFollowed = value;
                // The event fires on every set, even when the new value equals the old one.
                NotifyPropertyChanged(nameof(IsFollowed));
            }
        }

        public bool FollowButtonVisibility
        {
            get
            {
                return _followButtonVisibility;
            }
            set
            {
                _followButtonVisibility = value;
                NotifyPropertyChanged(nameof(FollowButtonVisibility));
            }
        }

        public bool ShowProgressLabel
        {
            get
            {
                return _showProgressLabel;
            }
            set
            {
                _showProgressLabel = value;
                NotifyPropertyChanged(nameof(ShowProgressLabel));
            }
        }

        public string ProgressLabelText
        {
            get
            {
                return _progressLabelText;
            }
            set
            {
                _progressLabelText = value;
                NotifyPropertyChanged(nameof(ProgressLabelText));
            }
        }

        public string FollowButtonText
        {
            get
            {
                return _followButtonText;
            }
            set
            {
                _followButtonText = value;
                NotifyPropertyChanged(nameof(FollowButtonText));
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Each setter passes its name explicitly through nameof. If called with no argument, the
        /// CallerMemberName attribute supplies the calling member's name instead.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // With no subscribers the null-conditional call does nothing, so setters work before
            // any view binds.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
