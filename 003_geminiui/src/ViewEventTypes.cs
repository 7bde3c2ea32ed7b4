/*
 * Central set of delegate and enum types that views use to report user actions and state to their
 * controllers. It covers brushes, the document timeline, export, the eyedropper, fonts, the format
 * picker, popups and help. Most delegates return void. A few return a value and act as queries the
 * owner answers. Every enum here takes implicit values from zero in declaration order, so
 * inserting a member renumbers the members after it.
 */
using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public delegate void AppSettingsPanelCloseHandler(bool hideWithAnimation);
    public delegate void BasicShapePresetTappedHandler(BasicShapePreset preset);
    public delegate void BoolValueChanged(bool isOn);
    public delegate void BrushCollectionItemRightClickedHandler(BrushCollectionItemData collectionItem);
    public delegate void BrushImportOptionSelectedHandler(object sender, BrushImportOptionType brushImportOptionType);

    /// <summary>
    /// BrushImportOptionSelectedHandler reports one of these two choices together with its sender.
    /// </summary>
    public enum BrushImportOptionType
    {
        ImportBrushFromFile,
        DownloadMoreBrushes
    }

    public delegate void BrushItemClickedHandler(BrushItemData brushItem);
    public delegate void BrushJitterToggledHandler(bool enabled);
    public delegate void BrushListBackButtonTappedHandler();
    public delegate void BrushManagementItemClicked(BrushItemData brushItem);
    public delegate void BrushOutlineToggledHandler(bool enabled);

    /// <summary>
    /// Hands whoever shows the keypad the anchor element, the current value and the allowed range,
    /// plus the callback through which entered values come back.
    /// </summary>
    public delegate void BrushSettingsTextFieldTapHandler(FrameworkElement pivot, double currentKeypadValue,
                                                          double minimumKeypadValue, double maximumKeypadValue,
                                                          NumericKeypadValueChangeHandler numericKeypadValueChangeHandler);

    public delegate void BrushShapeDynamicsDropdownChangedHandler(BrushControlParameterName brushParametersName, int index);

    /// <summary>
    /// Holds a single member, Import, at 0.
    /// </summary>
    public enum BrushesFooterViewButtonType
    {
        Import
    }

    public delegate void BrushesTabSwitchedHandler(bool allBrushesTab);
    public delegate void BrushesViewFooterButtonClicked(object sender, BrushesFooterViewButtonType type);

    public delegate void CreateSpaceEventHandler(string name, ColorValueBridge color, TeamBridge team,
                                                 SpaceAccess access, string description);

    /// <summary>
    /// CyclePlaneButtonNone is last, at 3, so a default-initialized value is
    /// CyclePlaneButtonTopLeft.
    /// </summary>
    public enum CyclePlaneButtonType
    {
        CyclePlaneButtonTopLeft,
        CyclePlaneButtonTopRight,
        CyclePlaneButtonLeftRight,
        CyclePlaneButtonNone
    }


    public enum Direction
    {
        Left,
        Right
    }

    public delegate void DiscoverAssetViewDataAvailableHandler();
    public delegate void DismissBrushSettingsTextFieldPopupHandler();
    public delegate void DismissFormatPickerHandler(bool animate);
    public delegate void DocumentFormatTappedHandler(DocumentFormat format);
    public delegate void DocumentFrameClickedHandler(UIElement sender, int index);
    public delegate void DocumentFramePotentiallyDoubleClickedHandler(UIElement sender, int index);
    public delegate void DocumentFrameSelectedWithKeyboardEventHandler(UIElement sender, int frameIndex);
    public delegate void DocumentSettingChangedHandler(DocumentSettingType documentSettingType);
    /// <summary>
    /// Gives the handler an Action to run rather than a description of the setting.
    /// </summary>
    public delegate void DocumentSettingTappedHandler(Action action);

    /// <summary>
    /// Covers canvas flips and rotations, the touch modifier state and two navigation actions.
    /// DocumentSettingChangedHandler carries these values.
    /// </summary>
    public enum DocumentSettingType
    {
        FlipCanvasHorizontally,
        FlipCanvasVertically,
        RotateCanvasClockwise,
        RotateCanvasCounterClockwise,
        TouchModifierState,
        OpenAppSettings,
        RenameDocument
    }

    public delegate void DocumentTimelineEnabledToggleHandler(bool value);
    public delegate void DocumentTimelineExpectedContentSizeChangedHandler(DocumentTimelineStackView stackView, double newExpectedSize);
    /// <summary>
    /// Query delegates: the owner answers with a frame count, a Point for a given stack view, or
    /// whether input should be processed. If more than one subscriber is attached, the caller gets
    /// only the last return value.
    /// </summary>
    public delegate int DocumentTimelineFramesForDocumentHandler();
    public delegate void DocumentTimelineInternalListViewUpdatedHandler(DocumentTimelineStackView documentTimelineStackView);
    public delegate void DocumentTimelineListItemLoadedHandler(DocumentTimelineStackView documentTimelineStackView);
    public delegate Windows.Foundation.Point DocumentTimelineStackViewListCoordinatesHandler(DocumentTimelineStackView stackView);
    public delegate bool DocumentTimelineStackViewShouldProcessInputHandler();

    /// <summary>
    /// Value callbacks like this one also pass the pointer id, so a handler can tell one pointer's
    /// changes from another's.
    /// </summary>
    public delegate void DoubleValueChanged(double value, uint pointerId);
    public delegate void DragBeganOrEndEventHandler(string frameIdentifier);
    public delegate void EditSpaceEventHandler(SpaceBridge space, string name, ColorValueBridge color,
                                               SpaceAccess access, string description);
    public delegate void ExitWin32AppHandler(uint exitCode);
    public delegate void ExpectedContentSizeChangedHandler(MotionFramesStackView stackView, double newExpectedSize);

    /// <summary>
    /// High is 0 and is therefore the default value.
    /// </summary>
    public enum ExportAsFileQuality
    {
        High,
        Medium,
        Low
    }

    public delegate void ExportBackButtonClickHandler();
    /// <summary>
    /// The file format travels as a plain int, while quality uses ExportAsFileQuality.
    /// </summary>
    public delegate void ExportButtonClickHandler(string fileName, int fileFormat, ExportAsFileQuality fileQuality);
    public delegate void EyedropperOptionSelectedHandler(EyedropperOptionType type);

    public enum EyedropperOptionType
    {
        SolidColor,
        MultiColor
    }

    public enum EyedropperUpdateType
    {
        ShowBusy,
        UpdateAvailable
    }

    public delegate void EyedropperViewUpdateHandler(EyedropperUpdateType updateType);
    public delegate void FavoriteButtonTappedHandler(BrushItemData brushItem);
    public delegate void FeedbackPanelItemClickedHandler(FeedbackPanelView feedbackPanelView, int index);
    public delegate void FlagToggledHandler(string identifier, bool value);

    /// <summary>
    /// None is 0, so an unset field reads as None.
    /// </summary>
    public enum FocusOnButtonTypeWhenTextKeyboardHides
    {
        None,
        UndoOrRedoButton,
        FullScreenButton,
        TransformButton,
        LayerPropertiesButton,
        ColorWellButton,
        StyleTextButton,
        MotionPlayButton,
        PrecisionPanelButton,
        CommentsPanelButton,
        PARAGRAPH_BUTTON,
        TEXT_ENHANCEMENT_BUTTON,
        TEXT_LAYOUT_PANEL_BUTTON
    }

    /// <summary>
    /// None is last, at 2, so default(FontCapsOption) is FontSmallCaps, not None.
    /// </summary>
    public enum FontCapsOption
    {
        FontSmallCaps,
        FontAllCaps,
        None
    }

    public delegate void FontStylesListViewItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// None is 3, so a zeroed value reads as FormatEditorModeCreate.
    /// </summary>
    public enum FormatEditorMode
    {
        FormatEditorModeCreate,
        FormatEditorModeModify,
        FormatEditorModeDocumentResize,
        None
    }

    public enum FormatPickerType
    {
        Normal,
        DocSetting,
        HomeView,
        Document,
        Print
    }

    public delegate void FrameClickedHandler(UIElement sender, string frameIdentifier, int index);
    public delegate void FrameDoubleClickedHandler(UIElement sender, string frameIdentifier, int index);
    public delegate void FramePotentiallyDoubleClickedHandler(UIElement sender, string frameIdentifier, int index);
    public delegate void FrameSelectedWithKeyboardEventHandler(UIElement sender, string frameIdentifier, int frameIndex);
    public delegate void FramerateSliderValueChangedHandler(double value, uint pointerId);
    public delegate void FramerateSliderValueFinishedChangeHandler(double value, uint pointerId);
    /// <summary>
    /// Returns bool. As with the other delegates that return a value, a multicast invocation keeps
    /// only the last handler's result.
    /// </summary>
    public delegate bool FuncToExecute();

    public delegate void GeminiDropdownPopupClosedHandler(object sender, object e);
    public delegate void GeminiDropdownPopupOpenedHandler(object sender, object e);
    public delegate void GeminiDropdownSelectedIndexChangedHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>
    /// None is 0 here, unlike in FontCapsOption and FormatEditorMode.
    /// </summary>
    public enum GeminiPopupType
    {
        None,
        Adornment,
        BrushActions,
        Application,
        AthenaThickWithoutCTA,
        Calendar,
        FONT_BROWSER,
        LightDismissClassicAnimation,
        NON_MODAL,
        TopBar,
        contextualPopup,
        eRenameDialog
    }

    /// <summary>
    /// The pan stages come first at 0 to 2, then Holding, Tapped, and DOUBLE_TAP at 5.
    /// </summary>
    public enum GestureEvent
    {
        PanStarted,
        PanUpdated,
        PanCompeted,
        Holding,
        Tapped,
        DOUBLE_TAP
    }

    /// <summary>
    /// Returns the font collection items for a search string. With several subscribers, only the
    /// last list comes back.
    /// </summary>
    public delegate IList<FontCollectionItemData> GetCollectionNamesWithStringEventHandler(string searchStr);
    public delegate void HeaderLabelContainerClickHandler(FrameworkElement popupPlacementTarget);

    /// <summary>
    /// HelpMenuItemClickedHandler passes the chosen member.
    /// </summary>
    public enum HelpMenuItem
    {
        BrowseAllTutorials,
        TakeTour,
        ViewGestures,
        ViewTouchShortcutMap,
        ViewKeyboardShortcutMap,
        OnlineHelp,
        VisitForum,
        SuggestFeature
    }
}
