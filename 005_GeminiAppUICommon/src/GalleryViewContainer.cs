/*
 * Hosts the gallery screen: a side navigation bar beside a right-hand RelativePanel whose content
 * is replaced by the home view, the learn browser, a settings page or the tabbed file browser,
 * depending on the requested view. Requests from the navigation bar, the CurrentViewType setter
 * and the NAVIGATE_GALLERY_NOTIFICATION broadcast all reach OnGalleryNavigationViewButtonClicked,
 * and the page methods re-broadcast that notification after switching. Most event and notification
 * subscriptions are made in the Loaded handler and removed in Unloaded. Layout widths are
 * recomputed from page width and orientation. The control also owns the format picker popup, the
 * invite-to-spaces dialog and a PSD/PSB picker that copies the chosen file into a temp folder and
 * broadcasts the outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Devices.Input;
using Windows.Foundation;
using Windows.Graphics.Display;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.Storage.Search;
using Windows.System;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using gemini_ui;
using gemini_uwp_bridge;


using Object = System.Object;
using Type = System.Type;
using Visibility = Microsoft.UI.Xaml.Visibility;

namespace GeminiAppUICommon
{
  public sealed partial class GalleryViewContainer : UserControl
  {
    /// <summary>
    /// Holds the settings that CreateFilePicker copies onto a FileOpenPicker: the start folder, the
    /// view mode and the file extensions to offer.
    /// </summary>
    public sealed class FilePickerProperties
    {
      public PickerLocationId StartLocation { get; set; }
      public PickerViewMode ViewMode { get; set; }
      /// <summary>
      /// CreateFilePicker enumerates this list, so it must be set before the properties are passed
      /// there.
      /// </summary>
      public List<string> FileTypeFilters { get; set; }
    }

    /// <summary>
    /// The side bar column is the bar width plus the left margin: 220 + 16 = 236 with the full bar
    /// and 40 + 16 = 56 with the compact bar, as computed in UpdatedLayoutForWidth.
    /// </summary>
    private const double kSideNavigationBarWidth = 220;
    private const double kSideNavigationBarCompactWidth = 40;
    private const double kSideNavigationBarLeftMargin = 16;
    /// <summary>
    /// The horizontal margin applied to the home view, the tabbed view and the learn browser is 16
    /// in compact view and 32 otherwise.
    /// </summary>
    private const double kContentViewLeftRightMarginCompact = 16;
    private const double kContentViewLeftRightMargin = 32;

    /// <summary>
    /// The preset tile width is chosen by page width: 140 at 1366 or wider, 120 from 1024 up to
    /// below 1366, and 116 below that.
    /// </summary>
    private const double kPresetMaxWidth = 140;
    private const double kPresetMedWidth = 120;
    private const double kPresetMinWidth = 116;

    /// <summary>
    /// These re-raise the tabbed view's own events, so hosts of this control can react to batch
    /// mode and selection count without holding the tabbed view.
    /// </summary>
    public event BatchOperationsModeEnabledHandler BatchOperationsModeEnabledEvent = null;
    public event BatchOperationsDocumentsSelectionChangedHandler BatchOperationsDocumentsSelectionChangedEvent = null;

    /// <summary>
    /// This static flag is shared by all instances. Within this control it is only ever set to
    /// true, by LaunchLearnWalkThroughTourFromHome.
    /// </summary>
    public static bool StartInteractiveTourFromHomeOrEditor { get; set; }

    /// <summary>
    /// This field is non-null while a format picker popup exists. ShowFormatPicker and
    /// ShowCustomFormatInHomeView both check it, so only one popup is open at a time.
    /// </summary>
    private AppPopup _formatPickerPopup = null;
    /// <summary>
    /// UpdateHomeAfterCreate arms this flag, and the next Loaded clears it and broadcasts a Home
    /// navigation.
    /// </summary>
    private bool _navigateToHomeOnNextLoad = false;
    /// <summary>
    /// Holds the last stored page type. It starts as Home, so the first Loaded shows the home view.
    /// </summary>
    private GalleryNavigationViewButtonInfo _currentViewType = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Home);
    public GalleryNavigationViewButtonInfo CurrentViewType
    {
      get => _currentViewType;
      set
      {
        if (CurrentViewType == value)
        {
          // Don't do anything if the editor still has focus from clicking the
          // home button.
          return;
        }

        // Store the prev view type for certain options
        if (value.Type != GalleryNavigationViewButtonTypeEnum.Document &&
            value.Type != GalleryNavigationViewButtonTypeEnum.OpenPSD)
        {
          // Document and OpenPSD requests are dispatched below but not stored, so the stored type
          // still names the page underneath. For example, choosing OpenPSD while on Home leaves
          // CurrentViewType as Home.
          _currentViewType = value;
        }

        // The dispatch passes a null sender, so a format picker opened through this setter gets no
        // ParentElement to anchor to.
        OnGalleryNavigationViewButtonClicked(null, value);
      }
    }

    /// <summary>
    /// This single instance is reused. Each file view navigation re-adds it to the right panel
    /// instead of building a new one.
    /// </summary>
    private readonly GalleryTabbedViewNavigationContainer _galleryTabbedView = new();
    /// <summary>
    /// This field stays null until CreateLearnBrowser runs. The Learn case,
    /// GalleryContainerSizeChanged and UpdatedLayoutForWidth dereference it, so CreateLearnBrowser
    /// has to be called before any of them.
    /// </summary>
    private LearnBrowser _learnBrowser;
    private readonly GalleryHomeView _galleryHomeView = new(
      new GalleryFormatPickerDataSource(FormatPickerType.HomeView),
      new RecentDocumentsDataSource(),
      LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_WHATS_NEW_TITLE"),
      LocalizationUtils.GetLocalizedString("GEM_HOME_VIEW_WHATS_NEW_SUBTITLE"));
    private FormatPicker _formatPicker = null;
    private InviteToSpacesViewContainer _inviteToSpacesViewContainer = null;
    private Dialog _inviteToSpacesDialog = null;
    /// <summary>
    /// Holds the space taken from the last CreateNewDocument or file view request, and
    /// GetSpaceBridge returns it.
    /// </summary>
    private SpaceBridge _spaceBridge = null;

    public GalleryViewContainer()
    {
      this.InitializeComponent();
      // This subscription is made in the constructor rather than in Loaded, so navigation
      // broadcasts reach the CurrentViewType setter even before the control is first loaded.
      ViewNotifications.Subscribe("NAVIGATE_GALLERY_NOTIFICATION", NavigateTabbedGallery);
      Loaded += (sender, e) =>
      {
        XamlRoot.Changed += XamlRootPropertyChanged;
        _galleryNavigationView.ButtonClickedEvent += OnGalleryNavigationViewButtonClicked;
        ViewNotifications.Subscribe("SHOW_SETTINGS_PAGE", GalleryPageSettingsButtonClicked);
        _galleryHomeView.LearnWalkThroughTourEvent += LaunchLearnWalkThroughTourFromHome;
        _galleryHomeView.ShowUpcomingFeaturesEvent += ShowUpcomingFeaturesPopup;
        _galleryHomeView.LiveStreamClickedEvent += OnLiveStreamClicked;

        // This call goes to the dispatcher directly, so the setter's equality check is skipped and
        // the stored page is re-shown on each load. On the first load that page is Home.
        OnGalleryNavigationViewButtonClicked(null, CurrentViewType);
        ViewNotifications.Subscribe("SHOW_RECENT_CUSTOM_FORMAT", ShowCustomFormatInHomeView);

        ViewNotifications.Subscribe("INVITE_PROJECTS_TAPPED_NOTIFICATION", onInviteToSpacesTapped);
        ViewNotifications.Subscribe("INVITE_PROJECTS_TAPPED_NOTIFICATION", onInviteToSpacesTapped);
        ViewNotifications.Subscribe("TEAM_EMPTY_VIEW_CREATE_PROJECT", EmptyTeamCreateSpace);

        DisplayUtils.OrientationChangedEvent += OnScreenOrientationChanged;
        _galleryTabbedView.BatchOperationsModeEnabledEvent += BatchOperationsModeEnabledEventHandler;
        _galleryTabbedView.BatchOperationsDocumentsSelectionChangedEvent += BatchOperationsDocumentsSelectionChangedEventHandler;

        // A tutorial queued on the navigation view is opened once, and the static is cleared so a
        // later load does not open it again.
        if (GalleryNavigationView.TutorialLessonIdentifierToAutoLoad != null)
        {
          _learnBrowser.LoadTutorialByIdentifier(GalleryNavigationView.TutorialLessonIdentifierToAutoLoad);
          GalleryNavigationView.TutorialLessonIdentifierToAutoLoad = null;
        }

        if (_navigateToHomeOnNextLoad)
        {
          // The flag is cleared before notifying, so each UpdateHomeAfterCreate call yields at
          // most one Home navigation.
          _navigateToHomeOnNextLoad = false;
          ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Home));
        }
      };

      Unloaded += (sender, e) =>
      {
        XamlRoot.Changed -= XamlRootPropertyChanged;
        _galleryNavigationView.ButtonClickedEvent -= OnGalleryNavigationViewButtonClicked;
        ViewNotifications.UnSubscribe("SHOW_SETTINGS_PAGE", GalleryPageSettingsButtonClicked);
        ViewNotifications.UnSubscribe("SHOW_RECENT_CUSTOM_FORMAT", ShowCustomFormatInHomeView);

        ViewNotifications.UnSubscribe("INVITE_PROJECTS_TAPPED_NOTIFICATION", onInviteToSpacesTapped);
        ViewNotifications.UnSubscribe("INVITE_PROJECTS_TAPPED_NOTIFICATION", onInviteToSpacesTapped);
        ViewNotifications.UnSubscribe("TEAM_EMPTY_VIEW_CREATE_PROJECT", EmptyTeamCreateSpace);

        _galleryHomeView.LearnWalkThroughTourEvent -= LaunchLearnWalkThroughTourFromHome;
        _galleryHomeView.ShowUpcomingFeaturesEvent -= ShowUpcomingFeaturesPopup;
        _galleryHomeView.LiveStreamClickedEvent -= OnLiveStreamClicked;

        DisplayUtils.OrientationChangedEvent -= OnScreenOrientationChanged;
        _galleryTabbedView.BatchOperationsModeEnabledEvent -= BatchOperationsModeEnabledEventHandler;
        _galleryTabbedView.BatchOperationsDocumentsSelectionChangedEvent -= BatchOperationsDocumentsSelectionChangedEventHandler;
      };
    }

    /// <summary>
    /// Handles INVITE_PROJECTS_TAPPED_NOTIFICATION. A payload of a type other than SpaceBridge
    /// makes the cast throw, and taps are ignored while _inviteToSpacesDialog is non-null.
    /// </summary>
    private void onInviteToSpacesTapped(object spaceBridge)
    {
      if (_inviteToSpacesDialog == null)
      {
        // Other popups are closed first, so the dialog is the only open overlay.
        ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
        var projectBridge = (SpaceBridge)spaceBridge;
        _inviteToSpacesViewContainer = new InviteToSpacesViewContainer(projectBridge);
        _inviteToSpacesDialog = new Dialog()
        {
          Content = _inviteToSpacesViewContainer
        };
        // This sends false here, and InviteToSpacesClosed sends true for the same notification, so
        // the two calls must stay paired.
        ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);
        _inviteToSpacesViewContainer.CloseButtonTappedHandler += InviteToSpacesClosed;
        _inviteToSpacesDialog.ShowDialogAfterDelay(0);
        _inviteToSpacesViewContainer.ShowInviteView();
      }
    }

    /// <summary>
    /// Undoes onInviteToSpacesTapped: it detaches the close handler, sends the paired space-key
    /// notification, then hides and drops the dialog so the next tap builds a fresh one.
    /// </summary>
    private void InviteToSpacesClosed()
    {
      if (_inviteToSpacesDialog != null)
      {
        _inviteToSpacesViewContainer.CloseButtonTappedHandler -= InviteToSpacesClosed;
        ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
        _inviteToSpacesDialog.Hide();
        _inviteToSpacesDialog = null;
        _inviteToSpacesViewContainer = null;
      }
    }


    private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
    {
      // Any root change, such as a window resize, re-runs the width-dependent layout.
      UpdatedLayoutForWidth();
    }

    private void OnScreenOrientationChanged(DisplayOrientations currOrientation)
    {
      UpdatedLayoutForWidth();
      // Layout is updated first, and the tabbed view gets the orientation only while it is loaded.
      if (_galleryTabbedView.IsLoaded)
      {
        _galleryTabbedView.OnScreenOrientationChanged(currOrientation);
      }
    }

    /// <summary>
    /// While batch mode is on, the navigation bar is dimmed to half opacity and stops taking
    /// pointer input, so its buttons cannot be clicked. Turning batch mode off restores both.
    /// </summary>
    private void BatchOperationsModeEnabledEventHandler(bool enabled)
    {
      BatchOperationsModeEnabledEvent?.Invoke(enabled);
      _galleryNavigationView.IsHitTestVisible = !enabled;
      _galleryNavigationView.Opacity = enabled ? 0.5 : 1;
    }
    private void BatchOperationsDocumentsSelectionChangedEventHandler(int countOfSelectedDocuments)
    {
      BatchOperationsDocumentsSelectionChangedEvent?.Invoke(countOfSelectedDocuments);
    }

    private void GalleryPageSettingsButtonClicked(Object sender)
    {
      // This goes through the broadcast rather than calling the dispatcher, so it passes the
      // CurrentViewType setter and the type is stored as current.
      ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Settings));
    }

    private void LaunchLearnWalkThroughTourFromHome()
    {
      if (DevSettingsBridge.isSketchDrawUser())
      {
        ViewNotifications.Notify("OPEN_LEARN_WALK_THROUGH_FROM_HOME", WalkThroughVariant.FromLearnPage);
      }
      else
      {
        ViewNotifications.Notify("OPEN_LEARN_WALK_THROUGH_FROM_HOME", WalkThroughVariant.FromLearnPage);
      }
      // The tour flag is set after the walkthrough notification has been sent.
      StartInteractiveTourFromHomeOrEditor = true;
    }

    private void ShowUpcomingFeaturesPopup(object sender)
    {
      // The sender is passed on to the popup, and the analytics event is reported right after
      // Show.
      var featuresPopup = new UpcomingFeaturesPopup(true, sender);
      featuresPopup.Show();
      AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Open,
                                                   AnalyticsSubEventType.PopoverOpenedWalkThroughOfUpcomingFeatures,
                                                   AnalyticsSubcategoryType.ViewSupplementalContent,
                                                   AnalyticsWorkflowType.Awareness)
      {
        UIViewType = AnalyticsUIViewType.Emphasized
      });
    }

    private void NavigateTabbedGallery(object info)
    {
      // Payloads that are not GalleryNavigationViewButtonInfo are ignored. Valid ones go through
      // the setter, so they get its equality check and the Document/OpenPSD filtering.
      if (info is GalleryNavigationViewButtonInfo type)
      {
        CurrentViewType = type;
      }
    }

    public void UpdateHomeRecentFormats()
    {
      _galleryHomeView.UpdateRecentFormats();
    }

    public void UpdateHomeBannerState()
    {
      _galleryHomeView.SetBannerState();
    }

    public void UpdateHomeAfterCreate()
    {
      // This does not switch views now; it only arms _navigateToHomeOnNextLoad for the Loaded
      // handler. For example, with Learn current, the next load of this control returns to Home;
      // with Home current, nothing is armed.
      if (CurrentViewType.Type == GalleryNavigationViewButtonTypeEnum.YourFiles ||
          CurrentViewType.Type == GalleryNavigationViewButtonTypeEnum.Libraries ||
          CurrentViewType.Type == GalleryNavigationViewButtonTypeEnum.YourFiles ||
          CurrentViewType.Type == GalleryNavigationViewButtonTypeEnum.Settings ||
          CurrentViewType.Type == GalleryNavigationViewButtonTypeEnum.Learn)
      {
        _navigateToHomeOnNextLoad = true;
      }
    }

    /// <summary>
    /// Within this control only kPSDFilePickedNotification and kPSDFileCopiedNotification are sent,
    /// both from the PSD picker path.
    /// </summary>
    public const string kPSDocToImportNotification = "PS_DOC_TO_IMPORT_NOTIFICATION";
    public const string kPSDocToImportCancelNotification = "PS_DOC_TO_IMPORT_CANCEL_NOTIFICATION";
    public const string kPSDFileCopiedNotification = "FILE_PICKER_PSD_COPIED_NOTIFICATION";
    public const string kPSDFilePickedNotification = "FILE_PICKER_PSD_PICKED_NOTIFICATION";

    /// <summary>
    /// This flag blocks ShowPSDFilePickerAsync from re-entering. It is set while a picker runs and
    /// cleared in that method's finally block.
    /// </summary>
    private bool _inShareMode = false;

    /// <summary>
    /// This is the limit for the temp copy's full path: folder path, one separator and the file
    /// name. WaitForFilePickedCompleteAsync reports how far a path goes over it.
    /// </summary>
    public const int kPathMaxLength = 250;

    public void SetRecentFormatSelectionInProgress()
    {
      // The call is forwarded only while the home view is the panel's child.
      if (_rightGalleryContainer.Children.Contains(_galleryHomeView))
      {
        _galleryHomeView.SetRecentFormatSelectionInProgress();
      }
    }

    public void NavigateToHome()
    {
      // Does nothing if the home view is already shown, and this guard also stops the echo of the
      // notification sent at the end.
      if (!_rightGalleryContainer.Children.Contains(_galleryHomeView))
      {
        _galleryNavigationView.ButtonSelected = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Home);

        // The steps run in this order: clear the panel, point the tabbed browser's data source at
        // cloud docs, add the home view anchored to all four edges, then reset its scroll
        // position.
        _rightGalleryContainer.Children.Clear();
        UpdateCurrentFolderToHomeStorageFolder();
        _rightGalleryContainer.Children.Add(_galleryHomeView);
        SetRelativeViewParams(_galleryHomeView);
        _galleryHomeView.ResetScrollPosition();
        // The broadcast comes back through NavigateTabbedGallery into the dispatcher. By then the
        // home view is in the panel, so the check above ends that second pass.
        ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", _galleryNavigationView.ButtonSelected);
      }
    }
    /// <summary>
    /// Page cases (Home, Learn, Settings and the file views) replace the right panel's content.
    /// NewSpace, CreateNewDocument and OpenPSD open a dialog, popup or picker over the current page
    /// and leave the panel as it is. Types with no case, such as Document, do nothing here.
    /// </summary>
    private void OnGalleryNavigationViewButtonClicked(Object sender, GalleryNavigationViewButtonInfo type)
    {
      switch (type.Type)
      {
        case GalleryNavigationViewButtonTypeEnum.Home:
          NavigateToHome();
          break;

        case GalleryNavigationViewButtonTypeEnum.Learn:
          // As with Home, the Contains check ends the echo of this broadcast.
          if (!_rightGalleryContainer.Children.Contains(_learnBrowser))
          {
            _rightGalleryContainer.Children.Clear();
            UpdateCurrentFolderToHomeStorageFolder();
            _rightGalleryContainer.Children.Add(_learnBrowser);

            ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", type);
          }
          // The width is set on every Learn request, even when Learn is already shown, because the
          // browser is sized explicitly to the panel's ActualWidth. GalleryContainerSizeChanged
          // keeps it in step afterwards.
          _learnBrowser.Width = _rightGalleryContainer.ActualWidth;
          SetRelativeViewParams(_learnBrowser);
          break;

        case GalleryNavigationViewButtonTypeEnum.NewSpace:
          ShowNewSpaceDialog(type.Team);
          break;

        case GalleryNavigationViewButtonTypeEnum.CreateNewDocument:
          // The space is remembered before the picker opens, so GetSpaceBridge returns the space
          // the new document targets.
          if (_spaceBridge != type.Space)
          {
            _spaceBridge = type.Space;
          }
          ShowFormatPicker(sender);
          break;

        case GalleryNavigationViewButtonTypeEnum.OpenPSD:
          ShowPSDFilePickerAsync();
          break;

        case GalleryNavigationViewButtonTypeEnum.Settings:
          // Settings is rebuilt from new containers on every request. The user block is anchored
          // left, top and right, the development block left, right and bottom, and both are
          // stacked inside a scroller.
          _rightGalleryContainer.Children.Clear();

          var userSettings = new UserSettingsContainer();
          var devSettings = new DevelopmentSettingsContainer();

          var stackPanel = new StackPanel() { Orientation = Orientation.Vertical };
          stackPanel.Children.Add(userSettings);
          stackPanel.Children.Add(devSettings);

          SetRelativeViewParams(userSettings, true, true, true, false);
          SetRelativeViewParams(devSettings, true, false, true, true);

          SetRelativeViewParams(stackPanel);
          ScrollViewer settingsScroller = new ScrollViewer() { Content = stackPanel };

          _rightGalleryContainer.Children.Add(settingsScroller);
          break;

        case GalleryNavigationViewButtonTypeEnum.YourFiles:
        case GalleryNavigationViewButtonTypeEnum.Libraries:
        case GalleryNavigationViewButtonTypeEnum.SharedWithYou:
        case GalleryNavigationViewButtonTypeEnum.Deleted:
        case GalleryNavigationViewButtonTypeEnum.Team:
        case GalleryNavigationViewButtonTypeEnum.Space:
        case GalleryNavigationViewButtonTypeEnum.EditDocument:
          // The panel is rebuilt when the tabbed view is absent or holds another type. For
          // example, moving from YourFiles to Deleted clears the panel, re-adds the same instance
          // and re-broadcasts Deleted.
          if (!_rightGalleryContainer.Children.Contains(_galleryTabbedView) ||
              _galleryTabbedView.CurrentViewType != type)
          {
            // This overwrites the stored space with this request's Space, whatever it holds.
            _spaceBridge = type.Space;
            _rightGalleryContainer.Children.Clear();
            UpdateCurrentFolderToHomeStorageFolder();
            _rightGalleryContainer.Children.Add(_galleryTabbedView);
            SetRelativeViewParams(_galleryTabbedView);

            ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", type);
          }

          break;
      }
    }

    private void EmptyTeamCreateSpace(object team)
   {
      // A payload of another type becomes null through the as cast, and that null is passed on as
      // the team.
      ShowNewSpaceDialog(team as TeamBridge);
    }

    /// <summary>
    /// Opens a picker preloaded with a custom format; a payload that is not a
    /// Tuple&lt;DocumentFormat, int, FormatPickerMode&gt; reaches AddCustomFormatView as null. It
    /// shares _formatPickerPopup with ShowFormatPicker, so neither opens while the other's popup
    /// exists. Its own dismiss path sends CLOSE_ALL_POPUPS_NOTIFICATION.
    /// </summary>
    private void ShowCustomFormatInHomeView(object documentFormat)
    {
      if (_formatPickerPopup == null)
      {
        _formatPickerPopup = new AppPopup();

        _formatPicker = new FormatPicker(new GalleryFormatPickerDataSource(FormatPickerType.HomeView));
        _formatPicker.AddCustomFormatView(documentFormat as Tuple<DocumentFormat, int, FormatPickerMode>, false, FormatEditorMode.FormatEditorModeCreate);

        _formatPicker.PreviewKeyDown += FormatPickerPreviewKeyDownInHomeView;
        _formatPicker.DismissFormatpickerEvent += DismissFormatPickerInHomeView;

        _formatPickerPopup.Child = _formatPicker;
        _formatPickerPopup.XamlRoot = XamlRoot;
        _formatPickerPopup.IsOpen = true;

        // The popup fades from opacity 0 to 1, and then the picker takes focus so its
        // PreviewKeyDown can see Escape.
        var animDoubleX = _formatPickerPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, 200);
        animDoubleX.Begin();
        _formatPicker.Focus(FocusState.Programmatic);
      }
    }

    private void FormatPickerPreviewKeyDownInHomeView(object sender, KeyRoutedEventArgs e)
    {
      if (e.Key == VirtualKey.Escape)
      {
        // The handler is detached before _formatPicker is nulled in the dismiss call, because
        // after that the field can no longer reach the picker.
        _formatPicker.PreviewKeyDown -= FormatPickerPreviewKeyDownInHomeView;
        DismissFormatPickerInHomeView(false);
      }
    }

    private void DismissFormatPickerInHomeView(bool animate)
    {
      // _formatPicker is cleared at once. When animate is true, _formatPickerPopup is cleared only
      // after the fade-out completes, and until then both show methods see a popup and open
      // nothing.
      _formatPicker = null;

      if (_formatPickerPopup != null)
      {
        ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");

        if (animate)
        {
          var animDoubleX = _formatPickerPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 1, 0, 200);
          animDoubleX.Completed += (s, e) =>
          {
            // This check covers the popup having been cleared by another path before the fade
            // finished.
            if (_formatPickerPopup != null)
            {
              _formatPickerPopup.IsOpen = false;
              _formatPickerPopup = null;
            }
          };

          animDoubleX.Begin();
        }
        else
        {
          _formatPickerPopup.IsOpen = false;
          _formatPickerPopup = null;
        }

        // The analytics event is reported whether or not the close is animated.
        AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Success,
                                              AnalyticsSubEventType.PopoverClosedFormatEditor,
                                              AnalyticsSubcategoryType.CreateFile,
                                              AnalyticsWorkflowType.Creation));
      }
    }

    private void ShowNewSpaceDialog(TeamBridge? team)
    {
      // The team may be null, for example from EmptyTeamCreateSpace. The in-progress toast is
      // shown straight after the dialog call.
      SpaceUtilities.CreateAndShowSpaceDialog(team, null);
      ToastUtils.CreateToastWithText("GEM_CLOUD_CREATE_PROJECT_IN_PROGRESS");
    }
    private void ShowFormatPicker(object sender)
    {
      // When sender is a UIElement, the popup is anchored to it through ParentElement with zero
      // offsets. Otherwise ParentElement is null.
      if (_formatPickerPopup == null)
      {
        _formatPicker = new FormatPicker(new GalleryFormatPickerDataSource(FormatPickerType.HomeView));
        _formatPickerPopup = new AppPopup()
        {
          Child = _formatPicker,
          XamlRoot = XamlRoot,
          IsOpen = true,
          HorizontalOffset = 0,
          VerticalOffset = 0,
          ParentElement = sender as UIElement
        };

        _formatPicker.PreviewKeyDown += FormatPickerPreviewKeyDown;
        _formatPicker.DismissFormatpickerEvent += DismissFormatPicker;

        var animDoubleX = _formatPickerPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, 200);
        animDoubleX.Begin();

        AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Open,
                                              AnalyticsSubEventType.PopoverOpenedFormatEditor,
                                              AnalyticsSubcategoryType.CreateFile,
                                              AnalyticsWorkflowType.Creation)
        {
          UIViewType = AnalyticsUIViewType.Emphasized
        });
      }
    }
    private void FormatPickerPreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
      if (e.Key == VirtualKey.Escape)
      {
        _formatPicker.PreviewKeyDown -= FormatPickerPreviewKeyDown;
        DismissFormatPicker(false);
      }
    }

    private void DismissFormatPicker(bool animate)
    {
      // This mirrors DismissFormatPickerInHomeView, except that it sends
      // CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION.
      _formatPicker = null;

      if (_formatPickerPopup != null)
      {
        ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");

        if (animate)
        {
          var animDoubleX = _formatPickerPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)", 1, 0, 200);
          animDoubleX.Completed += (s, e) =>
          {
            if (_formatPickerPopup != null)
            {
              _formatPickerPopup.IsOpen = false;
              _formatPickerPopup = null;
            }
          };

          animDoubleX.Begin();
        }
        else
        {
          _formatPickerPopup.IsOpen = false;
          _formatPickerPopup = null;
        }

        AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Success,
                                              AnalyticsSubEventType.PopoverClosedFormatEditor,
                                              AnalyticsSubcategoryType.CreateFile,
                                              AnalyticsWorkflowType.Creation));
      }
    }

    /// <summary>
    /// With the defaults the element is anchored to all four panel edges and fills the panel.
    /// Passing false leaves that side free, as the settings page does when stacking two blocks.
    /// </summary>
    private void SetRelativeViewParams(UIElement element, bool left = true, bool top = true, bool right = true, bool bottom = true)
    {
      RelativePanel.SetAlignLeftWithPanel(element, left);
      RelativePanel.SetAlignTopWithPanel(element, top);
      RelativePanel.SetAlignRightWithPanel(element, right);
      RelativePanel.SetAlignBottomWithPanel(element, bottom);
    }

    private void GalleryContainerSizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Only the learn browser is resized here, since its Width is set explicitly. The test reads
      // the stored type, which never holds Document or OpenPSD.
      if (_currentViewType.Type == GalleryNavigationViewButtonTypeEnum.Learn)
      {
        _learnBrowser.Width = _rightGalleryContainer.ActualWidth;
      }
    }

    public void CreateLearnBrowser()
    {
      // Repeat calls keep the existing browser. This must run before the first layout or Learn
      // request.
      if (_learnBrowser == null)
      {
        _learnBrowser = new LearnBrowser(new LearnLessonsDataSource());
      }
    }

    public void UpdatedLayoutForWidth()
    {
      // shouldShow selects the compact bar, and it is forced false when CCSpaces is available.
      // Example: at page width 1200, not compact, the column is 220 + 16 = 236, the content width
      // is max(236, 964) = 964, the margin is 32 and the preset width is 120.
      bool shouldShow = CompactViewUtils.ShouldShowSideNavigationBarInCompactView(XamlRoot, DisplayUtils.CurrentOrientation);
      if (FeatureAvailabilityBridge.CCSpaces())
      {
        shouldShow = false;
      }
      double contentMargin = gemini_ui.CompactViewUtils.IsCompactView(XamlRoot, DisplayUtils.CurrentOrientation) ? kContentViewLeftRightMarginCompact : kContentViewLeftRightMargin;
      double sideNavigationColWidth = (shouldShow ? kSideNavigationBarCompactWidth : kSideNavigationBarWidth) + kSideNavigationBarLeftMargin;
      // Math.Max floors the content width at the column width. For example, a page of 300 with the
      // full bar gives max(236, 64) = 236.
      double contentWidth = Math.Max(sideNavigationColWidth, XamlUtils.PageWidth - sideNavigationColWidth);

      double presetWidth;
      if (XamlUtils.PageWidth >= 1366)
      {
        presetWidth = kPresetMaxWidth;
      }
      else if (XamlUtils.PageWidth >= 1024)
      {
        presetWidth = kPresetMedWidth;
      }
      else
      {
        presetWidth = kPresetMinWidth;
      }
      _galleryHomeView.UpdateHomeView(contentWidth, shouldShow, contentMargin, presetWidth);

      // Margins are set on all three pages even when they are not shown, so a later switch needs
      // no relayout. _learnBrowser must already exist here.
      _sidenavigationColumn.Width = new GridLength(sideNavigationColWidth);
      _galleryNavigationView.UpdateNavigationView(shouldShow);
      _galleryHomeView.Margin = new Thickness(contentMargin, 0, contentMargin, 0);
      _galleryTabbedView.Margin = new Thickness(contentMargin, 0, contentMargin, 0);
      _learnBrowser.Margin = new Thickness(contentMargin, 0, contentMargin, 0);
    }

    public SpaceBridge GetSpaceBridge()
    {
      return _spaceBridge;
    }

    private void OnLiveStreamClicked()
    {
      AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEM_LIVESTREAM_ON_BEHANCE_URL"));
    }
    private void UpdateCurrentFolderToHomeStorageFolder()
    {
      // Runs before each page switch in the dispatcher, so the tabbed browser's data source is set
      // to cloud docs.
      _galleryTabbedView.GalleryBrowser.DataSource.SetCloudDocsAsCurrentFolder();
    }

    /// <summary>
    /// Callers cannot await this async void method, so the outcome is reported only through
    /// kPSDFileCopiedNotification. A call made while _inShareMode is set returns early and sends
    /// nothing.
    /// </summary>
    private async void ShowPSDFilePickerAsync()
    {
      if (_inShareMode)
      {
        return;
      }
      _inShareMode = true;

      FilePickerProperties fileProperties = new FilePickerProperties
      {
        StartLocation = PickerLocationId.Downloads,
        ViewMode = PickerViewMode.List,
        FileTypeFilters = new List<string> { ".psd", ".psb" }
      };

      var picker = CreateFilePicker(fileProperties);
      // If the wait throws, this default (0, null, false) is what the finally block broadcasts.
      Tuple<int, StorageFile, bool> pickedFileStatus = new Tuple<int, StorageFile, bool>(0, null, false);
      try
      {
        pickedFileStatus = await WaitForFilePickedCompleteAsync(picker);
      }
      catch (Exception e)
      {
        LogUtil.LogException(ErrorCodes.FAILED_DOCUMENT_ACCESSTOKEN, e.Message);
      }
      finally
      {
        // The finally block sends the notification and clears the flag after success, cancel and
        // exception alike.
        ViewNotifications.Notify(kPSDFileCopiedNotification, pickedFileStatus);
        _inShareMode = false;
      }
    }
    private FileOpenPicker CreateFilePicker(FilePickerProperties properties)
    {
      var picker = FilePickerUtil.GetFileOpenPicker();
      picker.SuggestedStartLocation = properties.StartLocation;
      picker.ViewMode = properties.ViewMode;

      foreach (var filter in properties.FileTypeFilters)
      {
        picker.FileTypeFilter.Add(filter);
      }
      return picker;
    }

    /// <summary>
    /// Returns (exceedLengthBy, copiedFile, cancelled). A cancel or a wrong extension gives (0,
    /// null, true), a path that is too long gives (overflow, null, false), and a success gives (a
    /// value of zero or less, the copy, false).
    /// </summary>
    private async Task<Tuple<int, StorageFile, bool>> WaitForFilePickedCompleteAsync(FileOpenPicker fileOpenPicker)
    {
      // Wait for the file picker to return.
      var copypickedFile = await fileOpenPicker.PickSingleFileAsync();
      StorageFile pickedFile;
      int exceedLengthBy = 0;
      // skip the copying as user has not picked the file.
      StorageFile copiedFile = null;
      if (copypickedFile == null)
      {
        // A null result means the picker was dismissed, so nothing is copied.
        return new Tuple<int, StorageFile, bool>(0, null, true);
      }

      pickedFile = copypickedFile;

      // Exit if the user picked a non-PS file type.
      if (!pickedFile.FileType.Equals(".psd", StringComparison.OrdinalIgnoreCase) &&
          !pickedFile.FileType.Equals(".psb", StringComparison.OrdinalIgnoreCase))
      {
        // The extension comparison ignores case, so .PSD is accepted. Any other extension is
        // reported the same way as a cancel.
        return new Tuple<int, StorageFile, bool>(0, null, true);
      }

      // This is sent before the temp folder lookup and the copy, so listeners hear of the pick
      // before the copied notification arrives.
      ViewNotifications.Notify(kPSDFilePickedNotification);

      var tempFolder = await Windows.Storage.StorageFolder.GetFolderFromPathAsync(
          UWPFileUtilitiesBridge.GeminiTempDirectory());

      var fileName = pickedFile.Name;
      // A name that fails the asset-name check is replaced by the localized default, and the
      // length check below uses the replacement.
      if (!UWPFileUtilitiesBridge.IsValidAssetName(fileName))
      {
        fileName = LocalizationUtils.GetLocalizedString("GEM_FORMAT_EDITOR_DOC_NAME_DEFAULT");
      }

      // Example: a 200-character folder path with a 7-character name gives 200 + 1 + 7 - 250 =
      // -42, so the copy goes ahead and -42 is returned. A 60-character name gives 11, so the copy
      // is skipped.
      exceedLengthBy = tempFolder.Path.Length + 1 + fileName.Length - kPathMaxLength;
      if (exceedLengthBy > 0)
      {
        return new Tuple<int, StorageFile, bool>(exceedLengthBy, null, false);
      }
      // ReplaceExisting overwrites an earlier copy with the same name in the temp folder.
      var file = await pickedFile.CopyAsync(tempFolder, fileName, NameCollisionOption.ReplaceExisting);

      copiedFile = file;

      return new Tuple<int, StorageFile, bool>(exceedLengthBy, copiedFile, false);

    }



  }
}
