/*
 * Shows one step of a lesson tour as a panel with a title, a body, navigation buttons, a step
 * counter and a strip of WebView2 views that display lesson images or videos. The constructor
 * creates one view for a single-step lesson and three otherwise, used as a rotating window of
 * previous, current and next media. Assigning MediaSources loads that window into the views, and
 * the Back and Next handlers move _currMediaIndex before raising their card events. UpdateContent
 * sets the text, labels and layout for a step, and Close returns the views to WebView2Utils.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.UI;
using CommunityToolkit.WinUI.UI.Controls;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui;

public sealed partial class LessonCard : RelativePanel, INotifyPropertyChanged
{
    private string _body;
    /// <summary>
    /// The setter raises PropertyChanged with the name "Body" through CallerMemberName, so bound
    /// text refreshes when UpdateContent assigns it.
    /// </summary>
    internal string Body
    {
        get => _body;
        private set 
        {
            _body = value;
            NotifyPropertyChanged();
        }
    }
    private string _title;
    internal string Title
    {
        get => _title;
        private set 
        { 
            _title = value;
            NotifyPropertyChanged();
        }
    }

    /// <summary>
    /// Expected to hold the window [previous, current, next]; a null entry means that position has
    /// no media and its view is blanked and collapsed.
    /// </summary>
    private List<Uri> _mediaSources;
    /// <summary>
    /// Holds either one view or three views in the order previous, current, next, fixed by the
    /// constructor; index 1 is the first centre view.
    /// </summary>
    private List<WebView2> _mediaElements;
    /// <summary>
    /// -1 means no sources have been assigned yet, which makes UpdateMediaSource load all three
    /// views instead of rotating.
    /// </summary>
    private int _currMediaIndex = -1;
    private int _numberOfSteps;

    // Layout variables.
    private int _lessonTitleOneStepTopMargin = 6;
    private int _lessonTitleOneStepWidth = 260;
    /// <summary>
    /// Has no initializer, so the multi-step title top margin is 0.
    /// </summary>
    private int _lessonTitleMultiStepTopMargin;
    private int _lessonTitleMultiStepWidth = 230;
    private int _lessonBodyOneStepTopMargin = 16;
    private int _lessonBodyMultiStepTopMargin = 10;

    // Learn More mode variables.
    private bool _showLearnMoreButton;
    internal bool ShowLearnMoreButton
    {
        get => _showLearnMoreButton;
        private set
        {
            _showLearnMoreButton = value;
            NotifyPropertyChanged();
        }
    }

    // Asset integrations.
    private WebView2 _currLessonVideo;
    private WebView2 _prevLessonVideo;
    private WebView2 _nextLessonVideo;

    /// <summary>
    /// Setting this reloads the views at once; the list must not be null, because UpdateMediaSource
    /// indexes it directly.
    /// </summary>
    public List<Uri> MediaSources
    {
        get => _mediaSources;
        set
        {
            _mediaSources = value;
            UpdateMediaSource();
        }
    }

    public delegate void LearnCardBackButtonClicked();
    public delegate void LearnCardNextButtonClicked();
    public delegate void LearnCardLearnMoreButtonClicked();
    public delegate void LearnCardSkipDropdownClicked(Object sender);
    public event LearnCardSkipDropdownClicked CardSkipDropdownClicked;
    public event LearnCardBackButtonClicked CardBackButtonClicked;
    public event LearnCardLearnMoreButtonClicked CardLearnMoreButtonClicked;
    public event LearnCardNextButtonClicked CardNextButtonClicked;
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so each setter only needs to call
    /// this with no argument.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public LessonCard(int numberOfSteps)
    {
        // This must run first: setupWithWebView2Instances adds views to _videos, which the XAML
        // initialization creates.
        this.InitializeComponent();
        _numberOfSteps = numberOfSteps;
        setupWithWebView2Instances();

        if (numberOfSteps == 1)
        {
            _mediaElements = new List<WebView2>() { _currLessonVideo };
        }
        else
        { 
            _mediaElements = new List<WebView2>() { _prevLessonVideo, _currLessonVideo, _nextLessonVideo};
        }
    }

    /// <summary>
    /// Initialize each WebView2 object instances needed for lesson cards.
    /// </summary>
    private void setupWithWebView2Instances()
    {
        // Only a value of exactly 1 gives the single-view layout; every other step count,
        // including 0, creates three views.
        if (_numberOfSteps == 1)
        {
            _currLessonVideo = assignWebView2Instance();
            _videos.Children.Add(_currLessonVideo);
        }
        else
        {
            _prevLessonVideo = assignWebView2Instance();
            _currLessonVideo = assignWebView2Instance();
            _nextLessonVideo = assignWebView2Instance();
            _videos.Children.Add(_prevLessonVideo);
            _videos.Children.Add(_currLessonVideo);
            _videos.Children.Add(_nextLessonVideo);
        }
    }

    /// <summary>
    /// Fetch a free WebView2 instance for lesson card operations.
    /// The instance comes with common settings needed for lesson cards.
    /// Note that the WebView2 object instance returned should be deallocated after it is not in use anymore.
    /// Webview deallocation for lesson cards are performed in Close() function.
    /// </summary>
    /// <returns>A free WebView2 object instance for lesson card operations.</returns>
    private WebView2 assignWebView2Instance()
    {
        // Each view comes from WebView2Utils with the host name that getHtmlContentWithMediaSource
        // uses in its asset URLs. It is sized to match the HTML media and stays collapsed until
        // UpdateMediaSource shows it.
        WebView2 instance = WebView2Utils.GetWebView2Instance("gemini-assets.local", "learn/content").WebView;
        instance.Height = 200;
        instance.Width = 320;
        instance.Visibility = Visibility.Collapsed;
        return instance;
    }


    /// <summary>
    /// Returns null for a null Uri; otherwise returns a full HTML page that shows the file by name
    /// under the virtual host.
    /// </summary>
    private string getHtmlContentWithMediaSource(Uri mediaSource)
    {
        string content = null;

        if (mediaSource != null)
        {
            string filePath = mediaSource.AbsolutePath; 
            string fileSource = Path.GetFileName(filePath);
            // The extension check is an exact string comparison, so ".mp4" produces a muted,
            // looping autoplay video and any other extension, including ".MP4", produces an img
            // tag.
            bool isVideo = Path.GetExtension(filePath).Equals(".mp4");
            string fullVirtualHostMapPath = "https://gemini-assets.local/" + fileSource;
            content = "<!DOCTYPE html><html><head><style>body { overflow: hidden; margin:0px; }</style></head><body>";
            if (isVideo)
            {
                content += "<video height=\"200\" width=\"320\" autoplay muted loop><source src=\"" + fullVirtualHostMapPath + "\" type=\"video/mp4\"></video>";
            }
            else
            {
                content += "<img src=\"" + fullVirtualHostMapPath + "\" alt=\"Lesson thumbnail\" height=\"200\" width=\"320\">";
            }
            content += "</body></html>";
        }

        return content;
    }

    /// <summary>
    /// Shows the media source in the media element at the given index, or a blank page when there is no media source.
    /// </summary>
    private void assignMediaSourceToMediaElement(Uri mediaSource, int index)
    {
        if (mediaSource != null)
        {
            _mediaElements[index].NavigateToString(getHtmlContentWithMediaSource(mediaSource));
        }
        else
        {
            // Navigating to a blank page clears whatever the reused view showed for an earlier
            // step.
            _mediaElements[index].Source = new Uri("about:blank");
        }
    }

    /// <summary>
    /// Updates the media source and the visibility of each of the media elements in the lesson card.
    /// </summary>
    private void UpdateMediaSource()
    {
        // With one view only the centre entry is used; _currMediaIndex is still set to 1 so later
        // calls skip the initial-load branch.
        if (_mediaElements.Count == 1)
        {
            assignMediaSourceToMediaElement(_mediaSources[1], 0);
            _currMediaIndex = 1;
            _mediaElements[0].Visibility = _mediaSources[1] == null ? Visibility.Collapsed : Visibility.Visible;
        }
        else if (_currMediaIndex == -1)
        {
            // Initial invocation - sets the media sources of the three media elements.
            for (int i = 0; i < _mediaSources.Count; ++i)
            {
                assignMediaSourceToMediaElement(_mediaSources[i], i);
                // Ensures all non-center media elements are collapsed, preventing their content from accidentally being displayed.
                _mediaElements[i].Visibility = Visibility.Collapsed; 
            }
            _currMediaIndex = 1;
            // Only the centre view can become visible, and only when it has media.
            _mediaElements[_currMediaIndex].Visibility = _mediaSources[1] == null ? Visibility.Collapsed : Visibility.Visible;
        }
        else
        {
            // Works out which views sit on either side of the current one. After two Next clicks
            // _currMediaIndex is 2, so prev is (2 + 3 - 1) % 3 = 1 and next is (2 + 1) % 3 = 0.
            int prevMediaIndex = (_currMediaIndex + _mediaElements.Count - 1) % _mediaElements.Count;
            int nextMediaIndex = (_currMediaIndex + 1) % _mediaElements.Count;

            // Sets the new next and prev media elements, and keeps the center one intact.
            assignMediaSourceToMediaElement(_mediaSources[0], prevMediaIndex);
            // The centre view is not reloaded because it already holds the current item, which was
            // loaded earlier as the neighbour of the previous step. The views on either side are
            // reloaded with the new previous and next entries.
            assignMediaSourceToMediaElement(_mediaSources[2], nextMediaIndex);

            _mediaElements[prevMediaIndex].Visibility = Visibility.Collapsed;
            _mediaElements[_currMediaIndex].Visibility = _mediaSources[1] == null ? Visibility.Collapsed : Visibility.Visible;
            _mediaElements[nextMediaIndex].Visibility = Visibility.Collapsed;
        }
    }

    private void BackButtonClicked(object sender, RoutedEventArgs e)
    {
        // In the single-step Learn More layout the back button is relabeled, so a click raises
        // only CardLearnMoreButtonClicked, with no index change and no analytics.
        if (_showLearnMoreButton)
        {
            CardLearnMoreButtonClicked?.Invoke();
        }
        else
        {
            // Rotates the centre backwards before listeners run, so a following MediaSources
            // assignment rotates around the right view. For example, index 0 with three views
            // becomes (0 + 3 - 1) % 3 = 2.
            _currMediaIndex = (_currMediaIndex + _mediaElements.Count - 1) % _mediaElements.Count;
            CardBackButtonClicked?.Invoke();
            SendAnalyticsForLessonCardOperations(AnalyticsSubEventType.TOUR_BACK);
        }
    }

    private void NextButtonClicked(object sender, RoutedEventArgs e)
    {
        // Rotates forwards, so 2 becomes 0 with three views; with one view the result is always 0.
        _currMediaIndex = (_currMediaIndex + 1) % _mediaElements.Count;
        CardNextButtonClicked?.Invoke();
        SendAnalyticsForLessonCardOperations(AnalyticsSubEventType.TOUR_NEXT);
    }

    private void OnSkipDropDownClick(object sender, RoutedEventArgs e)
    {
        CardSkipDropdownClicked?.Invoke(sender);
        SendAnalyticsForLessonCardOperations(AnalyticsSubEventType.LessonSkipTour);
    }

    /// <summary>
    /// Static so that code without a card instance can get the same skip label that step 1 shows on
    /// the back button.
    /// </summary>
    public static string GetSkipTourText()
    {
        return LocalizationUtils.GetLocalizedString("GEMUI_LEARN_SKIP_TOUR_CONTENT");
    }

    /// <summary>
    /// currentStepIndex is 1-based. Step 1 turns the back button into the skip-tour button, and a
    /// step equal to _numberOfSteps turns Next into the finish button.
    /// </summary>
    public void UpdateContent(string title, string body, int currentStepIndex, bool showLearnMoreButton)
    {
        Body = body;
        Title = title;

        if (_numberOfSteps == 1)
        {
            _backButton.Visibility = Visibility.Collapsed;
            _nextButton.Visibility = Visibility.Visible;
            _stepCounter.Visibility = Visibility.Collapsed;
            _skipDropdown.Visibility = Visibility.Collapsed;

            // A Thickness is rebuilt from the existing left, right and bottom values, so only the
            // top margin changes between the layouts.
            _lessonTitle.Margin = new Thickness(_lessonTitle.Margin.Left, _lessonTitleOneStepTopMargin, _lessonTitle.Margin.Right, _lessonTitle.Margin.Bottom);
            _lessonTitle.Width = _lessonTitleOneStepWidth;
            _lessonBody.Margin = new Thickness(_lessonBody.Margin.Left, _lessonBodyOneStepTopMargin, _lessonBody.Margin.Right, _lessonBody.Margin.Bottom);

            _nextButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_LEARN_OK_BUTTON_CONTENT");
            if (showLearnMoreButton)
            {
                // The field is written directly, so ShowLearnMoreButton raises no change
                // notification. Passing false leaves any earlier true value in place.
                _showLearnMoreButton = showLearnMoreButton;
                _backButton.Visibility = Visibility.Visible;
                _backButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_LEARN_LEARNMORE_BUTTON_CONTENT");
            }
        }
        else
        {
            _backButton.Visibility = Visibility.Visible;
            _nextButton.Visibility = Visibility.Visible;
            _stepCounter.Visibility = Visibility.Visible;
            _skipDropdown.Visibility = Visibility.Visible;

            _lessonTitle.Margin = new Thickness(_lessonTitle.Margin.Left, _lessonTitleMultiStepTopMargin, _lessonTitle.Margin.Right, _lessonTitle.Margin.Bottom);
            _lessonTitle.Width = _lessonTitleMultiStepWidth;
            _lessonBody.Margin = new Thickness(_lessonBody.Margin.Left, _lessonBodyMultiStepTopMargin, _lessonBody.Margin.Right, _lessonBody.Margin.Bottom);

            _backButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_LEARN_BACK_BUTTON_CONTENT");
            _nextButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_LEARN_NEXT_BUTTON_CONTENT");
            // Both labels are set to Back and Next first and then overridden. With two steps, step
            // 1 shows Skip and Next, and step 2 shows Back and Finish.
            if (currentStepIndex == 1)
            {
                _backButton.Content = GetSkipTourText();
            }
            if (currentStepIndex == _numberOfSteps)
            {
                _nextButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_LEARN_FINISH_TOUR_CONTENT");
            }
            // The localized format string receives the current step and the total step count as
            // arguments 0 and 1.
            _stepCounter.Text = String.Format(LocalizationUtils.GetLocalizedString("GEMUI_LEARN_STEP_COUNT_CONTENT"), currentStepIndex, _numberOfSteps);
        }
        
    }

    public void Close()
    {
        // Each view is removed from the visual tree before it is handed back through
        // FreeWebView2Instance, as assignWebView2Instance requires.
        foreach (var mediaElem in _mediaElements)
        {
            _videos.Children.Remove(mediaElem);
            WebView2Utils.FreeWebView2Instance(mediaElem);
        }
    }

    private void SendAnalyticsForLessonCardOperations(AnalyticsSubEventType subeventType)
    {
        // Every card operation is reported as a Click in the TakeTour subcategory of the Learn
        // workflow; only the sub-event type varies.
        var learnLessonCardLaunchEvent = new AnalyticsDataModel(AnalyticsEventType.Click, subeventType, AnalyticsSubcategoryType.TakeTour, AnalyticsWorkflowType.Learn);
        AnalyticsBridge.reportEvent(learnLessonCardLaunchEvent);
    }
}
