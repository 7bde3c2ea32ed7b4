/*
 * Coordinates the app's transient UI (GeminiPopup popups, a dropdown flag, and panels hosted in
 * AthenaPopup windows) through ViewNotifications messages that the constructor subscribes to. A
 * show request is either shown at once or parked as a single pending item while anything
 * dismissible is open, and it opens when CloseCurrentAndOpenPendingPopupIfAny runs. Each panel
 * gets an OpenedPanelAndProperties record in _openedPanelsAndProperties that tracks its state
 * (Begin in a popup, then Docked or Floating) and its flags. Drags on a panel's header strip flow
 * from the record's pointer handlers through the three translation handlers, which clamp
 * Begin-state popups or hand docking decisions to the delegate properties. Every path that opens
 * or closes something rechecks HasPopupsOrDropdown to register or unregister the focus hook.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace gemini_ui
{
    /// <summary>
    /// Owns all popup and panel bookkeeping for one UI. It relies on the host to assign the
    /// delegate properties and handle the events, and it calls SetXamlRoot or
    /// SetFullScreenModeAndPopupBounds so WindowsPopupBounds is set before panels open with empty
    /// boundaries.
    /// </summary>
    public class PanelManager
    {
        public const string kShowPopupNotification = "SHOW_POPUP_NOTIFICATION";
        public const string kShowPopupAndKeepAnchorHitTestEnabledNotification = "SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION";
        public const string kShowPopupNowNotification = "SHOW_POPUP_NOW_NOTIFICATION";
        public const string kShowSecondaryPopupNotification = "SHOW_SECONDARY_POPUP_NOTIFICATION";
        public const string kHidePopupNotification = "HIDE_POPUP_NOTIFICATION";
        public const string kCloseAllOtherPopupsNotification = "CLOSE_ALL_OTHER_POPUPS_NOTIFICATION";
        public const string kCloseAllDismissiblePopupsNotification = "CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION";
        public const string kCloseAllPopupsNotification = "CLOSE_ALL_POPUPS_NOTIFICATION";
        public const string kBrushControlPopupsClosedNotification = "BRUSH_CONTROL_POPUP_CLOSED_NOTIFICATION";
        public const string kLiquifyControlPopupsClosedNotification = "LIQUIFY_CONTROL_POPUP_CLOSED_NOTIFICATION";
        public const string kShouldShowPopupNotification = "SHOULD_SHOW_POPUP_NOTIFICATION";
        public const string kRepositionPopupNotification = "REPOSITION_POPUP_NOTIFICATION";
        public const string kClosePanelTypeNotification = "CLOSE_PANEL_TYPE_NOTIFICATION";
        public const string kCloseLearnAdornmentsNotification = "CLOSE_LEARN_ADORNMENTS_NOTIFICATION";
        public const string kGeminiDropdownOpenedNotification = "DROPDOWN_OPENED_NOTIFICATION";
        public const string kGeminiDropdownDismissedNotification = "DROPDOWN_DISMISSED_NOTIFICATION";
        public const string kDismissGeminiDropdownNotification = "DISMISS_DROPDOWN_NOTIFICATION";
        public const string kRefreshBrushPanelAndControlsNotification = "REFRESH_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION";
        public const string kRefreshLiquifyBrushPanelAndControlsNotification = "REFRESH_LIQUIFY_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION";

        /// <summary>
        /// Static, so every PanelManager instance shares it. SetXamlRoot and
        /// SetFullScreenModeAndPopupBounds write it, and SetPopupProperties uses it when a panel's
        /// own Boundaries rect is empty.
        /// </summary>
        public static Rect WindowsPopupBounds { get; private set; }

        public Rect PermissibleBounds { get; set; }

        public const double kAnimationToHideTime = 150;
        public const double kAnimationToShowTime = 300;
        public const double kFullscreenMargin = 20;

        /// <summary>
        /// Read by ShowOnlyPanelsOfType and OpenPanelOfType. Only SetFullScreenModeAndPopupBounds
        /// changes it.
        /// </summary>
        private bool _inFullScreenMode;

        /// <summary>
        /// GeminiPopups currently shown. An entry is added only by ShowPopupNow and removed by the
        /// hide and close methods, and any entry makes HasPopupsOrDropdown return true.
        /// </summary>
        private readonly IList<GeminiPopup> _popupList;
        private readonly double _topBarHeight;
        private readonly double _taskBarWidth;
        /// <summary>
        /// Single deferred show request, either a GeminiPopup or a DockTypePanelProperties. A newer
        /// deferred request overwrites it, and ShowPopupNow always clears it.
        /// </summary>
        private object _popupToBeOpened;
        private bool _isLeftToolbar;
        /// <summary>
        /// Set and cleared only by the dropdown open and dismiss notification handlers. While true,
        /// close operations send the dismiss-dropdown notification.
        /// </summary>
        private bool _hasDropdown;

        /// <summary>
        /// Per-drag flag. HandleTranslationBeginOnPanelViewContainer resets it, and the move
        /// handler sets it once movement passes the threshold, so the first-move setup runs once
        /// per drag.
        /// </summary>
        private bool _hasMoved;
        /// <summary>
        /// Translation at the moment the drag first passed the threshold. Later moves and the drag
        /// end subtract it, so the panel does not jump by the dead-zone distance.
        /// </summary>
        private Point _translationToIgnore;

        /// <summary>
        /// One record per open panel, whatever its state. Panel lookups scan this list and use the
        /// first match, so each PanelType is expected to appear at most once.
        /// </summary>
        private readonly List<OpenedPanelAndProperties> _openedPanelsAndProperties;

        /// <summary>
        /// Begin means the panel still sits inside its anchored AthenaPopup. Docked and Floating
        /// mean it has been moved out of the popup and handed to DockOrUndockPanelContainerEvent.
        /// Closed is never assigned in this class.
        /// </summary>
        public enum PanelState { Begin, Docked, Floating, Closed}

        public delegate void PrepareForDockOrUndockHandler(PanelViewContainer panelCOntainer, bool prepareForDocking);

        public PrepareEditorForDockOrUndockHandler PrepareEditorForDockOrUndockEvent { get; set; }

        public DockOrUndockPanelContainerHandler DockOrUndockPanelContainerEvent { get; set; }

        public event IsPanelHiddenHandler IsPanelHiddenEvent;

        public event ShouldPanelBeVisibleHandler ShouldPanelBeVisibleEvent;

        public event RemovePanelFromExplicitListHandler RemovePanelFromExplicitListEvent;

        public event UpdateExplicitlyOpenedPanelsList UpdateExplicitlyOpenedPanelsListEvent;

        public PanelTranslationBeginHandler PanelTranslationBeginEvent { get; set; }

        public PanelTranslationHandler PanelTranslationEvent { get; set; }

        public PanelTranslationEndedHandler PanelTranslationEndedEvent { get; set; }

        public RemoveDockedOrFloatingPanelHandler RemoveDockedOrFloatingPanelEvent { get; set; }

        public ShowDockedOrFloatingPanelContainersHandler ShowDockedOrFloatingPanelContainersEvent { get; set; }

        public ShouldAllowFurtherDockingHandler ShouldAllowFurtherDockingEvent { get; set; }

        public BringPanelContanerToFrontHandler BringPanelContanerToFrontEvent { get; set; }

        public RegisterGotFocusHandler RegisterGotFocusEvent { get; set; }

        public UnregisterGotFocusHandler UnregisterGotFocusEvent { get; set; }

        /// <summary>
        /// Clamp rectangle for the popup's top-left corner while a Begin-state panel is dragged. It
        /// is computed on the first move of each such drag.
        /// </summary>
        private Rect PopupTranslationLimits { get; set; }


        /// <summary>
        /// Pending requests are only shown here, after everything else is closed. Because
        /// ShowPopupNow clears _popupToBeOpened, each pending request opens once.
        /// </summary>
        public void CloseCurrentAndOpenPendingPopupIfAny()
        {
            CloseAllPopups();
            if (_popupToBeOpened != null)
            {
                ShowPopupNow(_popupToBeOpened);
            }
        }

        /// <summary>
        /// Reached through the close-all-dismissible notification. Despite the name it closes every
        /// GeminiPopup and then opens any pending request.
        /// </summary>
        private void CloseAllDismissiblePopups()
        {
            CloseCurrentAndOpenPendingPopupIfAny();
        }

        /// <summary>
        /// Hides and forgets every GeminiPopup, restoring each anchor's hit testing. It closes at
        /// most one Begin-state panel: the first that is dismissible, or the first of any kind when
        /// forceClose is true.
        /// </summary>
        public void CloseAllPopups(bool forceClose = false)
        {
            if (_hasDropdown)
            {
                ViewNotifications.Notify(kDismissGeminiDropdownNotification);
            }
            foreach (var popup in _popupList)
            {
                SetHitTestIfApplicable(popup.PlacementTarget, true, true);
                popup.Popup.Hide();
            }
            // Cleared after the loop, because removing entries inside the foreach would break the
            // enumeration.
            _popupList.Clear();

            foreach (var panelProperties in _openedPanelsAndProperties)
            {
                if (panelProperties.PanelState == PanelState.Begin && (forceClose || panelProperties.CanBeDismissed))
                {
                    ClosePanelOfType(panelProperties.PanelType);
                    RemovePanelFromExplicitListEvent?.Invoke(panelProperties.PanelType);
                    // ClosePanelOfType has just removed this record from the list being
                    // enumerated, so the loop must stop here. That is why only one panel closes
                    // per call.
                    break;
                }
            }

            // The focus hook is released only when nothing dismissible remains, for example when a
            // non-dismissible Begin panel is still open.
            if (!HasPopupsOrDropdown())
            {
                UnregisterGotFocusEvent?.Invoke();
            }
        }

        /// <summary>
        /// Resizes each shown GeminiPopup's permissible bounds to the page minus the given bars,
        /// keeping the bounds' origin, then lets the popup re-place itself.
        /// </summary>
        public void repositionAllPopups(double taskBarWidth, double topBarHeight)
        {
            foreach (var popup in _popupList)
            {
                var bounds = popup.Popup.getPermissibleBounds();
                // The deviation is whatever makes Width equal PageWidth minus taskBarWidth. For
                // example, PageWidth 1200, Width 900 and taskBarWidth 60 give a deviation of 240,
                // so Width becomes 1140. Height is handled the same way.
                var tempHorizontalDeviation = XamlUtils.PageWidth - bounds.Width - taskBarWidth;
                var tempVerticalDeviation = XamlUtils.PageHeight - bounds.Height - topBarHeight;
                bounds.Width += tempHorizontalDeviation;
                bounds.Height += tempVerticalDeviation;
                popup.Popup.SetPermissibleBounds(bounds);
                popup.Popup.AdjustPosition();
            }
        }

        /// <summary>
        /// The argument names what survives. A PanelType spares that panel, a GeminiPopupType
        /// spares popups of that type, and the Tuple form spares both. Any other value, null
        /// included, spares nothing, so every popup and the first dismissible Begin panel close.
        /// Unlike CloseAllPopups it never touches the focus hook.
        /// </summary>
        public void CloseAllOtherPopups(object notificationSenderType)
        {
            if (_hasDropdown)
            {
                ViewNotifications.Notify(kDismissGeminiDropdownNotification);
            }
            // param could be a panel type or a gemini popup type
            PanelType? panelType = null;
            GeminiPopupType? geminiPopupType = null;
            // The Tuple test must come first. It is the form ShowSecondaryPopup sends, and a Tuple
            // would not match the other two cases.
            if (notificationSenderType is Tuple<PanelType, GeminiPopupType>)
            {
                panelType = ((Tuple<PanelType, GeminiPopupType>)notificationSenderType).Item1;
                geminiPopupType = ((Tuple<PanelType, GeminiPopupType>)notificationSenderType).Item2;
            }
            else if (notificationSenderType is PanelType)
            {
                panelType = (PanelType)notificationSenderType;
            }
            else if (notificationSenderType is GeminiPopupType)
            {
                geminiPopupType = (GeminiPopupType)notificationSenderType;
            }

            // close gemini popups that need to close
            var popupsToBeClosed = new List<GeminiPopup>();
            // Victims are collected first and removed in a second loop, because removing from
            // _popupList while indexing it would skip entries.
            for (int i = 0; i < _popupList.Count; i++)
            {
                var popup = _popupList[i];
                if (geminiPopupType.HasValue && popup.PopupType == geminiPopupType.Value)
                {
                    continue;
                }
                popupsToBeClosed.Add(popup);
            }
            foreach (var popup in popupsToBeClosed)
            {
                SetHitTestIfApplicable(popup.PlacementTarget, true, true);
                popup.Popup.Hide();
                _popupList.Remove(popup);
            }

            // close panels that need to close
            foreach (var panelProperties in _openedPanelsAndProperties)
            {
                // The spared panel type is skipped even if it is dismissible. The search then
                // continues to the next record.
                if (panelType.HasValue && panelProperties.PanelType == panelType.Value)
                {
                    continue;
                }
                if (panelProperties.PanelState == PanelState.Begin && panelProperties.CanBeDismissed)
                {
                    ClosePanelOfType(panelProperties.PanelType);
                    RemovePanelFromExplicitListEvent?.Invoke(panelProperties.PanelType);
                    // As in CloseAllPopups, the list was just modified, so the loop ends after one
                    // closure.
                    break;
                }
            }
        }

        /// <summary>
        /// For a PanelToOpen request, the callback tells the requester whether to create a new
        /// internal view (true) or not (false). An already-open panel is instead made visible,
        /// raised and emphasized. Values of any other type are ignored.
        /// </summary>
        public void ShouldShowPopup(object val)
        {
            var panelToShow = val as PanelToOpen;
            if (panelToShow != null)
            {
                // if panel is already present show it and make it emphasized
                foreach (var panelProperties in _openedPanelsAndProperties)
                {
                    if (panelProperties.PanelType == panelToShow.PanelTypeToOpen)
                    {
                        // The callback is invoked with false only for a panel still in its popup.
                        // A Docked or Floating match is raised without calling it.
                        if (panelProperties.PanelState == PanelState.Begin)
                        {
                            panelToShow.ShouldCreateInternalViewInstance?.Invoke(false, panelToShow.anchorElement);
                        }
                        if (panelProperties.PanelContainer.Visibility == Visibility.Collapsed)
                        {
                            panelProperties.PanelContainer.Visibility = Visibility.Visible;
                        }
                        BringPanelContanerToFrontEvent?.Invoke(panelProperties.PanelContainer);
                        panelProperties.PanelContainer.EmphasizeEntireView();
                        return;
                    }
                }
                // panel not present: Should open now
                panelToShow.ShouldCreateInternalViewInstance?.Invoke(true, panelToShow.anchorElement);
            }
        }

        /// <summary>
        /// Answers whether anything dismissible is open: any GeminiPopup, any dismissible
        /// Begin-state panel, or the dropdown. Non-dismissible Begin panels and Docked or Floating
        /// panels do not count. This answer gates deferral and the focus hook throughout the class.
        /// </summary>
        public bool HasPopupsOrDropdown()
        {
            if (_popupList.Count > 0)
            {
                return true;
            }
            foreach (var panelProperties in _openedPanelsAndProperties)
            {
                if (panelProperties.PanelState == PanelState.Begin && panelProperties.CanBeDismissed)
                {
                    return true;
                }
            }
            return _hasDropdown;
        }

        /// <summary>
        /// Toggles hit testing on the popup of every record of that type, whatever its state.
        /// CorrespondingPopup is null after a drag detaches the panel or after a Begin panel
        /// closes.
        /// </summary>
        public void SetHitTestForPanelType(PanelType panelType, bool hitTest)
        {
            foreach (var panelProperties in _openedPanelsAndProperties)
            {
                if (panelProperties.PanelType == panelType)
                {
                    panelProperties.CorrespondingPopup.HitTestVisible = hitTest;
                }
            }
        }

        /// <summary>
        /// Shows immediately, with no deferral check. A GeminiPopup is recorded once and shown at
        /// its anchor. Panel properties go to OpenPanelOfType with every flag passed through. Other
        /// types only clear the pending slot.
        /// </summary>
        private void ShowPopupNow(object helperObject)
        {
            var geminiPopup = helperObject as GeminiPopup;
            if (geminiPopup != null)
            {
                // The Contains check keeps a re-shown popup from appearing twice in _popupList,
                // which would make the close loops hide it twice.
                if (!_popupList.Contains(geminiPopup))
                {
                    _popupList.Add(geminiPopup);
                }
                // Registered before ShowAt, so the hook is in place when the popup appears.
                RegisterGotFocusEvent?.Invoke();
                geminiPopup.Popup.ShowAt(geminiPopup.PlacementTarget);
            }
            else
            {
                var panelProperties = helperObject as DockTypePanelProperties;
                if (panelProperties != null)
                {
                    OpenPanelOfType(panelProperties.PanelTypeToOpen, panelProperties.InternalView, panelProperties.AnchorElement, panelProperties.PanelInitialAlignment, panelProperties.CanBeTranslatedInBeginState, panelProperties.CanBeDismissed, panelProperties.IsAllowedInFullScreenMode, panelProperties.ShouldUpdateAnchorHitTest, panelProperties.CanBeDocked, panelProperties.CanBeDetached, panelProperties.IsStoryBoardAnimationRequired);
                    if (panelProperties.CanBeDismissed)
                    {
                        RegisterGotFocusEvent?.Invoke();
                    }
                }
            }
            // The pending slot is cleared on every path, including direct
            // kShowPopupNowNotification calls, so a request parked earlier is dropped at this
            // point.
            _popupToBeOpened = null;
        }
        
        /// <summary>
        /// Deferred show. Learn adornments and the Learn panel bypass deferral. Anything else waits
        /// in _popupToBeOpened while HasPopupsOrDropdown is true. GeminiPopups get the app's root
        /// XamlRoot and have their anchor's hit testing turned off in both cases.
        /// </summary>
        private void ShowPopup(object popup)
        {
            var shouldContinueWithPopup = false;
            var geminiPopup = popup as GeminiPopup;
            if (geminiPopup != null)
            {
                SetHitTestIfApplicable(geminiPopup.PlacementTarget, true, false);
                // Only the Adornment type continues past open popups. A later
                // DockTypePanelProperties check overwrites this flag only when popup is that type.
                shouldContinueWithPopup = geminiPopup.PopupType == GeminiPopupType.Adornment;
                geminiPopup.Popup.XamlRoot = XamlUtils.RootElement;
            }
            var panelProperties = popup as DockTypePanelProperties;
            if (panelProperties != null)
            {
                shouldContinueWithPopup = panelProperties.PanelTypeToOpen == PanelType.LearnPanel;
            }
            
            if (HasPopupsOrDropdown() && !shouldContinueWithPopup)
            {
                // The request being replaced loses its slot, so its anchor becomes hit-testable
                // again.
                SetHitTestIfApplicable((_popupToBeOpened as GeminiPopup)?.PlacementTarget, true, true);
                if (geminiPopup != null)
                {
                    // The anchor is disabled again here because, if the replaced request shared
                    // this anchor, the previous line re-enabled it.
                    SetHitTestIfApplicable(geminiPopup.PlacementTarget, true, false);
                }
                // Only the latest deferred request survives. It opens when
                // CloseCurrentAndOpenPendingPopupIfAny runs.
                _popupToBeOpened = popup;
            }
            else
            {
                ShowPopupNow(popup);
            }
        }

        /// <summary>
        /// Shows a popup that lives alongside its primary panel. Everything except the panel named
        /// by PrimaryPopupType is closed first, and in the Tuple form popups of the given
        /// GeminiPopupType stay open as well. No deferral is applied.
        /// </summary>
        private void ShowSecondaryPopup(object popup)
        {
            if (popup is Tuple<SecondaryGeminiPopup, GeminiPopupType>)
            {
                var typedPopup = (Tuple<SecondaryGeminiPopup, GeminiPopupType>)popup;
                var notificationSender = new Tuple<PanelType, GeminiPopupType>(typedPopup.Item1.PrimaryPopupType, typedPopup.Item2);

                // The hook is dropped before closing because CloseAllOtherPopups never releases
                // it. ShowPopupNow registers it again only if the item is a GeminiPopup or
                // DockTypePanelProperties.
                UnregisterGotFocusEvent?.Invoke();
                CloseAllOtherPopups(notificationSender);
                ShowPopupNow(typedPopup.Item1);
            }
            else if (popup is SecondaryGeminiPopup)
            {
                // PrimaryPopupType is passed on as the object argument, so CloseAllOtherPopups
                // spares it only if it is a PanelType or GeminiPopupType value.
                var typedPopup = (SecondaryGeminiPopup)popup;

                UnregisterGotFocusEvent?.Invoke();
                CloseAllOtherPopups(typedPopup.PrimaryPopupType);
                ShowPopupNow(popup);
            }
        }


        /// <summary>
        /// Same deferral as ShowPopup, but with no Adornment or Learn exception and no anchor
        /// hit-test changes. The anchor therefore stays clickable while the request waits.
        /// </summary>
        private void ShowPopupAndKeepAnchorHitTestEnabled(object popup)
        {
            if (HasPopupsOrDropdown())
            {
                _popupToBeOpened = popup;
            }
            else
            {
                ShowPopupNow(popup);
            }
        }

        /// <summary>
        /// Hides one GeminiPopup, restores its anchor's hit testing and drops it from _popupList. A
        /// null argument does nothing.
        /// </summary>
        private void HideGeminiPopup(object popup)
        {
            if (popup != null)
            {
                var geminiPopup = popup as GeminiPopup;
                SetHitTestIfApplicable(geminiPopup.PlacementTarget, true, true);
                geminiPopup.Popup.Hide();
                _popupList.Remove(geminiPopup);
                if (!HasPopupsOrDropdown())
                {
                    UnregisterGotFocusEvent?.Invoke();
                }
            }
        }

        /// <summary>
        /// HasPopupsOrDropdown is checked before setting the flag, so the hook registers only when
        /// nothing was open.
        /// </summary>
        private void DropdownOpened()
        {
            if (!HasPopupsOrDropdown())
            {
                RegisterGotFocusEvent?.Invoke();
            }
            _hasDropdown = true;
        }

        private void DropdownDismissed()
        {
            // The flag is cleared first so the following check can report that nothing is open.
            _hasDropdown = false;
            if (!HasPopupsOrDropdown())
            {
                UnregisterGotFocusEvent?.Invoke();
            }
        }

        /// <summary>
        /// Wires every notification name to its handler, then reads TaskBarWidth and TopBarHeight
        /// from the app-level resource file. These two sizes feed every bounds calculation below.
        /// </summary>
        public PanelManager()
        {
            _popupList = new List<GeminiPopup>();
            _popupToBeOpened = null;
            ViewNotifications.Subscribe(kGeminiDropdownOpenedNotification, DropdownOpened);
            ViewNotifications.Subscribe(kGeminiDropdownDismissedNotification, DropdownDismissed);
            ViewNotifications.Subscribe(kShowPopupNotification, ShowPopup);
            ViewNotifications.Subscribe(kShowPopupAndKeepAnchorHitTestEnabledNotification, ShowPopupAndKeepAnchorHitTestEnabled);
            ViewNotifications.Subscribe(kShowPopupNowNotification, ShowPopupNow);
            ViewNotifications.Subscribe(kShowSecondaryPopupNotification, ShowSecondaryPopup);
            ViewNotifications.Subscribe(kHidePopupNotification, HideGeminiPopup);
            ViewNotifications.Subscribe(kCloseAllOtherPopupsNotification, CloseAllOtherPopups);
            ViewNotifications.Subscribe(kCloseAllDismissiblePopupsNotification, CloseAllDismissiblePopups);
            ViewNotifications.Subscribe(kCloseAllPopupsNotification, CloseAllPopupsAndPanels);
            ViewNotifications.Subscribe(kCloseLearnAdornmentsNotification, CloseLearnAdornments);

            ViewNotifications.Subscribe(kShouldShowPopupNotification, ShouldShowPopup);
            
            ViewNotifications.Subscribe(kRepositionPopupNotification, RepositionPopup);

            ViewNotifications.Subscribe(kClosePanelTypeNotification, ExitPanelType);
            // panel related stuffs
            _openedPanelsAndProperties = new List<OpenedPanelAndProperties>();
            _panelViewContainersToShow = new List<PanelViewContainer>();
            // The dictionary is loaded into a fresh ResourceDictionary instance that is used only
            // for these two lookups.
            var uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml");
            var resourceDictionary = new ResourceDictionary();
            Application.LoadComponent(resourceDictionary, uri);
            // Unboxing casts, so both resources must be stored as doubles.
            _taskBarWidth = (double)resourceDictionary["TaskBarWidth"];
            _topBarHeight = (double)resourceDictionary["TopBarHeight"];
        }

        /// <summary>
        /// Rebuilds the shared show list from the given types, keeping in fullscreen only Floating
        /// panels allowed there. The handler gets the list by ref, so it may replace the field's
        /// list.
        /// </summary>
        public void ShowOnlyPanelsOfType(HashSet<PanelType> panelTypes)
        {
            _panelViewContainersToShow.Clear();
            // first show only given panels of given types and in case of fullscreen show which are compatible
            foreach (var panelProperties in _openedPanelsAndProperties)
            {
                if (panelTypes.Contains(panelProperties.PanelType))
                {
                    if (_inFullScreenMode)
                    {
                        if (panelProperties.ShouldBeVisibleInFullScreenMode)
                        {
                            _panelViewContainersToShow.Add(panelProperties.PanelContainer);
                        }
                    }
                    else
                    {
                        _panelViewContainersToShow.Add(panelProperties.PanelContainer);
                    }
                }
            }
            ShowDockedOrFloatingPanelContainersEvent?.Invoke(ref _panelViewContainersToShow);
        }

        /// <summary>
        /// Re-anchors a Begin-state panel of the requested type. SetPopupProperties also resets
        /// offsets and bounds, disables the new anchor's hit testing and calls ShowAt before
        /// AdjustPosition. Docked or Floating panels are ignored.
        /// </summary>
        private void RepositionPopup(Object helperObject)
        {
            var panelProperties = helperObject as DockTypePanelProperties;
            if (panelProperties != null)
            {
                foreach (var panelDatum in _openedPanelsAndProperties)
                {
                    if (panelDatum.PanelType == panelProperties.PanelTypeToOpen && panelDatum.PanelState == PanelState.Begin)
                    {
                        SetPopupProperties(panelDatum.CorrespondingPopup, panelProperties.AnchorElement, panelProperties.PanelInitialAlignment, panelProperties.ShouldUpdateAnchorHitTest);
                        panelDatum.CorrespondingPopup.AdjustPosition();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the first panel of the given type. Non-PanelType values only trigger the
        /// focus-hook recheck.
        /// </summary>
        public void ExitPanelType(Object helper)
        {
            if (helper is PanelType)
            {
                PanelType panelType = (PanelType)helper;
                ClosePanelOfType(panelType);
            }
            // Needed because ClosePanelOfType does not touch the focus hook itself.
            if (!HasPopupsOrDropdown())
            {
                UnregisterGotFocusEvent?.Invoke();
            }
        }

        /// <summary>
        /// Returns null when no panel of that type is open. A non-null answer is the state of the
        /// first matching record.
        /// </summary>
        public PanelState? GetPanelState(PanelType panelType)
        {
            foreach (var panel in _openedPanelsAndProperties)
            {
                if (panel != null && panel.PanelType == panelType)
                {
                    return panel.PanelState;
                }
            }
            return null;
        }

        #region Panel handling functions

        /// <summary>
        /// Opens a panel in Begin state inside a new anchored popup. If a record of this type
        /// exists, it is raised instead, except for a Docked panel in fullscreen, which is closed
        /// and re-opened as a new Begin popup.
        /// </summary>
        private void OpenPanelOfType(PanelType panelType, FrameworkElement internalView, FrameworkElement anchorElement, PanelInitialAlignmentProperties panelInitialProperties, bool canBeTranslatedInBeginState, bool canBeDismissed, bool isAllowedInFullScreenMode, bool shouldUpdateAnchorHitTest, bool canBeDocked, bool canBeDetached, bool isStoryBoardAnimationRequired)
        {
            foreach (var panelProperties in _openedPanelsAndProperties)
            {
                if (panelProperties.PanelType == panelType)
                {
                    if (panelProperties.PanelType == panelType)
                    {
                        // Invoke yields a nullable bool that is null when nobody subscribes, and
                        // .Value then throws. A hidden existing panel is reported so it joins the
                        // explicitly opened list.
                        var isPanelHidden = IsPanelHiddenEvent?.Invoke(panelProperties.PanelContainer);
                        if (isPanelHidden.Value == true)
                        {
                            UpdateExplicitlyOpenedPanelsListEvent?.Invoke(panelProperties.PanelType);
                        }
                    }

                    // Docked panels are not shown in fullscreen, so the existing one is torn down
                    // and the code below builds a fresh Begin-state instance.
                    if (_inFullScreenMode && panelProperties.PanelState == PanelState.Docked)
                    {
                        ClosePanelOfType(panelType);
                        HandleDismissPanelViewContainerEvent(panelProperties.PanelContainer, shouldAnimate: false);
                        // Break, not return: the record may already be removed, and control falls
                        // through to create the new panel.
                        break;
                    }

                    // Normal case for an already-open panel: no second instance is created.
                    BringPanelContanerToFrontEvent?.Invoke(panelProperties.PanelContainer);
                    panelProperties.PanelContainer.EmphasizeEntireView();
                    return;
                }
            }

            // Every container gets a TranslateTransform, so its position can later be driven by a
            // transform.
            var container = new PanelViewContainer(internalView, _isLeftToolbar)
            {
                RenderTransform = new TranslateTransform()
            };
            container.IsStoryBoardAnimationRequired = isStoryBoardAnimationRequired;
            // Only detachable panels react to drags. The others lose the drag handle, and their
            // records get no drag subscriptions.
            if (canBeDetached)
            {
                container.PanelViewContainerTranslationEvent += HandleTranslationOnPanelViewContainer;
                container.PanelViewContainerTranslationBeginEvent += HandleTranslationBeginOnPanelViewContainer;
                container.PanelViewContainerTranslationEndedEvent += HandleTranslationEndedOnPanelViewContainer;
            }
            else
            {
                // With no drag subscriptions, the dragger strip added later still captures the
                // pointer, but nothing listens to its events.
                container.HideDraggableHandle();
            }
            container.PanelViewContainerDismissEvent += HandleDismissPanelViewContainerEvent;
            container.PanelViewContainerUpdatedEvent += HandlePanelViewContainerUpdated;
            var panelDatum = new OpenedPanelAndProperties(container, PanelState.Begin, panelType, 
                canBeTranslatedInBeginState, canBeDismissed, isAllowedInFullScreenMode, shouldUpdateAnchorHitTest, canBeDocked, canBeDetached);
            if (canBeDetached)
            {
                panelDatum.TranslationBeginOnDraggerRectEvent += HandleTranslationBeginOnPanelViewContainer;
                panelDatum.TranslationOnDraggerRectEvent += HandleTranslationOnPanelViewContainer;
                panelDatum.TranslationEndedOnDraggerRectEvent += HandleTranslationEndedOnPanelViewContainer;    
            }
            // The record must be in the list before the popup is built, because
            // GetPopupContainerToShowWithInternalView looks it up by container to attach the
            // dragger strip.
            _openedPanelsAndProperties.Add(panelDatum);
            panelDatum.PrepareForDockOrUndockEvent += PrepareEditorForDockOrUndockUtil;
            
            // The setter also copies the popup's initial offsets into StartOffset.
            panelDatum.CorrespondingPopup = ShowPopupForContainerAndProperties(container, anchorElement, panelInitialProperties, shouldUpdateAnchorHitTest);
            
            // Same nullable pattern as above: a panel that should not currently be visible is
            // added to the explicitly opened list.
            var value = ShouldPanelBeVisibleEvent?.Invoke(panelType);
            if (value.Value == false)
            {
                UpdateExplicitlyOpenedPanelsListEvent?.Invoke(panelType);
            }
        }

        /// <summary>
        /// Finds the record only while it still lives in its popup. Returns null for Docked or
        /// Floating panels and for panels that are not open.
        /// </summary>
        private OpenedPanelAndProperties GetPanelInstanceIfOpenInPopupMode(PanelType panelType)
        {
            foreach (var panel in _openedPanelsAndProperties)
            {
                if (panel.PanelType == panelType && panel.PanelState == PanelState.Begin)
                {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Closes the first record of the type. A Begin panel is always removed. A Docked or
        /// Floating one is removed only when RemoveDockedOrFloatingPanelEvent returns true.
        /// </summary>
        private void ClosePanelOfType(PanelType panelType)
        {
            foreach (var panelProperties in _openedPanelsAndProperties)
            {
                if (panelProperties.PanelType == panelType)
                {
                    switch (panelProperties.PanelState)
                    {
                        case PanelState.Begin:
                            _openedPanelsAndProperties.Remove(panelProperties);
                            // The record is already out of the list, but the container is still
                            // alive, so it can save its state before the popup closes.
                            panelProperties.PanelContainer.SavePanelState();
                            SetHitTestIfApplicable(panelProperties.CorrespondingPopup.PlacementTarget, panelProperties.ShouldUpdateAnchorHitTest, true);
                            panelProperties.CorrespondingPopup.Hide();
                            panelProperties.CorrespondingPopup = null;
                            if (panelProperties.PanelType == PanelType.BrushControlPanel)
                            {
                                ViewNotifications.Notify(kBrushControlPopupsClosedNotification);
                            }
                            else if (panelProperties.PanelType == PanelType.LiquifyControlPanel)
                            {
                                ViewNotifications.Notify(kLiquifyControlPopupsClosedNotification);
                            }
                            break;
                        // Docked and Floating panels are no longer inside a popup. Their teardown
                        // belongs to the host, whose true result confirms the removal.
                        case PanelState.Docked:
                        case PanelState.Floating:
                            panelProperties.PanelContainer.RemoveMainView();
                            if (RemoveDockedOrFloatingPanelEvent != null && RemoveDockedOrFloatingPanelEvent.Invoke(panelProperties.PanelContainer, false))
                            {
                                _openedPanelsAndProperties.Remove(panelProperties);
                            }
                            break;
                    }
                    // Ends the scan after the first match. This is also required because the list
                    // may just have been modified.
                    break;
                }
            }
        }

        /// <summary>
        /// Forced close of every popup, every Begin panel and then every Docked or Floating panel
        /// the host agrees to remove. The kCloseAllPopupsNotification subscription uses this
        /// method.
        /// </summary>
        public void CloseAllPopupsAndPanels()
        {
            CloseAllPopups(forceClose: true);
            // Iterates a snapshot because ClosePanelOfType removes from the live list. The
            // Contains check skips records already removed, such as the one CloseAllPopups closed.
            foreach (var beginPanel in _openedPanelsAndProperties.ToList())
            {
                if (beginPanel != null && beginPanel.PanelState == PanelState.Begin && _openedPanelsAndProperties.Contains(beginPanel))
                {
                    ClosePanelOfType(beginPanel.PanelType);
                    RemovePanelFromExplicitListEvent?.Invoke(beginPanel.PanelType);
                }
            }
            if (!HasPopupsOrDropdown())
            {
                UnregisterGotFocusEvent?.Invoke();
            }
            
            // Walks backwards so RemoveAt does not shift entries that are still to be visited. For
            // example, removing index 2 of 3 leaves indices 0 and 1 untouched.
            for (int i = _openedPanelsAndProperties.Count - 1; i >= 0; i--)
            {
                var panelDatum = _openedPanelsAndProperties[i];
                if (RemoveDockedOrFloatingPanelEvent != null && panelDatum != null && RemoveDockedOrFloatingPanelEvent.Invoke(panelDatum.PanelContainer, false))
                {
                    _openedPanelsAndProperties.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Hides only Adornment-type GeminiPopups, restoring their anchors. Removal happens in a
        /// second loop so _popupList is not changed during enumeration.
        /// </summary>
        public void CloseLearnAdornments()
        {
            List<GeminiPopup> popupsToClose = new List<GeminiPopup>();

            foreach (var popup in _popupList)
            {
                if (popup.PopupType == GeminiPopupType.Adornment)
                {
                    SetHitTestIfApplicable(popup.PlacementTarget, true, true);
                    popup.Popup.Hide();
                    popupsToClose.Add(popup);
                }
            }
            foreach (var popup in popupsToClose)
            {
                _popupList.Remove(popup);
            }
        }

        /// <summary>
        /// Stores the fullscreen flag and recomputes the default popup bounds. The Rect's fourth
        /// argument is y, which serves as the height. For example, with PageHeight 800 and
        /// _topBarHeight 48, y is 748. Outside fullscreen this gives top 52 and width PageWidth
        /// minus _taskBarWidth. In fullscreen, y grows by 48 - 20 to 776, with top 24 and the full
        /// page width.
        /// </summary>
        public void SetFullScreenModeAndPopupBounds(bool isEnteringFullScreenMode)
        {
            var x = 0.0;
            var y = Math.Max(0, XamlUtils.PageHeight - _topBarHeight - 4);
            double topCoordinate;
            double width;
            if (isEnteringFullScreenMode)
            {
                _inFullScreenMode = true;
                topCoordinate = 24;
                y += _topBarHeight - kFullscreenMargin;
                width = XamlUtils.PageWidth;
            }
            else
            {
                _inFullScreenMode = false;
                topCoordinate = _topBarHeight + 4;
                width = Math.Max(0, XamlUtils.PageWidth - _taskBarWidth);
            }
            // The Learn panel's popup is updated afterwards so it reflects the new mode.
            WindowsPopupBounds = new Rect(x, topCoordinate, width, y);
            HandleLearnPanelBeginModeVisibility(isEnteringFullScreenMode);
        }

        /// <summary>
        /// Only a Learn panel still in Begin state is affected. It is hidden when entering
        /// fullscreen without permission, otherwise ShowAt(null) shows it again.
        /// </summary>
        private void HandleLearnPanelBeginModeVisibility(bool isEnteringFullScreenMode)
        {
            var panel = GetPanelInstanceIfOpenInPopupMode(PanelType.LearnPanel);
            if (panel != null)
            {
                if (isEnteringFullScreenMode && !panel.IsAllowedInFullScreenMode)
                {
                    panel.CorrespondingPopup.Hide();
                }
                else
                {
                    panel.CorrespondingPopup.ShowAt(null);
                }
            }
        }
        #endregion

        public void SetIsleftToolBar(bool isLeftToolBar)
        {
            _isLeftToolbar = isLeftToolBar;
        }

        /// <summary>
        /// Writes the same rectangle as the non-fullscreen branch above, except the width and
        /// height are not clamped at zero. The xamlRoot argument is not read.
        /// </summary>
        public void SetXamlRoot(XamlRoot xamlRoot)
        {
            WindowsPopupBounds = new Rect(0, _topBarHeight + 4, XamlUtils.PageWidth - _taskBarWidth, XamlUtils.PageHeight - _topBarHeight - 4);
        }

        #region Handle Panel View Container Translate and Dismiss events

        /// <summary>
        /// Per-panel record. It holds the flags given at open time, the current state, the hosting
        /// popup while in Begin state, and the pointer tracking for the transparent drag strip on
        /// top of the popup.
        /// </summary>
        private class OpenedPanelAndProperties
        {
            private AthenaPopup _popup;
            /// <summary>
            /// Popup offset at which a Begin-state drag starts. Drag translations are added to it
            /// before clamping.
            /// </summary>
            public Point StartOffset;

            public PanelViewContainer PanelContainer;
            public PanelManager.PanelState PanelState;
            
            public PanelType PanelType;
            public bool CanBeTranslatedInBeginState;
            public bool CanBeDismissed;
            public bool IsAllowedInFullScreenMode;
            public bool ShouldUpdateAnchorHitTest;
            public bool CanBeDocked;
            public bool CanBeDetached;
            public PanelManager.PrepareForDockOrUndockHandler PrepareForDockOrUndockEvent;

            private bool _isAboutToDock;

            /// <summary>
            /// True between a press and the matching release. While true, other presses are
            /// ignored, so only one pointer drives a drag.
            /// </summary>
            private bool _isRectPressed;
            private PointerProperties _pointerInAction;
            private Point _translationOnDraggerRect;
            public PanelManager.TranslationBeginOnDraggerRectHandler TranslationBeginOnDraggerRectEvent;
            public PanelManager.TranslationOnDraggerRectHandler TranslationOnDraggerRectEvent;
            public PanelManager.TranslationEndedOnDraggerRectHandler TranslationEndedOnDraggerRectEvent;

            public bool IsPresentButNotVisible;
            private Rectangle _draggerRect;
            /// <summary>
            /// Assigning a rectangle wires its three pointer handlers. Assigning null only clears
            /// the field.
            /// </summary>
            public Rectangle DraggerRectForPopup
            {
                get => _draggerRect;

                set
                {
                    _draggerRect = value;
                    if (value != null)
                    {
                        _draggerRect.PointerPressed += DraggerRectPointerPressed;
                        _draggerRect.PointerMoved += DraggerRectPointerMoved;
                        _draggerRect.PointerReleased += DraggerRectPointerReleased;
                    }
                }
            }

            /// <summary>
            /// Raises PrepareForDockOrUndockEvent only when the value actually changes. Repeated
            /// moves that report the same dock decision do not re-notify.
            /// </summary>
            public bool IsAboutToDock
            {
                get => _isAboutToDock;

                set
                {
                    if (_isAboutToDock != value)
                    {
                        _isAboutToDock = value;
                        PrepareForDockOrUndockEvent?.Invoke(PanelContainer, value);
                    }
                }
            }

            /// <summary>
            /// Docked and Begin panels never count as fullscreen-visible, even when
            /// IsAllowedInFullScreenMode is set.
            /// </summary>
            public bool ShouldBeVisibleInFullScreenMode => PanelState == PanelState.Floating && IsAllowedInFullScreenMode;

            /// <summary>
            /// Setting a non-null popup snapshots its current offsets into StartOffset. Setting
            /// null leaves StartOffset as it was.
            /// </summary>
            public AthenaPopup CorrespondingPopup { 
                get => _popup;
                set 
                { 
                    _popup = value; 
                    if (value != null)
                    {
                        StartOffset = new Point(value.HorizontalOffset, value.VerticalOffset);
                    }
                }
            }

            public OpenedPanelAndProperties(PanelViewContainer panelContainer, PanelManager.PanelState panelState, PanelType panelType, bool canBeTranslatedInBeginState, bool canBeDismissed, bool isAllowedInFullScreenMode, bool shouldUpdateAnchorHitTest, bool canBeDocked, bool canBeDetached)
            {
                PanelContainer = panelContainer;
                PanelState = panelState;
                PanelType = panelType;
                CanBeTranslatedInBeginState = canBeTranslatedInBeginState;
                CanBeDismissed = canBeDismissed;
                IsAllowedInFullScreenMode = isAllowedInFullScreenMode;
                ShouldUpdateAnchorHitTest = shouldUpdateAnchorHitTest;
                CanBeDocked = canBeDocked;
                CanBeDetached = canBeDetached;
            }

            private void DraggerRectPointerReleased(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
            {
                // Only the pointer that started the drag can end it.
                if (_isRectPressed && _pointerInAction.PointerID == e.Pointer.PointerId)
                {
                    _isRectPressed = false;
                    var endPoint = e.GetCurrentPoint(_draggerRect.XamlRoot.Content).Position;
                    // The total translation is measured from the press point in root-content
                    // coordinates. For example, a press at (100, 40) and a release at (130, 25)
                    // give (30, -15).
                    _translationOnDraggerRect = new Point(endPoint.X - _pointerInAction.StartPoint.X, endPoint.Y - _pointerInAction.StartPoint.Y);
                    DraggerRectForPopup.ReleasePointerCapture(e.Pointer);
                    TranslationEndedOnDraggerRectEvent?.Invoke(PanelContainer, _translationOnDraggerRect);
                }
            }

            private void DraggerRectPointerMoved(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
            {
                if (_isRectPressed && _pointerInAction.PointerID == e.Pointer.PointerId)
                {
                    var endPoint = e.GetCurrentPoint(_draggerRect.XamlRoot.Content).Position;
                    _translationOnDraggerRect = new Point(endPoint.X - _pointerInAction.StartPoint.X, endPoint.Y - _pointerInAction.StartPoint.Y);
                    TranslationOnDraggerRectEvent?.Invoke(PanelContainer, _translationOnDraggerRect);
                }
            }

            /// <summary>
            /// Captures the pointer so moves and the release keep arriving even when the pointer
            /// leaves the strip.
            /// </summary>
            private void DraggerRectPointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
            {
                if (!_isRectPressed)
                {
                    _isRectPressed = true;
                    DraggerRectForPopup.CapturePointer(e.Pointer);
                    _pointerInAction.StartPoint = e.GetCurrentPoint(_draggerRect.XamlRoot.Content).Position;
                    _pointerInAction.PointerID = e.Pointer.PointerId;
                    // The start point is reported as (0, 0). The begin handler uses it only for
                    // Docked or Floating panels, which do not use this strip.
                    TranslationBeginOnDraggerRectEvent?.Invoke(PanelContainer, new Point(0, 0));
                }
            }

            public struct PointerProperties
            {
                public Point StartPoint;
                public uint PointerID;
            }
        }

        public delegate void TranslationBeginOnDraggerRectHandler(PanelViewContainer panelContainer, Point translation);
        public delegate void TranslationEndedOnDraggerRectHandler(PanelViewContainer panelContainer, Point translation);
        public delegate void TranslationOnDraggerRectHandler(PanelViewContainer panelContainer, Point translation);

        /// <summary>
        /// Identity lookup from a container back to its record. Returns null once the record is
        /// removed, so the handlers below do nothing for closed panels.
        /// </summary>
        private OpenedPanelAndProperties GetPanelPropertiesFromPanelContainer(PanelViewContainer panelContainer)
        {
            foreach (var panel in _openedPanelsAndProperties)
            {
                if (panel != null && panel.PanelContainer == panelContainer)
                {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Starts a drag. A Begin-state panel is told its header was tapped, while Docked or
        /// Floating panels hand the start point to the host.
        /// </summary>
        private void HandleTranslationBeginOnPanelViewContainer(PanelViewContainer panelContainer, Point startPoint)
        {
            _hasMoved = false;
            var panelProperties = GetPanelPropertiesFromPanelContainer(panelContainer);
            if (panelProperties != null)
            {
                switch (panelProperties.PanelState)
                {
                    case PanelState.Begin:
                        panelContainer.PanelViewHeaderTapped();
                        break;
                    case PanelState.Docked:
                    case PanelState.Floating:
                        PanelTranslationBeginEvent?.Invoke(panelContainer, startPoint);
                        break;
                }
            }
        }

        /// <summary>
        /// Dead-zone half-width in pixels for the first movement of a drag.
        /// </summary>
        const double _thresholdToDetectPointerMoved = 10;

        private void HandleTranslationOnPanelViewContainer(PanelViewContainer panelContainer, Point translation)
        {
            // handle the case of panel being opened in begin mode where there is a gap between initial touched point and drag handle
            if (!_hasMoved)
            {
                // Translations strictly inside ±10 on both axes are ignored until the drag first
                // leaves that square.
                if (translation.X < _thresholdToDetectPointerMoved && translation.X > -_thresholdToDetectPointerMoved && translation.Y < _thresholdToDetectPointerMoved && translation.Y > -_thresholdToDetectPointerMoved)
                {
                    return;
                }

                // The first translation outside the dead zone becomes the baseline. For example,
                // (12, 3) is recorded, so this event moves by (0, 0), and a later (40, 10) moves
                // by (28, 7).
                _translationToIgnore = new Point(translation.X, translation.Y);
            }

            var panelProperties = GetPanelPropertiesFromPanelContainer(panelContainer);
            if (panelProperties != null)
            {
                translation.X -= _translationToIgnore.X;
                translation.Y -= _translationToIgnore.Y;
                switch (panelProperties.PanelState)
                {
                    case PanelState.Begin:
                        // Translatable Begin panels move their popup with clamping. Other Begin
                        // panels are detached into Floating on their first real move.
                        if (panelProperties.CanBeTranslatedInBeginState)
                        {
                            if (!_hasMoved)
                            {
                                var popup = panelProperties.CorrespondingPopup;
                                // Limits for the popup's top-left corner keep the whole content
                                // between the bars. For example, PageWidth 1200, _taskBarWidth 60
                                // and content width 300 give Left 60 and width 780, so Right is
                                // 840 and the content's right edge stops at 1140. The height
                                // leaves a further 12 pixels below.
                                PopupTranslationLimits = new Rect(_taskBarWidth, _topBarHeight, Math.Max(0, XamlUtils.PageWidth - 2 * _taskBarWidth - popup.PopupContent.ActualWidth), Math.Max(0, XamlUtils.PageHeight - _topBarHeight - popup.PopupContent.ActualHeight - 12));
                                // The container's page position becomes the drag origin. The popup
                                // is re-shown unanchored at that spot with alignment offsets
                                // reset, so it stays put before translation starts.
                                var startOffset = XamlUtils.GetCoordinatesWRTPage(panelProperties.PanelContainer, new Point { X = 0, Y = 0 });
                                panelProperties.StartOffset = startOffset;
                                popup.ShowAt(null);
                                popup.HorizontalOffset = startOffset.X;
                                popup.VerticalOffset = startOffset.Y;
                                popup.ResetAlignmentOffsets();
                            }
                            TranslatePopup(panelProperties.CorrespondingPopup, panelProperties.StartOffset, translation);
                        }
                        else
                        {
                            if (!_hasMoved)
                            {
                                // Detaching releases the anchor, which becomes hit-testable again
                                // if the panel disables it.
                                SetHitTestIfApplicable(panelProperties.CorrespondingPopup.PlacementTarget, panelProperties.ShouldUpdateAnchorHitTest, true);
                                panelContainer.SetUpViewInDockMode(false);
                                // From Begin, ChangePanelStateWithProperties picks Docked or
                                // Floating from IsAboutToDock, not from the Floating argument, and
                                // pulls the container out of the popup.
                                ChangePanelStateWithProperties(panelProperties, panelProperties.PanelState, PanelState.Floating);
                                // The emptied popup stays open and is pushed off-screen here. It
                                // is hidden when the drag ends.
                                panelProperties.CorrespondingPopup.VerticalOffset = -5000;
                                panelProperties.CorrespondingPopup.HorizontalOffset = -5000;
                                if (!HasPopupsOrDropdown())
                                {
                                    UnregisterGotFocusEvent?.Invoke();
                                }
                            }
                            if (panelProperties.CanBeDismissed)
                            {
                                // panel opened in finger mode, without drag handle, so panel style needs to be changed to show close button at this stage
                                panelContainer.ShowCloseButton();
                            }
                            // Each move of a detached panel reports "not docking". IsAboutToDock
                            // only raises its event when the value changes from true.
                            panelProperties.IsAboutToDock = false;
                            PanelTranslationEvent?.Invoke(panelContainer, translation);
                        }
                        break;

                    case PanelState.Docked:
                    case PanelState.Floating:
                        // Docked or Floating drags do nothing when no host handler is set.
                        if (PanelTranslationEvent != null)
                        {
                            var retVal = PanelTranslationEvent.Invoke(panelContainer, translation);
                            // The host may propose docking, but a panel with CanBeDocked false
                            // never becomes about-to-dock.
                            var finalRetVal = retVal && panelProperties.CanBeDocked;
                            panelProperties.IsAboutToDock = finalRetVal;
                            if (!_hasMoved)
                            {
                                panelContainer.SetUpViewInDockMode(false);
                            }
                        }
                        break;
                }
                _hasMoved = true;
            }
        }

        private void HandleTranslationEndedOnPanelViewContainer(PanelViewContainer panelContainer, Point endPoint)
        {
            var panelProperties = GetPanelPropertiesFromPanelContainer(panelContainer);
            // A press and release with no movement beyond the dead zone ends without any effect.
            if (panelProperties != null && _hasMoved)
            {
                endPoint.X -= _translationToIgnore.X;
                endPoint.Y -= _translationToIgnore.Y;
                // For panels detached by dragging, the popup is closed here and the record stops
                // listening to its drag strip. Later drags come only from the container's own
                // events.
                if (!panelProperties.CanBeTranslatedInBeginState)
                {
                    if (panelProperties.CorrespondingPopup != null)
                    {
                        panelProperties.TranslationBeginOnDraggerRectEvent -= HandleTranslationBeginOnPanelViewContainer;
                        panelProperties.TranslationOnDraggerRectEvent -= HandleTranslationOnPanelViewContainer;
                        panelProperties.TranslationEndedOnDraggerRectEvent -= HandleTranslationEndedOnPanelViewContainer;
                        panelProperties.CorrespondingPopup.Hide(); // Hack: Restricting popup translation after detach
                        panelProperties.CorrespondingPopup = null;
                    }
                }
                // The state read here is the one after the move handler ran, so a panel detached
                // during this drag takes the Floating branch.
                switch (panelProperties.PanelState)
                {
                    case PanelState.Begin:
                        if (panelProperties.CanBeTranslatedInBeginState)
                        {
                            TranslatePopup(panelProperties.CorrespondingPopup, panelProperties.StartOffset, endPoint);
                        }
                        break;
                    // A Floating panel docks only when the host accepts the drop point and
                    // CanBeDocked is set.
                    case PanelState.Floating:
                        if (PanelTranslationEndedEvent != null)
                        {
                            var retVal = PanelTranslationEndedEvent.Invoke(panelContainer, endPoint);
                            var finalRetVal = retVal && panelProperties.CanBeDocked;
                            panelProperties.IsAboutToDock = finalRetVal;
                            if (panelProperties.IsAboutToDock)
                            {
                                ChangePanelStateWithProperties(panelProperties, panelProperties.PanelState, PanelState.Docked);
                                panelContainer.SetUpViewInDockMode(true);
                            }
                        }
                        break;
                    // A Docked panel dropped where the host declines docking becomes Floating.
                    // Otherwise it stays docked and its dock layout is reapplied.
                    case PanelState.Docked:
                        if (PanelTranslationEndedEvent != null)
                        {
                            var retVal = PanelTranslationEndedEvent.Invoke(panelContainer, endPoint);
                            var finalRetVal = retVal && panelProperties.CanBeDocked;
                            panelProperties.IsAboutToDock = finalRetVal;
                            if (!panelProperties.IsAboutToDock)
                            {
                                ChangePanelStateWithProperties(panelProperties, panelProperties.PanelState, PanelState.Floating);
                                panelContainer.SetUpViewInDockMode(false);
                            }
                            else
                            {
                                panelContainer.SetUpViewInDockMode(finalRetVal);
                            }
                        }
                        break;
                }
            }
        }

        const double _topAndBottomMargin = 6;

        /// <summary>
        /// Clamps the popup's top-left corner to PopupTranslationLimits. Right and Bottom are Left
        /// + Width and Top + Height, so a zero width or height pins the popup to Left or Top.
        /// </summary>
        private void TranslatePopup(AthenaPopup popup, Point startOffset, Point translation)
        {
            // The offsets are computed from the drag origin plus translation and then clamped to
            // PopupTranslationLimits. For example, with limits Left 60, Top 48, Right 560 and
            // Bottom 348, origin (100, 100) and translation (-80, 300) give (20, 400), which
            // clamps to (60, 348).
            var leftOffset = startOffset.X + translation.X;
            var topOffset = startOffset.Y + translation.Y;

            if (leftOffset < PopupTranslationLimits.Left)
            {
                leftOffset = PopupTranslationLimits.Left;
            }
            else if (leftOffset > PopupTranslationLimits.Right)
            {
                leftOffset = PopupTranslationLimits.Right;
            }

            if (topOffset < PopupTranslationLimits.Top)
            {
                topOffset = PopupTranslationLimits.Top;
            }
            else if (topOffset > PopupTranslationLimits.Bottom)
            {
                topOffset = PopupTranslationLimits.Bottom;
            }

            popup.HorizontalOffset = leftOffset;
            popup.VerticalOffset = topOffset;
        }

        #endregion

        #region Show Panel Methods

        /// <summary>
        /// Changes the anchor's hit testing only when an anchor exists and the caller's flag allows
        /// it. A false flag leaves the anchor untouched.
        /// </summary>
        private void SetHitTestIfApplicable(FrameworkElement element, bool shouldUpdateAnchorHitTest, bool val)
        {
            if (element != null & shouldUpdateAnchorHitTest) 
                element.IsHitTestVisible = val;
        }

        /// <summary>
        /// Builds the popup around the container wrapped with its drag strip, then places and shows
        /// it through SetPopupProperties. The record must already exist, as noted in
        /// OpenPanelOfType.
        /// </summary>
        private AthenaPopup ShowPopupForContainerAndProperties(PanelViewContainer container, FrameworkElement anchorElement, PanelInitialAlignmentProperties panelInitialProperties, bool shouldUpdateAnchorHitTest)
        {
            // The focus element is passed as null when it is not a Control.
            var popupToUse = new AthenaPopup(panelInitialProperties.PivotFocusElement as Control, panelInitialProperties.SpectrumAnimation)
            {
                LightDismissalOption = panelInitialProperties.LightDismissalOption,
                PopupAnimation = panelInitialProperties.PopupAnimation,
                PopupContent = GetPopupContainerToShowWithInternalView(container),
                XamlRoot = XamlUtils.RootElement
            };
            SetPopupProperties(popupToUse, anchorElement, panelInitialProperties, shouldUpdateAnchorHitTest);
            return popupToUse;
        }

        /// <summary>
        /// Copies alignment, anchor, offsets and bounds onto the popup, disables the anchor if
        /// permitted and shows the popup. It serves both the first show and later repositioning.
        /// </summary>
        private void SetPopupProperties(AthenaPopup popup, FrameworkElement anchorElement, PanelInitialAlignmentProperties panelInitialProperties, bool shouldUpdateAnchorHitTest)
        {
            switch (panelInitialProperties.VerticalAlignment)
            {
                case PanelVerticalAlignment.Top:
                    popup.PopupVerticalAlignment = PopupVerticalAlignment.Top;
                    break;
                case PanelVerticalAlignment.Center:
                    popup.PopupVerticalAlignment = PopupVerticalAlignment.Center;
                    break;
                case PanelVerticalAlignment.Bottom:
                    popup.PopupVerticalAlignment = PopupVerticalAlignment.Bottom;
                    break;
                case PanelVerticalAlignment.Leading:
                    popup.PopupVerticalAlignment = PopupVerticalAlignment.Leading;
                    break;
                case PanelVerticalAlignment.Trailing:
                    popup.PopupVerticalAlignment = PopupVerticalAlignment.Trailing;
                    break;
                // Unrecognized alignment values keep the popup's current alignment, which matters
                // when repositioning an existing popup.
                default:
                    break;
            }
            switch (panelInitialProperties.HorizontalAlignment)
            {
                case PanelHorizontalAlignment.Left:
                    popup.PopupHorizontalAlignment = PopupHorizontalAlignment.Left;
                    break;
                case PanelHorizontalAlignment.Center:
                    popup.PopupHorizontalAlignment = PopupHorizontalAlignment.Center;
                    break;
                case PanelHorizontalAlignment.Right:
                    popup.PopupHorizontalAlignment = PopupHorizontalAlignment.Right;
                    break;
                default:
                    break;
            }
            popup.PlacementTarget = anchorElement;
            popup.HorizontalOffset = panelInitialProperties.HorizontalOffset;
            popup.VerticalOffset = panelInitialProperties.VerticalOffset;
            // An empty Boundaries rect means no custom limit, so the shared WindowsPopupBounds
            // applies.
            var bounds = panelInitialProperties.Boundaries;
            if (bounds.IsEmpty)
            {
                popup.SetPermissibleBounds(WindowsPopupBounds);
            }
            else
            {
                popup.SetPermissibleBounds(bounds);
            }
            SetHitTestIfApplicable(anchorElement, shouldUpdateAnchorHitTest, false);
            popup.ShowAt(anchorElement);
        }

        private const double kDragRectangleHeight = 46;

        /// <summary>
        /// Stacks the container, stretched to all four edges, under a 46-pixel transparent strip
        /// across its top. The strip is handed to the panel's record, which turns presses on it
        /// into drag events.
        /// </summary>
        private FrameworkElement GetPopupContainerToShowWithInternalView(PanelViewContainer container)
        {
            var relativePanel = new RelativePanel
            {
                Children = { container }
            };

            // A transparent fill, unlike no fill, makes the rectangle hit-testable, so it receives
            // the pointer events.
            var draggerRect = new Rectangle { Fill = new SolidColorBrush { Color = Colors.Transparent }, Height = kDragRectangleHeight };
            relativePanel.Children.Add(draggerRect);
            // Dereferenced without a null check, so the container's record must already be in
            // _openedPanelsAndProperties.
            var panelProperties = GetPanelPropertiesFromPanelContainer(container);
            
            RelativePanel.SetAlignTopWithPanel(container, true);
            RelativePanel.SetAlignBottomWithPanel(container, true);
            RelativePanel.SetAlignLeftWithPanel(container, true);
            RelativePanel.SetAlignRightWithPanel(container, true);
            RelativePanel.SetAlignTopWithPanel(draggerRect, true);
            RelativePanel.SetAlignLeftWithPanel(draggerRect, true);
            RelativePanel.SetAlignRightWithPanel(draggerRect, true);
            // The right margin leaves the rightmost 60 (Learn) or 40 (VersionHistory) pixels of
            // the header outside the strip, so input there reaches the container.
            if (panelProperties.PanelType == PanelType.LearnPanel)
            {
                draggerRect.Margin = new Thickness(0, 0, 60, 0);
            }
            else if (panelProperties.PanelType == PanelType.VersionHistoryPanel)
            {
                draggerRect.Margin = new Thickness(0, 0, 40, 0);
            }
            panelProperties.DraggerRectForPopup = draggerRect;
            return relativePanel;
        }

        private void PrepareEditorForDockOrUndockUtil(PanelViewContainer panelContainer, bool prepareForDocking)
        {
            PrepareEditorForDockOrUndockEvent?.Invoke(panelContainer, prepareForDocking);
        }

        /// <summary>
        /// From Begin, the target state is taken from IsAboutToDock and toState is ignored. Between
        /// Docked and Floating, only the state field changes. The view setup is left to the caller.
        /// </summary>
        private void ChangePanelStateWithProperties(OpenedPanelAndProperties panelAndProperties, PanelState fromState, PanelState toState)
        {
            switch (fromState)
            {
                case PanelState.Begin:
                    // Measured while the container is still in the popup's visual tree, because
                    // the next line removes it.
                    var offset = XamlUtils.GetCoordinatesWRTPage(panelAndProperties.PanelContainer, new Point { X = 0, Y = 0 });
                    ((RelativePanel)panelAndProperties.CorrespondingPopup.PopupContent).Children.Remove(panelAndProperties.PanelContainer);
                    // The state is updated before the host is called, so handlers that query
                    // GetPanelState already see the new state.
                    panelAndProperties.PanelState = panelAndProperties.IsAboutToDock ? PanelState.Docked : PanelState.Floating;
                    DockOrUndockPanelContainerEvent?.Invoke(panelAndProperties.PanelContainer, panelAndProperties.IsAboutToDock, offset);
                    break;
                case PanelState.Docked:
                case PanelState.Floating:
                    panelAndProperties.PanelState = toState;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Panel Container Events

        /// <summary>
        /// Closes a panel from its own dismiss action. The record is dropped only when the host
        /// removes the container. A Liquify panel raises both the Brush and the Liquify closed
        /// notifications.
        /// </summary>
        private void HandleDismissPanelViewContainerEvent(PanelViewContainer panelContainer, bool shouldAnimate)
        {
            if (panelContainer != null)
            {
                var panelProperties = GetPanelPropertiesFromPanelContainer(panelContainer);
                if (RemoveDockedOrFloatingPanelEvent != null && panelProperties != null && RemoveDockedOrFloatingPanelEvent.Invoke(panelProperties.PanelContainer, shouldAnimate))
                {
                    if (panelProperties.PanelType == PanelType.BrushControlPanel || panelProperties.PanelType == PanelType.LiquifyControlPanel)
                    {
                        ViewNotifications.Notify(kBrushControlPopupsClosedNotification);
                    }
                    if (panelProperties.PanelType == PanelType.LiquifyControlPanel)
                    {
                        ViewNotifications.Notify(kLiquifyControlPopupsClosedNotification);
                    }
                    if (_openedPanelsAndProperties.Contains(panelProperties))
                    {
                        _openedPanelsAndProperties.Remove(panelProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Any update inside a container brings that container to the front.
        /// </summary>
        private void HandlePanelViewContainerUpdated(FrameworkElement element)
        {
            BringPanelContanerToFrontEvent?.Invoke(element);
        }
        #endregion

        #region Show Or Hide Panels In Docked and Floating List

        /// <summary>
        /// Filled by ShowOnlyPanelsOfType and handed by ref to
        /// ShowDockedOrFloatingPanelContainersEvent.
        /// </summary>
        private List<PanelViewContainer> _panelViewContainersToShow;

        private const int _maxAllowedOverallOpenedPanels = 3;
        #endregion
    }
}
