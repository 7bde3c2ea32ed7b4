/*
 * Shows two clickable lists, written tutorials above videos, in one scroll viewer and turns clicks
 * into events. A tutorial click is reported as the clicked item's position in the list last
 * assigned through TutorialItems. A video click is reported as that video's Url. Neither list
 * keeps a selection.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    /// <summary>
    /// The learn tab's list of written tutorials and video tutorials. A click on a tutorial reports
    /// its index, a click on a video its link.
    /// </summary>
    public sealed class TutorialBrowser : UserControl
    {
        private readonly ListView _tutorialsList;
        private readonly ListView _videoTutorialsList;
        private IList<Tutorial> _tutorialItems = new List<Tutorial>();
        private IList<VideoTutorial> _videoTutorialItems = new List<VideoTutorial>();

        public event OpenSelectedTutorialHandler OpenSelectedTutorialEvent;
        public event OpenSelectedVideoTutorialHandler OpenSelectedVideoTutorialEvent;

        public TutorialBrowser()
        {
            _tutorialsList = new ListView { IsItemClickEnabled = true, SelectionMode = ListViewSelectionMode.None, DisplayMemberPath = nameof(Tutorial.Name) };
            _videoTutorialsList = new ListView { IsItemClickEnabled = true, SelectionMode = ListViewSelectionMode.None, DisplayMemberPath = nameof(VideoTutorial.Name) };
            var lists = new StackPanel();
            lists.Children.Add(_tutorialsList);
            lists.Children.Add(_videoTutorialsList);
            Content = new ScrollViewer { Content = lists };

            // IndexOf gives the first position whose item equals the clicked one, so the reported
            // index refers to the list the ListView is showing.
            _tutorialsList.ItemClick += (sender, e) => OpenSelectedTutorialEvent?.Invoke(_tutorialItems.IndexOf((Tutorial)e.ClickedItem));
            _videoTutorialsList.ItemClick += (sender, e) => OpenSelectedVideoTutorialEvent?.Invoke(((VideoTutorial)e.ClickedItem).Url);
        }

        public IList<Tutorial> TutorialItems
        {
            get => _tutorialItems;
            set
            {
                // Null is replaced by an empty list, so the getter and the IndexOf lookup never
                // see null; this same list object becomes the ItemsSource.
                _tutorialItems = value ?? new List<Tutorial>();
                _tutorialsList.ItemsSource = _tutorialItems;
            }
        }

        public IList<VideoTutorial> VideoTutorialItems
        {
            get => _videoTutorialItems;
            set
            {
                _videoTutorialItems = value ?? new List<VideoTutorial>();
                _videoTutorialsList.ItemsSource = _videoTutorialItems;
            }
        }
    }
}
