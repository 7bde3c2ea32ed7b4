/*
 * Connects a text-properties panel to the text and layers bridges and keeps the two in sync in
 * both directions. Bridge events are converted into view values: numeric strings are parsed,
 * clamped to ranges read once at construction, and rounded. View events are converted into bridge
 * calls, usually after a check that may show the font browser instead. Addwatchers and
 * RemoveWatchers must be paired around the panel's lifetime, and RemoveDebouncers releases the
 * delayed analytics timers, which Addwatchers recreates on reload. The font-family list in
 * `_fontNames` is shared state: the view's dropdown indexes refer to positions in it.
 */
using System;
using System.Collections.Generic;
using gemini_ui;
using gemini_uwp_bridge;
using ParagraphAlignment = gemini_ui.ParagraphAlignment;
using FontCapsOption = gemini_ui.FontCapsOption;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Owns one TextPropertiesView and mediates every exchange between it and the bridges held by
    /// the BridgeContainer passed to the constructor.
    /// </summary>
    class TextPropertiesViewContainer 
    {
        /// <summary>
        /// Notification name posted by PresentFontBrowserEventHandler; whoever shows the font
        /// browser must listen for this exact string on ViewNotifications.
        /// </summary>
        public const String kPresentFontBrowserEventHandler = "SHOW_FONT_BROWSER";

        TextPropertiesView _textPropertiesView;

        /// <summary>
        /// Source of every bridge call; each access goes through a callback such as TextBridge(...)
        /// or LayersBridge(...).
        /// </summary>
        BridgeContainer _bridgeContainer;

        /// <summary>
        /// Font-size bounds read from the text bridge in the constructor and used by SetFontSize to
        /// clamp incoming values.
        /// </summary>
        double _sizeTextMin;
        double _sizeTextMax;
        /// <summary>
        /// Line-height bounds used by SetLineSpacing to clamp incoming values.
        /// </summary>
        double _lineSpacingMin;
        double _lineSpacingMax;
        /// <summary>
        /// Integer letter-spacing bounds used by SetTracking to clamp incoming values.
        /// </summary>
        int _trackingTextMin;
        int _trackingTextMax;
        /// <summary>
        /// Set by UpdateFontsStyleDropdown to mirror whether the style dropdown was left disabled.
        /// </summary>
        bool _isFontsStyleDropdownDisabled;
        /// <summary>
        /// Last font name reported by the bridge, kept so RefreshFontListHandler can reselect it
        /// after the family list is rebuilt; null until the first FontNameChangedEvent.
        /// </summary>
        String _lastSelectedFont;

        /// <summary>
        /// Each debouncer wraps one analytics report (or the font-status refresh), so the report is
        /// triggered through Debounce() rather than on every individual update.
        /// </summary>
        DebounceDispatcher _fontSizeChangeDebouncer;
        DebounceDispatcher _layerContentOrMetadataChangeDebouncer;
        DebounceDispatcher _lineHeightChangDebouncer;
        DebounceDispatcher _trackingChangeDebouncer;

        /// <summary>
        /// Created lazily by AddFontsButtonTappedEventHandler and dropped in RemoveWatchers.
        /// </summary>
        UWPJumpTokenURLBridge _uwpJumpTokenURLBridge;
        /// <summary>
        /// Family list from the bridge; a dropdown index in the view is a position in this list,
        /// because RefreshFontListHandler adds exactly one display name per item, in the same
        /// order.
        /// </summary>
        IList<FontFamilyNameItem> _fontNames;

        /// <summary>
        /// Write-only pass-through to the view's flag.
        /// </summary>
        public bool ShouldOpenFontDropdownOnLoad {
            set { _textPropertiesView.ShouldOpenFontDropdownOnLoad = value; }
        }

        /// <summary>
        /// Order matters: the debouncers and ranges are set first, the view is created next, and
        /// only then are UpdateFontStatusIcon and RefreshFontListHandler called, because both write
        /// into `_textPropertiesView`.
        /// </summary>
        public TextPropertiesViewContainer(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            _isFontsStyleDropdownDisabled = false;

            // The first argument is the debounce delay; the font-status refresh uses the shorter
            // 0.1 and the three analytics reports use 0.2.
            _fontSizeChangeDebouncer = new DebounceDispatcher(
                0.2, ReportFontSizeChangedAnalytics
            );
            _layerContentOrMetadataChangeDebouncer = new DebounceDispatcher(
                0.1, UpdateFontStatusIcon
            );
            _lineHeightChangDebouncer = new DebounceDispatcher(
                0.2, ReportLineHeightChangedAnalytics
            );
            _trackingChangeDebouncer = new DebounceDispatcher(
                0.2, ReportTrackingChangedAnalytics
            );

            // Ranges are read once here; later changes to the bridge's limits are not picked up.
            _bridgeContainer.TextBridge((bridge) =>
            {
                _sizeTextMin = bridge.FontSizeMinPoints();
                _sizeTextMax = bridge.FontSizeMaxPoints();
                _lineSpacingMin = bridge.LineHeightMinPoints();
                _lineSpacingMax = bridge.LineHeightMaxPoints();
                _trackingTextMin = bridge.LetterSpacingMin();
                _trackingTextMax = bridge.LetterSpacingMax();
            });

            _textPropertiesView = new TextPropertiesView(_bridgeContainer);

            UpdateFontStatusIcon();

            // Called with a null sender because the handler ignores it; this fills `_fontNames`
            // before any view event can index into it.
            RefreshFontListHandler(null);
        }

        /// <summary>
        /// Must run before the panel is used, since the view and bridge handlers are only attached
        /// here; RemoveWatchers undoes every subscription made below.
        /// </summary>
        public void Addwatchers()
        {
            // RemoveDebouncers releases these on unload, so a reloaded panel creates them again.
            _fontSizeChangeDebouncer ??= new DebounceDispatcher(0.2, ReportFontSizeChangedAnalytics);
            _layerContentOrMetadataChangeDebouncer ??= new DebounceDispatcher(0.1, UpdateFontStatusIcon);
            _lineHeightChangDebouncer ??= new DebounceDispatcher(0.2, ReportLineHeightChangedAnalytics);
            _trackingChangeDebouncer ??= new DebounceDispatcher(0.2, ReportTrackingChangedAnalytics);

            // Model-to-view direction: each text-bridge change is pushed into the view's controls.
            _bridgeContainer.TextBridge((bridge) =>
            {
                bridge.CapsVariantChangedEvent += CapsVariantChangedEventHandler;
                bridge.FontNameChangedEvent += FontNameChangedEventHandler;
                bridge.FontSizeChangedEvent += FontSizeChangedEventHandler;
                bridge.AutoLineHeightChangedEvent += AutoLineHeightChangedEventHandler;
                bridge.LineHeightChangedEvent += LineHeightChangedEventHandler;
                bridge.ParagraphAlignmentChangedEvent += ParagraphAlignmentChangedEventHandler;
                bridge.TrackingChangedEvent += TrackingChangedEventHandler;
                bridge.FontStylesChangedEvent += FontStylesChangedEventHandler;
                bridge.TextModeChangedEvent += TextModeChangedEventHandler;
                bridge.RefreshFontListEvent += RefreshFontListHandler;
            });
            // Layer events refresh the font-availability icon, either through the debouncer or
            // directly on a selection change.
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.LayerContentOrMetadataChangedEvent += OnLayerContentOrMetadataChangedHandler;
            });
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.LayerSelectionChangedEvent += LayerSelectionChangedEventHandler;
            });

            // View-to-model direction: user edits in the panel become bridge calls and analytics.
            _textPropertiesView.FontCapsOptionUpdatedEvent += FontCapsOptionUpdatedEventHandler;
            _textPropertiesView.ParagraphAlignmentUpdatedEvent += ParagraphAlignmentUpdatedEventHandler;
            _textPropertiesView.TextFieldTappedOrPanStartedEvent += TextFieldTappedOrPanStartedEventHandler;
            _textPropertiesView.FontSizeUpdatedEvent += FontSizeUpdatedEventHandler;
            _textPropertiesView.LineHeightUpdatedEvent += LineHeightUpdatedEventHandler;
            _textPropertiesView.TrackingUpdatedEvent += TrackingUpdatedEventHandler;
            _textPropertiesView.BeginTextAttributeChangedEvent += BeginTextAttributeChangedEventHandler;
            _textPropertiesView.EndTextAttributeChangedEvent += EndTextAttributeChangedEventHandler;
            _textPropertiesView.FontSelectedEvent += FontStyleSelectedEventHandler;
            _textPropertiesView.PresentFontBrowserEvent += PresentFontBrowserEventHandler;
            _textPropertiesView.AutoLineHeightUpdatedEvent += AutoLineHeightUpdatedEventHandler;
            _textPropertiesView.FontFamilyDropdownTappedEvent += FontFamilyDropdownTappedEventHandler;
            _textPropertiesView.FontStyleDropdownTappedEvent += FontStyleDropdownTappedEventHandler;
            _textPropertiesView.AddFontsButtonTappedEvent += AddFontsButtonTappedEventHandler;
            _textPropertiesView.CanEnableTextPropertiesEvent += CanEnableTextPropertiesEventHandler;

            // Any network status change refreshes the add-fonts button, whatever the new state is.
            CloudUtilitiesBridge.Instance.NetworkStatusEvent += NetworkStatusEventHandler;

            // Called after all subscriptions are in place, so any change events it raises reach
            // the handlers above and the panel starts with the current values.
            _bridgeContainer.TextBridge(bridge =>
            {
                bridge.ReloadAll();
            });
        }

        /// <summary>
        /// Detaches exactly the handlers that Addwatchers attached; the debouncers are left alive
        /// and are released separately by RemoveDebouncers.
        /// </summary>
        public void RemoveWatchers()
        {
            _bridgeContainer.TextBridge((bridge) =>
            {
                bridge.CapsVariantChangedEvent -= CapsVariantChangedEventHandler;
                bridge.FontNameChangedEvent -= FontNameChangedEventHandler;
                bridge.FontSizeChangedEvent -= FontSizeChangedEventHandler;
                bridge.AutoLineHeightChangedEvent -= AutoLineHeightChangedEventHandler;
                bridge.LineHeightChangedEvent -= LineHeightChangedEventHandler;
                bridge.ParagraphAlignmentChangedEvent -= ParagraphAlignmentChangedEventHandler;
                bridge.TrackingChangedEvent -= TrackingChangedEventHandler;
                bridge.FontStylesChangedEvent -= FontStylesChangedEventHandler;
                bridge.TextModeChangedEvent -= TextModeChangedEventHandler;
                bridge.RefreshFontListEvent -= RefreshFontListHandler;
            });
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.LayerContentOrMetadataChangedEvent -= OnLayerContentOrMetadataChangedHandler;
            });
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.LayerSelectionChangedEvent -= LayerSelectionChangedEventHandler;
            });

            _textPropertiesView.FontCapsOptionUpdatedEvent -= FontCapsOptionUpdatedEventHandler;
            _textPropertiesView.ParagraphAlignmentUpdatedEvent -= ParagraphAlignmentUpdatedEventHandler;
            _textPropertiesView.TextFieldTappedOrPanStartedEvent -= TextFieldTappedOrPanStartedEventHandler;
            _textPropertiesView.FontSizeUpdatedEvent -= FontSizeUpdatedEventHandler;
            _textPropertiesView.LineHeightUpdatedEvent -= LineHeightUpdatedEventHandler;
            _textPropertiesView.TrackingUpdatedEvent -= TrackingUpdatedEventHandler;
            _textPropertiesView.BeginTextAttributeChangedEvent -= BeginTextAttributeChangedEventHandler;
            _textPropertiesView.EndTextAttributeChangedEvent -= EndTextAttributeChangedEventHandler;
            _textPropertiesView.FontSelectedEvent -= FontStyleSelectedEventHandler;
            _textPropertiesView.PresentFontBrowserEvent -= PresentFontBrowserEventHandler;
            _textPropertiesView.AutoLineHeightUpdatedEvent -= AutoLineHeightUpdatedEventHandler;
            _textPropertiesView.FontFamilyDropdownTappedEvent -= FontFamilyDropdownTappedEventHandler;
            _textPropertiesView.FontStyleDropdownTappedEvent -= FontStyleDropdownTappedEventHandler;
            _textPropertiesView.AddFontsButtonTappedEvent -= AddFontsButtonTappedEventHandler;
            _textPropertiesView.CanEnableTextPropertiesEvent -= CanEnableTextPropertiesEventHandler;

            CloudUtilitiesBridge.Instance.NetworkStatusEvent -= NetworkStatusEventHandler;

            // A later tap on the add-fonts button creates a fresh jump-token bridge.
            _uwpJumpTokenURLBridge = null;

            // Emptying the list makes FontStyleSelectedEventHandler's bounds check reject every
            // index until RefreshFontListHandler fills the list again.
            _fontNames.Clear();
        }

        /// <summary>
        /// Cancels any pending delayed call and nulls each field; the handlers that call Debounce()
        /// expect these to exist, so Addwatchers must run again before the panel is used.
        /// </summary>
        public void RemoveDebouncers(){
            _layerContentOrMetadataChangeDebouncer?.CancelAndRemove();
            _layerContentOrMetadataChangeDebouncer = null;
            _fontSizeChangeDebouncer?.CancelAndRemove();
            _fontSizeChangeDebouncer = null;
            _lineHeightChangDebouncer?.CancelAndRemove();
            _lineHeightChangDebouncer = null;
            _trackingChangeDebouncer?.CancelAndRemove();
            _trackingChangeDebouncer = null;
        }

        /// <summary>
        /// Relays the start of an attribute edit from the view to the bridge;
        /// EndTextAttributeChangedEventHandler relays the matching end.
        /// </summary>
        void BeginTextAttributeChangedEventHandler()
        {
            _bridgeContainer.TextBridge((bridge) =>
                bridge.BeginTextAttributeChange());
        }

        void EndTextAttributeChangedEventHandler()
        {
            _bridgeContainer.TextBridge((bridge) =>
                bridge.EndTextAttributeChange());
        }

        /// <summary>
        /// Maps the view's dropdown indexes to a font. For example, a family index of 3 with 5
        /// entries in `_fontNames` uses entry 3's ASCII name, while -1 or 5 returns with no effect.
        /// The font is set and analytics sent only when the bridge resolves a non-empty PostScript
        /// name for that family and style.
        /// </summary>
        void FontStyleSelectedEventHandler(int fontFamilyIndex, int fontStyleIndex, bool isFontFamilySelected)
        {
            if (fontFamilyIndex < 0 || fontFamilyIndex >= _fontNames.Count)
            {
                return;
            }

            String psName = _bridgeContainer.TextBridge<String>((bridge) =>
              bridge.GetPSFontName(_fontNames[fontFamilyIndex].getAsciiName(), fontStyleIndex));

            if(psName != ""){
                _bridgeContainer.TextBridge((bridge) =>
                    bridge.SetFont(_fontNames[fontFamilyIndex].getAsciiName(), fontStyleIndex));

                // The sub-event records whether the user picked from the family dropdown or the
                // style dropdown, with the resolved PostScript name as the value.
                SendAnalyticsForFontsDropdownClickEvent(
                            isFontFamilySelected ? AnalyticsSubEventType.FontFamily : AnalyticsSubEventType.FontStyle,
                            psName
                );
            }
        }

        /// <summary>
        /// The alignment is only applied when the edit check allows it, but the analytics below are
        /// sent in either case.
        /// </summary>
        void ParagraphAlignmentUpdatedEventHandler(ParagraphAlignment alignment)
        {
            if(TextPropertiesViewEditTextPropertiesOrPresentDialog()){
                switch (alignment)
                {
                    case ParagraphAlignment.Left:
                        _bridgeContainer.TextBridge((bridge) =>
                            bridge.SetAlignment(gemini_uwp_bridge.ParagraphAlignment.Left));
                        break;
                    case ParagraphAlignment.Center:
                        _bridgeContainer.TextBridge((bridge) =>
                            bridge.SetAlignment(gemini_uwp_bridge.ParagraphAlignment.Center));
                        break;
                    case ParagraphAlignment.Right:
                        _bridgeContainer.TextBridge((bridge) =>
                            bridge.SetAlignment(gemini_uwp_bridge.ParagraphAlignment.Right));
                        break;
                    case ParagraphAlignment.Justified:
                        _bridgeContainer.TextBridge((bridge) =>
                            bridge.SetAlignment(gemini_uwp_bridge.ParagraphAlignment.Justified));
                        break;
                }
            }

            // Justified produces an empty event value, because GetAnalyticsEventValueForAlignment
            // has no case for it.
            SendAnalyticsForTextPropertiesChangedEvent(AnalyticsSubEventType.Alignment,
                            AnalyticsUIViewType.ContextualUI,
                            GetAnalyticsEventValueForAlignment(alignment));
        }

        /// <summary>
        /// The view uses the returned flag to decide whether the tap or pan may proceed; a false
        /// result may come with the font browser being shown.
        /// </summary>
        bool TextFieldTappedOrPanStartedEventHandler()
        {
            return TextPropertiesViewEditTextPropertiesOrPresentDialog();
        }

        /// <summary>
        /// Only reports analytics; the count of families is sent as a string in the EventCount
        /// field.
        /// </summary>
        void FontFamilyDropdownTappedEventHandler(int noOfFontFamilies)
        {
            SendAnalyticsForFontsDropdownRenderEvent(AnalyticsSubEventType.FontFamily, noOfFontFamilies.ToString());
        }

        /// <summary>
        /// With missing or unavailable fonts, the font browser is shown instead of the style list;
        /// otherwise the list opens only if the edit check allows it, and only then is the render
        /// event reported.
        /// </summary>
        void FontStyleDropdownTappedEventHandler(int noOfFontStyles)
        {
            if(IsMissingOrUnavailableFont()){
                PresentFontBrowserEventHandler();
            } else if (TextPropertiesViewEditTextPropertiesOrPresentDialog())
            {
                _textPropertiesView.OpenFontStyleDropdown();

                SendAnalyticsForFontsDropdownRenderEvent(AnalyticsSubEventType.FontStyle, noOfFontStyles.ToString());
            }
        }

        /// <summary>
        /// The bridge is reused across taps, but a response handler is attached on every tap;
        /// JumptokenResponseHandler detaches itself when a response arrives.
        /// </summary>
        void AddFontsButtonTappedEventHandler()
        {
            if (_uwpJumpTokenURLBridge == null) {
                _uwpJumpTokenURLBridge =  new UWPJumpTokenURLBridge();
            }

            _uwpJumpTokenURLBridge.jumptokenResponseHandler += JumptokenResponseHandler;
            // The request is asynchronous; the resulting URL arrives in JumptokenResponseHandler,
            // which opens it in the default browser.
            _uwpJumpTokenURLBridge.GetJumpURL(JumpTokenTargetTypeBridge.FontUrl,
                "https://www.vendor.example/go/app-fonts-win",
                "https://www.stage.vendor.example/go/app-fonts-win");
        }

        /// <summary>
        /// Lets the view query the bridge directly for whether its controls may be enabled.
        /// </summary>
        bool CanEnableTextPropertiesEventHandler()
        {
            return _bridgeContainer.TextBridge<bool>(bridge => bridge.CanEnableTextProperties());
        }

        void NetworkStatusEventHandler(CloudUtilitiesBridge bridge, NetworkState state)
        {
            _textPropertiesView.RefreshAddFontsButtonUIState();
        }

        /// <summary>
        /// Unsubscribes first, so each response detaches the handler that the matching tap
        /// attached.
        /// </summary>
        void JumptokenResponseHandler(UWPJumpTokenURLBridge sender, String jumpUrl, ErrorBridge error)
        {
            sender.jumptokenResponseHandler -= JumptokenResponseHandler;
            AppResources.OpenURIInDefaultBrowserAsync(jumpUrl);
        }

        /// <summary>
        /// Converts the view's caps option to the bridge enum: None becomes FontNormalCaps. As with
        /// alignment, the analytics are sent even when the edit check refuses the change.
        /// </summary>
        void FontCapsOptionUpdatedEventHandler(FontCapsOption option)
        {
            if(TextPropertiesViewEditTextPropertiesOrPresentDialog()){
                switch (option)
                {
                    case FontCapsOption.FontAllCaps:
                        _bridgeContainer.TextBridge((bridge) =>
                            bridge.SetCapsVariant(gemini_uwp_bridge.FontCapsOption.FontAllCaps));
                        break;
                    case FontCapsOption.FontSmallCaps:
                        _bridgeContainer.TextBridge((bridge) =>
                            bridge.SetCapsVariant(gemini_uwp_bridge.FontCapsOption.FontSmallCaps));
                        break;
                    case FontCapsOption.None:
                        _bridgeContainer.TextBridge((bridge) =>
                            bridge.SetCapsVariant(gemini_uwp_bridge.FontCapsOption.FontNormalCaps));
                        break;
                }
            }

            SendAnalyticsForTextPropertiesChangedEvent(AnalyticsSubEventType.FontCapsChange,
                            AnalyticsUIViewType.ContextualUI,
                            GetAnalyticsEventValueForCapsVariant(option));
        }

        /// <summary>
        /// The size is applied immediately; the debounced report later reads the size back from the
        /// bridge, so it records the value in effect when it runs rather than this argument.
        /// </summary>
        void FontSizeUpdatedEventHandler(double size)
        {
            _bridgeContainer.TextBridge((bridge) =>
                bridge.SetFontSize(size));

            _fontSizeChangeDebouncer.Debounce();
        }

        /// <summary>
        /// Same pattern as font size: apply now, report the bridge's tracking later through the
        /// debouncer.
        /// </summary>
        void TrackingUpdatedEventHandler(int tracking)
        {
            _bridgeContainer.TextBridge((bridge) =>
                bridge.SetTracking(tracking));
            
            _trackingChangeDebouncer.Debounce();
        }

        /// <summary>
        /// The view's line height is sent to the bridge as leading; the debounced report reads it
        /// back with GetLeading.
        /// </summary>
        void LineHeightUpdatedEventHandler(double lineHeight)
        {
            _bridgeContainer.TextBridge((bridge) =>
                bridge.SetLeading(lineHeight));
            
            _lineHeightChangDebouncer.Debounce();
        }

        void AutoLineHeightUpdatedEventHandler(bool autoLineHeight)
        {
            _bridgeContainer.TextBridge((bridge) =>
                bridge.SetAutoLineHeight(autoLineHeight));
        }

        /// <summary>
        /// A new layer selection can change which fonts are missing, so the icon is refreshed
        /// directly, without the debouncer.
        /// </summary>
        void LayerSelectionChangedEventHandler(LayersBridge sender, String selectedLayerGuid)
        {
            UpdateFontStatusIcon();
        }

        /// <summary>
        /// The bridge sends numeric values as strings; the Set* methods parse, clamp and format
        /// them for the view.
        /// </summary>
        void TrackingChangedEventHandler(TextBridge sender, String tracking)
        {
            SetTracking(tracking);
        }

        void ParagraphAlignmentChangedEventHandler(TextBridge sender, gemini_uwp_bridge.ParagraphAlignment alignment)
        {
            SetParagraphAlignment(alignment);
        }

        void AutoLineHeightChangedEventHandler(TextBridge sender, bool autoLineHeight)
        {
            SetAutoLineHeight(autoLineHeight);
        }

        void LineHeightChangedEventHandler(TextBridge sender, String lineHeight)
        {
            SetLineSpacing(lineHeight);
        }

        void FontSizeChangedEventHandler(TextBridge sender, String size)
        {
            SetFontSize(size);
        }

        /// <summary>
        /// Stores the name even when it is empty, so a later font-list refresh reselects the same
        /// state.
        /// </summary>
        void FontNameChangedEventHandler(TextBridge sender, String fontName)
        {
            _lastSelectedFont = fontName;

            // An empty name clears the family selection and shows the "—" placeholder, unlike
            // SelectFontInfontFamilyDropdown, which would show the empty name itself.
            if (fontName == "")
            {
                _textPropertiesView.SelectFontInFontFamilyDropDown(-1);

                var placeHolderText = "—";
                _textPropertiesView.setPlaceHolderTextInFontFamilyPanel(placeHolderText);
            }
            else
            {
                SelectFontInfontFamilyDropdown(fontName);
            }
        }

        /// <summary>
        /// Any bridge value other than all-caps or small-caps, including FontNormalCaps, is shown
        /// as None.
        /// </summary>
        void CapsVariantChangedEventHandler(TextBridge sender, gemini_uwp_bridge.FontCapsOption option)
        {
            FontCapsOption newOption;
            switch (option)
            {
                case gemini_uwp_bridge.FontCapsOption.FontAllCaps:
                    newOption = FontCapsOption.FontAllCaps;
                    break;
                case gemini_uwp_bridge.FontCapsOption.FontSmallCaps:
                    newOption = FontCapsOption.FontSmallCaps;
                    break;
                default:
                    newOption = FontCapsOption.None;
                    break;
            }
            SetCapsVariant(newOption);
        }

        /// <summary>
        /// The bridge supplies the style names and the selected index; -1 disables the style
        /// dropdown in UpdateFontsStyleDropdown.
        /// </summary>
        void FontStylesChangedEventHandler(TextBridge sender, IList<String> styles, int index)
        {
            UpdateFontsStyleDropdown(styles, index, IsMissingOrUnavailableFont());
        }

        /// <summary>
        /// The enabled state is refreshed for every mode change, but the style list is only
        /// refetched when the edit mode is not disabled.
        /// </summary>
        void TextModeChangedEventHandler(TextBridge sender, EditMode mode)
        {
            var canEnableTextProperties = _bridgeContainer.TextBridge<bool>(
                bridge => bridge.CanEnableTextProperties());
            _textPropertiesView.SetEnabled(canEnableTextProperties);

            if(_bridgeContainer.TextBridge<EditMode>(bridge => bridge.GetEditMode()) != EditMode.disabled)
            {
                // The response is positional: element 0 is cast to the style-name list and element
                // 1 to the selected index.
                object [] stylesResponse = _bridgeContainer.TextBridge<object[]>(bridge => bridge.UpdateFontStylesForFont());
                bool missingFontsOrUnavailableFonts = false;

                // Same result as IsMissingOrUnavailableFont: true if the selection has either
                // unavailable or missing fonts.
                if(_bridgeContainer.TextBridge<bool>(bridge => bridge.LayerSelectionHaveUnavailableFonts())) {
                    missingFontsOrUnavailableFonts = true;
                }else if(_bridgeContainer.TextBridge<bool>(bridge => bridge.LayerSelectionHaveMissingFonts())) {
                    missingFontsOrUnavailableFonts = true;
                }

                UpdateFontsStyleDropdown((IList<String>)stylesResponse[0], (int)stylesResponse[1], missingFontsOrUnavailableFonts);
            }
        }

        /// <summary>
        /// Rebuilds the family dropdown from the bridge, then reselects `_lastSelectedFont`. Also
        /// called from the constructor, with a null sender.
        /// </summary>
        void RefreshFontListHandler(TextBridge sender) {
            _fontNames = _bridgeContainer.TextBridge<IList<FontFamilyNameItem>>(bridge => bridge.GetAllFontFamilyNames());

            var useNonAsciiFontFamilyNames = _bridgeContainer.TextBridge<bool>(bridge => bridge.ShouldUseNonAsciiFontFamilyNames());

            IList<String> fontFamilyNames = new List<String>();

            for (int i = 0; i < _fontNames.Count; i++)
            {
                // Once one non-ASCII name equals "—", that entry and every later one use ASCII
                // names, while earlier entries keep their non-ASCII names. For example, non-ASCII
                // names [X, —, Y] become [X, ascii of 2nd, ascii of 3rd].
                if (useNonAsciiFontFamilyNames == true && _fontNames[i].getNonAsciiName() == "—")
                {
                    //If even one of the nonascii font name is emptystring, we have to revert back to using ascii font
                    useNonAsciiFontFamilyNames = false;
                }

                fontFamilyNames.Add(useNonAsciiFontFamilyNames ? _fontNames[i].getNonAsciiName() : _fontNames[i].getAsciiName());
            }
            
            // One display name was added per `_fontNames` item, so view indexes and list indexes
            // stay aligned.
            _textPropertiesView.SetFontFamilyNames(fontFamilyNames);
            SelectFontInfontFamilyDropdown(_lastSelectedFont);
        }

        /// <summary>
        /// Posts a notification rather than opening the browser itself; also used as the callback
        /// passed to the edit check.
        /// </summary>
        void PresentFontBrowserEventHandler()
        {
            ViewNotifications.Notify(kPresentFontBrowserEventHandler);
        }

        /// <summary>
        /// Copies the style names and guarantees at least one entry: an empty list becomes ["—"],
        /// so selecting index 0 in UpdateFontsStyleDropdown always has a target.
        /// </summary>
        IList<String> StyleNamesForFontFamily(IList<String> styleNames)
        {
            IList<String> finalFontNames = new List<String>();

            if (styleNames.Count == 0)
            {
                var fontName = "—";
                finalFontNames.Add(fontName);
            } else {
                foreach(var fontName in styleNames) {
                    finalFontNames.Add(fontName.ToString());
                }
            }

            return finalFontNames;
        }

        /// <summary>
        /// Linear search on ASCII names only, so a family is found even when the dropdown shows
        /// non-ASCII names; returns -1 when no family matches.
        /// </summary>
        int FindFontFamilyNameIndex(String familyName)
        {
            for (int i = 0; i < _fontNames.Count; i++)
            {
                if (_fontNames[i].getAsciiName() == familyName)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Delegates the decision to the shared TextDialogUtils instance, handing it a callback
        /// that shows the font browser; the result says whether the caller may apply the property
        /// change.
        /// </summary>
        bool TextPropertiesViewEditTextPropertiesOrPresentDialog()
        {
            Action presentFontDialogIfNeeded = () =>
            {
                PresentFontBrowserEventHandler();
            };
            return TextDialogUtils.GetInstance().ShouldEditTextPropertiesOrPresentDialog(
                _bridgeContainer, presentFontDialogIfNeeded);
        }

        /// <summary>
        /// Layer changes can arrive in bursts, so the icon refresh goes through the 0.1 debouncer
        /// instead of running each time.
        /// </summary>
        void OnLayerContentOrMetadataChangedHandler()
        {
            _layerContentOrMetadataChangeDebouncer.Debounce();
        }

        /// <summary>
        /// With index -1 the dropdown shows entry 0 and is disabled; otherwise it selects the index
        /// and is enabled only if the bridge allows text-property edits.
        /// </summary>
        void UpdateFontsStyleDropdown(IList<String> styles, int index, bool missingFontsOrUnavailableFonts)
        {
            _textPropertiesView.SetFontStyleNames(StyleNamesForFontFamily(styles), missingFontsOrUnavailableFonts);

            if (index == -1)
            {
                _isFontsStyleDropdownDisabled = true;
                _textPropertiesView.SetSelectedFontStyleIndex(0);
                _textPropertiesView.SetFontStylesEnable(false);
            }
            else
            {
                var canEnableTextProperties = _bridgeContainer.TextBridge<bool>(
                    bridge => bridge.CanEnableTextProperties());
                _textPropertiesView.SetSelectedFontStyleIndex(index);
                _textPropertiesView.SetFontStylesEnable(canEnableTextProperties);
                _isFontsStyleDropdownDisabled = !canEnableTextProperties;
            }
        }

        public TextPropertiesView TextPropertiesView()
        {
            return _textPropertiesView;
        }

        /// <summary>
        /// An empty string is passed through unchanged to clear the field. Otherwise the value is
        /// parsed with the invariant culture, so "12.5" works in every locale, clamped to the
        /// bridge range and rounded to two decimals. For example, "12.3467" becomes 12.35, and a
        /// value above `_sizeTextMax` shows the maximum. A non-numeric string makes Double.Parse
        /// throw a FormatException.
        /// </summary>
        public void SetFontSize(String fontSizeValue)
        {
            if (fontSizeValue != "")
            {
                var fontSize = Double.Parse(fontSizeValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                fontSize = Math.Clamp(fontSize, _sizeTextMin, _sizeTextMax);

                _textPropertiesView.FontSize = Math.Round(fontSize, 2, MidpointRounding.AwayFromZero).ToString();
            }
            else
            {
                _textPropertiesView.FontSize = fontSizeValue;
            }
        }

        public void SetAutoLineHeight(bool autoLineHeight)
        {
            _textPropertiesView.SetAutoLineHeight(autoLineHeight);
        }

        /// <summary>
        /// Same parsing, clamping and two-decimal rounding as SetFontSize, using the line-height
        /// range.
        /// </summary>
        public void SetLineSpacing(String lineSpacingValue)
        {
            if (lineSpacingValue != "")
            {
                var lineSpacing = Double.Parse(lineSpacingValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                lineSpacing = Math.Clamp(lineSpacing, _lineSpacingMin, _lineSpacingMax);

                _textPropertiesView.LineSpacing = Math.Round(lineSpacing, 2, MidpointRounding.AwayFromZero).ToString();
            }
            else
            {
                _textPropertiesView.LineSpacing = lineSpacingValue;
            }
        }

        /// <summary>
        /// Tracking is an integer, so it is clamped but not rounded; Int32.Parse here uses the
        /// current culture and throws on a fractional string such as "1.5".
        /// </summary>
        public void SetTracking(String trackingValue)
        {
            if (trackingValue != "")
            {
                var tracking = Int32.Parse(trackingValue);
                tracking = Math.Clamp(tracking, _trackingTextMin, _trackingTextMax);

                _textPropertiesView.Tracking = tracking.ToString();
            }
            else
            {
                _textPropertiesView.Tracking = trackingValue;
            }
        }

        public void SetCapsVariant(FontCapsOption option)
        {
            _textPropertiesView.FontCapsOption = option;
        }

        /// <summary>
        /// An empty name clears the selection, and an unknown name also gives index -1. The
        /// placeholder is set to the name in both cases, so an empty name leaves an empty
        /// placeholder.
        /// </summary>
        public void SelectFontInfontFamilyDropdown(String fontName)
        {
            if (fontName == "")
            {
                _textPropertiesView.SelectFontInFontFamilyDropDown(-1);
            }
            else
            {
                _textPropertiesView.SelectFontInFontFamilyDropDown(FindFontFamilyNameIndex(fontName));
            }
            _textPropertiesView.setPlaceHolderTextInFontFamilyPanel(fontName);
        }

        /// <summary>
        /// Returns without changes when the selection contains a non-text layer, so the previous
        /// icon stays. Otherwise unavailable takes precedence over missing, and the icon shows
        /// available only when neither applies.
        /// </summary>
        public void UpdateFontStatusIcon()
        {
            if(_bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveNonTextLayer()))
            {
                return;
            }

            if (_bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveUnavailableFonts()))
            {
                _textPropertiesView.SetsFontsAvailability(TextPropertiesViewFontsAvailability.TextPropertiesViewFontsAvailabilityUnavailable);
            }
            else if (_bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveMissingFonts()))
            {
                _textPropertiesView.SetsFontsAvailability(TextPropertiesViewFontsAvailability.TextPropertiesViewFontsAvailibilityMissing);
            }
            else
            {
                _textPropertiesView.SetsFontsAvailability(TextPropertiesViewFontsAvailability.TextPropertiesViewFontsAvailabilityAvailable);
            }
        }

        /// <summary>
        /// Starts from Justified, so any bridge value not listed below is shown as Justified.
        /// </summary>
        public void SetParagraphAlignment(gemini_uwp_bridge.ParagraphAlignment alignment)
        {
            ParagraphAlignment newAlignment = ParagraphAlignment.Justified;
            switch (alignment)
            {
                case gemini_uwp_bridge.ParagraphAlignment.Left:
                    newAlignment = ParagraphAlignment.Left;
                    break;
                case gemini_uwp_bridge.ParagraphAlignment.Center:
                    newAlignment = ParagraphAlignment.Center;
                    break;
                case gemini_uwp_bridge.ParagraphAlignment.Right:
                    newAlignment = ParagraphAlignment.Right;
                    break;
                case gemini_uwp_bridge.ParagraphAlignment.Justified:
                    newAlignment = ParagraphAlignment.Justified;
                    break;
            }
            _textPropertiesView.Alignment = newAlignment;
        }

        public void OpenFontFamilyDropdown()
        {
            _textPropertiesView.OpenFontFamilyDropdown();
        }

        /// <summary>
        /// Runs when the debouncer fires and reads the current size from the bridge, so a burst of
        /// edits is reported with the final value.
        /// </summary>
        void ReportFontSizeChangedAnalytics()
        {
            var currentFontSize = _bridgeContainer.TextBridge<double>(
                bridge => bridge.GetFontSize());

            SendAnalyticsForTextPropertiesChangedEvent(
                AnalyticsSubEventType.FontSize,
                AnalyticsUIViewType.ContextualUI,
                currentFontSize.ToString()
            );
        }

        void ReportLineHeightChangedAnalytics()
        {
            var currentLineHeight = _bridgeContainer.TextBridge<double>(
                bridge => bridge.GetLeading()
            );

            SendAnalyticsForTextPropertiesChangedEvent(
                AnalyticsSubEventType.LineHeightChange,
                AnalyticsUIViewType.ContextualUI,
                currentLineHeight.ToString()
            );
        }

        void ReportTrackingChangedAnalytics()
        {
            var currentLetterSpacing = _bridgeContainer.TextBridge<int>(
                bridge => bridge.GetTracking()
            );

            SendAnalyticsForTextPropertiesChangedEvent(
                AnalyticsSubEventType.Spacing,
                AnalyticsUIViewType.ContextualUI,
                currentLetterSpacing.ToString()
            );
        }

        /// <summary>
        /// Shared helper for property changes: an application event with the given sub-event, view
        /// type and value.
        /// </summary>
        public void SendAnalyticsForTextPropertiesChangedEvent(AnalyticsSubEventType subeventType, 
            AnalyticsUIViewType uiViewType, 
            String eventValue) 
        {
            AnalyticsBridge.reportEvent(
                new AnalyticsDataModel(
                    AnalyticsEventType.ApplicationEvent,
                    subeventType,
                    AnalyticsSubcategoryType.TimelineApp,
                    AnalyticsWorkflowType.Canvas){UIViewType = uiViewType, EventValue = eventValue
                }
            );
        }

        /// <summary>
        /// Render events use the application-state event type and send the item count in
        /// EventCount, not in EventValue.
        /// </summary>
        public void SendAnalyticsForFontsDropdownRenderEvent(AnalyticsSubEventType subEventType, String eventCount) {
            AnalyticsBridge.reportEvent(
                new AnalyticsDataModel(
                    AnalyticsEventType.ApplicationStateEvent,
                    subEventType,
                    AnalyticsSubcategoryType.TimelineApp,
                    AnalyticsWorkflowType.Canvas){EventCount = eventCount, UIViewType = AnalyticsUIViewType.ContextualUI
                }
            );
        }

        /// <summary>
        /// Click events use the application event type and carry the chosen PostScript name in
        /// EventValue.
        /// </summary>
        public void SendAnalyticsForFontsDropdownClickEvent(AnalyticsSubEventType subEventType, String eventValue) {
            AnalyticsBridge.reportEvent(
                new AnalyticsDataModel(
                    AnalyticsEventType.ApplicationEvent,
                    subEventType,
                    AnalyticsSubcategoryType.TimelineApp,
                    AnalyticsWorkflowType.Canvas){EventValue = eventValue, UIViewType = AnalyticsUIViewType.ContextualUI
                }
            );
        }

        /// <summary>
        /// Justified, and any other unlisted value, yields an empty string.
        /// </summary>
        public String GetAnalyticsEventValueForAlignment(ParagraphAlignment paragraphAlignmentOption) 
        {
            switch (paragraphAlignmentOption) 
            {
                case ParagraphAlignment.Left:
                    return "left";
                case ParagraphAlignment.Right:
                    return "right";
                case ParagraphAlignment.Center:
                    return "center";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps each caps option to its analytics label; an unknown value yields an empty string.
        /// </summary>
        public String GetAnalyticsEventValueForCapsVariant(gemini_ui.FontCapsOption fontCapsOption)
        {
            switch (fontCapsOption)
            {
                case FontCapsOption.FontAllCaps:
                    return "all-caps";
                case FontCapsOption.FontSmallCaps:
                    return "small-caps";
                case FontCapsOption.None:
                    return "normal";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Checks unavailable fonts first; the missing-fonts query runs only when there are none.
        /// </summary>
        private bool IsMissingOrUnavailableFont() 
        {
            bool missingFontsOrUnavailableFonts = false;
            if (_bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveUnavailableFonts())) 
            {
                missingFontsOrUnavailableFonts = true;
            } 
            else if (_bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveMissingFonts())) 
            {
                missingFontsOrUnavailableFonts = true;
            }
            return missingFontsOrUnavailableFonts;
        }
    }
}
