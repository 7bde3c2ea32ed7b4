/*
 * Resolves XAML type names and System.Type values to positions in two lookup tables, and supplies
 * factory methods that create instances and adder methods that append to collections, all with
 * uniform object-based signatures. The two lookups share the fields _typeNameTable and _typeTable;
 * a lookup calls InitTypeTables when it finds its own table null, so no separate setup call is
 * needed before either lookup. Each Activate method returns a new instance built with a
 * parameterless constructor. Each VectorAdd method casts an untyped collection and an untyped item
 * to one element type and then calls Add. Warning 1591 about missing XML documentation is switched
 * off for the class and switched back on after it.
 */
#pragma warning disable 1591

namespace gemini_ui.gemini_ui_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Finds the position of a type name in _typeNameTable by a linear scan and returns the
        /// first matching index, or -1 when nothing matches. No result is cached, so every call
        /// costs time in proportion to the table length. For example, a name stored at position 5
        /// is found after six comparisons, and a name that is absent costs one comparison per entry
        /// before -1 comes back.
        /// </summary>
        private int LookupTypeIndexByName(global::System.String typeName)
        {
            // This null test is the only guard. The first lookup that sees a null table calls
            // InitTypeTables, and later calls skip it while the field stays non-null. The loop
            // below reads _typeNameTable.Length, so InitTypeTables has to leave this field
            // non-null, or the scan throws NullReferenceException.
            if (_typeNameTable == null)
            {
                // Either lookup can trigger this call, so whichever one runs first against a null
                // table pays the setup cost. Callers do not need to order their calls.
                InitTypeTables();
            }
            // Entries are tested from index 0 upward. If the same name is stored twice, the lower
            // index is returned, and this method never reaches the later copy.
            for (int i = 0; i < _typeNameTable.Length; i++)
            {
                // CompareOrdinal compares UTF-16 code units, so the match is case-sensitive and
                // ignores culture. A name that differs only in letter case, such as a lower-case
                // first letter, falls through to -1. A null typeName matches only a null table
                // entry, because CompareOrdinal treats two nulls as equal and ranks null below any
                // string.
                if (global::System.String.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }
            // -1 means the name is unknown. A caller that uses the result as an array index has to
            // test for it first, because indexing an array with -1 throws
            // IndexOutOfRangeException.
            return -1;
        }

        /// <summary>
        /// Uses the same lazy build and linear scan as the name lookup, but it is keyed by Type
        /// identity and searches _typeTable instead of the name table. It also returns the first
        /// matching index, or -1.
        /// </summary>
        private int LookupTypeIndexByType(global::System.Type type)
        {
            // Only _typeTable is checked here, so this method decides to call InitTypeTables from
            // its own table alone. The scan below depends on that call leaving _typeTable
            // non-null.
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            for (int i = 0; i < _typeTable.Length; i++)
            {
                // Type equality compares the exact runtime type. A closed generic such as List of
                // Uri matches only that exact construction, and not List of object or a subclass.
                // A null type matches only a null slot in the table.
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            // Returning -1 follows the same not-found rule as the name lookup, so callers can
            // handle a miss from either method the same way.
            return -1;
        }
        /// <summary>
        /// Each Activate method takes no arguments, calls the type's parameterless constructor and
        /// returns the result typed as object, so all of them share one signature whatever they
        /// create. Nothing is cached: two calls give two distinct objects. Any exception the
        /// constructor throws reaches the caller unchanged.
        /// </summary>
        private object Activate_3_SpectrumDivider() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDivider(); }
        private object Activate_11_AppInfoSettingsSubSection() { return new global::gemini_ui.AppInfoSettingsSubSection(); }
        private object Activate_13_FollowAndShareSettingsSubSection() { return new global::gemini_ui.FollowAndShareSettingsSubSection(); }
        private object Activate_14_SpectrumDropdownMenu() { return new global::Adobe.SpectrumComponents.Controls.SpectrumDropdownMenu(); }
        private object Activate_27_SpectrumAccordionItem() { return new global::Adobe.SpectrumComponents.Controls.SpectrumAccordionItem(); }
        private object Activate_31_SpectrumAccordion() { return new global::Adobe.SpectrumComponents.Controls.SpectrumAccordion(); }
        private object Activate_37_SpectrumAvatar() { return new global::Adobe.SpectrumComponents.Controls.SpectrumAvatar(); }
        private object Activate_38_PersonPicture() { return new global::Microsoft.UI.Xaml.Controls.PersonPicture(); }
        /// <summary>
        /// Contact comes from the Windows contacts API rather than from a control library. It is
        /// still built the same way as the controls around it, with its parameterless constructor
        /// and no arguments.
        /// </summary>
        private object Activate_42_Contact() { return new global::Windows.ApplicationModel.Contacts.Contact(); }
        private object Activate_47_IllustratedMessage() { return new global::gemini_ui.IllustratedMessage(); }
        private object Activate_49_FlagList() { return new global::gemini_ui.FlagList(); }
        private object Activate_52_GeminiToggleSwitch() { return new global::gemini_ui.GeminiToggleSwitch(); }
        private object Activate_54_SpectrumSwitch() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSwitch(); }
        private object Activate_63_SupportSettingsSubSection() { return new global::gemini_ui.SupportSettingsSubSection(); }
        private object Activate_65_SpectrumButton() { return new global::Adobe.SpectrumComponents.Controls.SpectrumButton(); }
        private object Activate_68_SpectrumActionButton() { return new global::Adobe.SpectrumComponents.Controls.SpectrumActionButton(); }
        private object Activate_71_SpectrumSlider() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSlider(); }
        private object Activate_76_PressureCurve() { return new global::gemini_ui.PressureCurve(); }
        private object Activate_77_StylusPressureCurveEditor() { return new global::gemini_ui.StylusPressureCurveEditor(); }
        private object Activate_82_SpectrumPopover() { return new global::Adobe.SpectrumComponents.Controls.SpectrumPopover(); }
        private object Activate_84_SpectrumPopoverProperties() { return new global::Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties(); }
        private object Activate_94_BottomHudDataTemplateSelector() { return new global::gemini_ui.BottomHudDataTemplateSelector(); }
        private object Activate_96_SpectrumTooltip() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTooltip(); }
        private object Activate_99_DropShadowPanel() { return new global::CommunityToolkit.WinUI.UI.Controls.DropShadowPanel(); }
        private object Activate_105_BottomHudView() { return new global::gemini_ui.BottomHudView(); }
        private object Activate_106_BrushesFooterView() { return new global::gemini_ui.BrushesFooterView(); }
        private object Activate_108_FavoriteStar() { return new global::gemini_ui.FavoriteStar(); }
        private object Activate_109_BrushesPanelSelectedBrushView() { return new global::gemini_ui.BrushesPanelSelectedBrushView(); }
        private object Activate_112_BrushCollectionDataTemplateSelector() { return new global::gemini_ui.BrushCollectionDataTemplateSelector(); }
        private object Activate_113_SpectrumCircleLoader() { return new global::Adobe.SpectrumComponents.Controls.SpectrumCircleLoader(); }
        private object Activate_114_ProgressBar() { return new global::Microsoft.UI.Xaml.Controls.ProgressBar(); }
        private object Activate_127_SpectrumProperties() { return new global::Adobe.SpectrumComponents.Controls.SpectrumProperties(); }
        private object Activate_131_SpectrumCheckerboardBrush() { return new global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumCheckerboardBrush(); }
        private object Activate_133_CircularSlider() { return new global::gemini_ui.colorPanel.CircularSlider(); }
        private object Activate_135_ColorHistory() { return new global::gemini_ui.colorPanel.ColorHistory(); }
        private object Activate_138_ColorPaletteAccordionHeader() { return new global::gemini_ui.colorPanel.ColorPaletteAccordionHeader(); }
        private object Activate_140_SpectrumPopoverMenu() { return new global::Adobe.SpectrumComponents.Controls.SpectrumPopoverMenu(); }
        private object Activate_141_SpectrumSelectorListViewItem() { return new global::Adobe.SpectrumComponents.Controls.SpectrumSelectorListViewItem(); }
        private object Activate_142_ColorPickerAccordionHeader() { return new global::gemini_ui.colorPanel.ColorPickerAccordionHeader(); }
        private object Activate_144_PalettesView() { return new global::gemini_ui.colorPanel.PalettesView(); }
        private object Activate_146_ColorSpace() { return new global::gemini_ui.colorPanel.ColorSpace(); }
        private object Activate_147_SpectrumColor() { return new global::Adobe.SpectrumComponents.Utils.Helpers.SpectrumColor(); }
        private object Activate_148_ColorWheelAccordionHeader() { return new global::gemini_ui.colorPanel.ColorWheelAccordionHeader(); }
        private object Activate_149_ColorWheelSection() { return new global::gemini_ui.colorPanel.ColorWheelSection(); }
        private object Activate_154_SpectrumColorSlider() { return new global::Adobe.SpectrumComponents.Controls.SpectrumColorSlider(); }
        private object Activate_157_SpectrumTextField() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTextField(); }
        private object Activate_161_OpacitySlider() { return new global::gemini_ui.colorPanel.OpacitySlider(); }
        private object Activate_162_SquareWidget() { return new global::gemini_ui.colorPanel.SquareWidget(); }
        private object Activate_164_RowItemTemplateSelector() { return new global::gemini_ui.colorPanel.RowItemTemplateSelector(); }
        private object Activate_165_SpectrumColorArea() { return new global::Adobe.SpectrumComponents.Controls.SpectrumColorArea(); }
        private object Activate_167_SpectrumCheckbox() { return new global::Adobe.SpectrumComponents.Controls.SpectrumCheckbox(); }
        private object Activate_171_CascadeSectionView() { return new global::gemini_ui.CascadeSectionView(); }
        private object Activate_172_GeminiDropdown() { return new global::gemini_ui.GeminiDropdown(); }
        private object Activate_175_LayoutToggle() { return new global::gemini_ui.LayoutToggle(); }
        private object Activate_177_RefreshAssetsButton() { return new global::gemini_ui.RefreshAssetsButton(); }
        private object Activate_178_RefreshTeamButton() { return new global::gemini_ui.RefreshTeamButton(); }
        private object Activate_180_SortControl() { return new global::gemini_ui.SortControl(); }
        /// <summary>
        /// Returns an empty List of SortOrder. VectorAdd_181_List is the matching adder: it takes
        /// this list as an untyped instance and casts it back to ICollection of SortOrder before
        /// adding.
        /// </summary>
        private object Activate_181_List() { return new global::System.Collections.Generic.List<global::gemini_uwp_bridge.athena_model.SortOrder>(); }
        private object Activate_185_CustomDialog() { return new global::gemini_ui.CustomDialog(); }
        private object Activate_190_SpectrumRadio() { return new global::Adobe.SpectrumComponents.Controls.SpectrumRadio(); }
        private object Activate_193_ProgressRing() { return new global::Microsoft.UI.Xaml.Controls.ProgressRing(); }
        private object Activate_212_FeedbackPanelListItem() { return new global::gemini_ui.FeedbackPanelListItem(); }
        private object Activate_214_FontCollectionDataTemplateSelector() { return new global::gemini_ui.FontCollectionDataTemplateSelector(); }
        private object Activate_216_SpectrumTool() { return new global::Adobe.SpectrumComponents.Controls.SpectrumTool(); }
        private object Activate_218_FontBrowserItems() { return new global::gemini_ui.FontBrowserItems(); }
        /// <summary>
        /// The ObservableCollection and Collection factories for the same element type give
        /// different behaviour on later adds. ObservableCollection raises CollectionChanged for
        /// each Add, but Collection does not, so only the former tells a bound list that it has
        /// changed.
        /// </summary>
        private object Activate_219_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.GroupInfoList>(); }
        private object Activate_220_Collection() { return new global::System.Collections.ObjectModel.Collection<global::gemini_ui.GroupInfoList>(); }
        /// <summary>
        /// GroupInfoList is created empty here. Its adder, VectorAdd_221_GroupInfoList, treats it
        /// as an ICollection of object rather than a collection of a narrower type.
        /// </summary>
        private object Activate_221_GroupInfoList() { return new global::gemini_ui.GroupInfoList(); }
        /// <summary>
        /// An ObservableCollection of object puts no type check of its own on its elements, so
        /// items of any class, as well as null, can be added to the instance returned here.
        /// </summary>
        private object Activate_222_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<object>(); }
        private object Activate_223_Collection() { return new global::System.Collections.ObjectModel.Collection<object>(); }
        private object Activate_224_ViewMoreButtonData() { return new global::gemini_ui.ViewMoreButtonData(); }
        private object Activate_226_MoreFontsItem() { return new global::gemini_ui.MoreFontsItem(); }
        private object Activate_227_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::gemini_uwp_bridge.FontCollectionItemData>(); }
        private object Activate_228_Collection() { return new global::System.Collections.ObjectModel.Collection<global::gemini_uwp_bridge.FontCollectionItemData>(); }
        private object Activate_236_FormatDropDownPopup() { return new global::gemini_ui.FormatDropDownPopup(); }
        private object Activate_245_SavedFormatDropDownPopup() { return new global::gemini_ui.SavedFormatDropDownPopup(); }
        private object Activate_246_TeamsAndSpacesAccordion() { return new global::gemini_ui.TeamsAndSpacesAccordion(); }
        private object Activate_248_GalleryNavigationView() { return new global::gemini_ui.GalleryNavigationView(); }
        private object Activate_251_SpectrumBreadcrumb() { return new global::Adobe.SpectrumComponents.Controls.SpectrumBreadcrumb(); }
        private object Activate_254_HeaderView() { return new global::gemini_ui.HeaderView(); }
        private object Activate_257_SpacesContextualMenu() { return new global::gemini_ui.SpacesContextualMenu(); }
        private object Activate_259_SpacesNewFolderButton() { return new global::gemini_ui.SpacesNewFolderButton(); }
        private object Activate_260_SpacesDocumentBrowserHeaderView() { return new global::gemini_ui.SpacesDocumentBrowserHeaderView(); }
        private object Activate_261_SpacesFolderHeaderView() { return new global::gemini_ui.SpacesFolderHeaderView(); }
        private object Activate_263_SpacesSortControlsHeaderView() { return new global::gemini_ui.SpacesSortControlsHeaderView(); }
        private object Activate_264_SpacesTitleHeaderView() { return new global::gemini_ui.SpacesTitleHeaderView(); }
        private object Activate_265_TeamAccordionHeaderView() { return new global::gemini_ui.TeamAccordionHeaderView(); }
        private object Activate_266_TeamHeaderView() { return new global::gemini_ui.TeamHeaderView(); }
        private object Activate_268_TeamTitleHeaderView() { return new global::gemini_ui.TeamTitleHeaderView(); }
        private object Activate_269_CloudSyncDescriptionView() { return new global::gemini_ui.CloudSyncDescriptionView(); }
        private object Activate_271_DocumentBrowser() { return new global::gemini_ui.DocumentBrowser(); }
        private object Activate_273_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.Document>(); }
        private object Activate_274_Collection() { return new global::System.Collections.ObjectModel.Collection<global::gemini_ui.Document>(); }
        private object Activate_275_Document() { return new global::gemini_ui.Document(); }
        private object Activate_279_DocumentBrowserEmptyView() { return new global::gemini_ui.DocumentBrowserEmptyView(); }
        private object Activate_280_GalleryOfflineDialogView() { return new global::gemini_ui.GalleryOfflineDialogView(); }
        private object Activate_282_GalleryStateView() { return new global::gemini_ui.GalleryStateView(); }
        private object Activate_283_SpaceBrowser() { return new global::gemini_ui.SpaceBrowser(); }
        private object Activate_284_SpaceBrowserEmptyView() { return new global::gemini_ui.SpaceBrowserEmptyView(); }
        private object Activate_286_SpacesDocumentBrowser() { return new global::gemini_ui.SpacesDocumentBrowser(); }
        private object Activate_287_TeamBrowserEmptyView() { return new global::gemini_ui.TeamBrowserEmptyView(); }
        private object Activate_288_GesturesHelpMap() { return new global::gemini_ui.GesturesHelpMap(); }
        private object Activate_290_GridEditHeader() { return new global::gemini_ui.grid.GridEditHeader(); }
        private object Activate_293_GridEditFooter() { return new global::gemini_ui.grid.GridEditFooter(); }
        private object Activate_303_HelpMenu() { return new global::gemini_ui.HelpMenu(); }
        private object Activate_305_ImportLibraryImagesView() { return new global::gemini_ui.ImportLibraryImagesView(); }
        private object Activate_307_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::gemini_uwp_bridge.ImageCollectionItemData>(); }
        private object Activate_308_Collection() { return new global::System.Collections.ObjectModel.Collection<global::gemini_uwp_bridge.ImageCollectionItemData>(); }
        private object Activate_310_ScrubberItemDataTemplateSelector() { return new global::gemini_ui.ScrubberItemDataTemplateSelector(); }
        private object Activate_312_LassoBar() { return new global::gemini_ui.LassoBar(); }
        private object Activate_314_SpectrumRadioCustomVSManager() { return new global::Adobe.SpectrumComponents.Controls.SpectrumRadioCustomVSManager(); }
        private object Activate_316_AdjustmentPropertiesView() { return new global::gemini_ui.layers.AdjustmentPropertiesView(); }
        private object Activate_317_AdjustmentConfig() { return new global::gemini_ui.layers.AdjustmentConfig(); }
        private object Activate_318_BlendingOptionsView() { return new global::gemini_ui.layers.BlendingOptionsView(); }
        private object Activate_319_MaskPropertiesView() { return new global::gemini_ui.layers.MaskPropertiesView(); }
        private object Activate_320_MotionEffectsView() { return new global::gemini_ui.layers.MotionEffectsView(); }
        private object Activate_322_ThumbnailView() { return new global::gemini_ui.layers.ThumbnailView(); }
        private object Activate_327_PropertiesHeader() { return new global::gemini_ui.layers.PropertiesHeader(); }
        private object Activate_329_PropertiesView() { return new global::gemini_ui.layers.PropertiesView(); }
        private object Activate_332_BlockerBadge() { return new global::gemini_ui.layers.BlockerBadge(); }
        private object Activate_334_PaginationDotStack() { return new global::gemini_ui.layers.PaginationDotStack(); }
        private object Activate_335_LayerItemDataTemplateSelector() { return new global::gemini_ui.layers.LayerItemDataTemplateSelector(); }
        private object Activate_336_DraggableListView() { return new global::gemini_ui.layers.DraggableListView(); }
        /// <summary>
        /// The inverted Layer collection and the plain ObservableCollection and Collection of Layer
        /// below are three separate factories that each return an empty collection. Their adders
        /// all go through ICollection of Layer, so each concrete class decides for itself what Add
        /// does.
        /// </summary>
        private object Activate_338_InvertedListObservableCollection() { return new global::gemini_ui.layers.InvertedListObservableCollection<global::gemini_ui.layers.Layer>(); }
        private object Activate_339_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.layers.Layer>(); }
        private object Activate_340_Collection() { return new global::System.Collections.ObjectModel.Collection<global::gemini_ui.layers.Layer>(); }
        private object Activate_341_Layer() { return new global::gemini_ui.layers.Layer(); }
        private object Activate_342_LayerItem() { return new global::gemini_ui.layers.LayerItem(); }
        /// <summary>
        /// Returns an empty List of Uri. Its adder, VectorAdd_346_List, appends Uri values to it
        /// one at a time.
        /// </summary>
        private object Activate_346_List() { return new global::System.Collections.Generic.List<global::System.Uri>(); }
        private object Activate_348_PerimeterAdornment() { return new global::gemini_ui.PerimeterAdornment(); }
        private object Activate_349_TargetAdornment() { return new global::gemini_ui.TargetAdornment(); }
        private object Activate_350_TutorialItemDataTemplateSelector() { return new global::gemini_ui.tutorial.TutorialItemDataTemplateSelector(); }
        private object Activate_351_WrapPanel() { return new global::CommunityToolkit.WinUI.UI.Controls.WrapPanel(); }
        private object Activate_353_TutorialBrowser() { return new global::gemini_ui.TutorialBrowser(); }
        private object Activate_355_Tutorial() { return new global::gemini_ui.tutorial.Tutorial(); }
        private object Activate_358_VideoTutorial() { return new global::gemini_ui.tutorial.VideoTutorial(); }
        private object Activate_360_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.LibraryDiscoveryPack>(); }
        private object Activate_361_Collection() { return new global::System.Collections.ObjectModel.Collection<global::gemini_ui.LibraryDiscoveryPack>(); }
        private object Activate_363_DocumentTimelineFrameView() { return new global::gemini_ui.DocumentTimelineFrameView(); }
        private object Activate_366_FrameItemDataTemplateSelector() { return new global::gemini_ui.FrameItemDataTemplateSelector(); }
        private object Activate_368_NDAView() { return new global::gemini_ui.NDAView(); }
        private object Activate_370_BrushControlOptionsSlider() { return new global::gemini_ui.tool_bar.BrushControlOptionsSlider(); }
        private object Activate_375_BrushControlOptionsView() { return new global::gemini_ui.tool_bar.BrushControlOptionsView(); }
        private object Activate_377_BrushShapeDynamicsSettings() { return new global::gemini_ui.tool_bar.BrushShapeDynamicsSettings(); }
        private object Activate_379_LiveBrushShapeDynamicsSettings() { return new global::gemini_ui.tool_bar.LiveBrushShapeDynamicsSettings(); }
        private object Activate_380_PsBrushColorDynamicsSettings() { return new global::gemini_ui.tool_bar.PsBrushColorDynamicsSettings(); }
        private object Activate_381_PsBrushMixerSettings() { return new global::gemini_ui.tool_bar.PsBrushMixerSettings(); }
        private object Activate_382_PsBrushScatteringSettings() { return new global::gemini_ui.tool_bar.PsBrushScatteringSettings(); }
        private object Activate_385_BrushOption() { return new global::gemini_ui.tool_bar.BrushOption(); }
        private object Activate_386_BrushOptionSize() { return new global::gemini_ui.tool_bar.BrushOptionSize(); }
        private object Activate_389_RadioButtons() { return new global::Microsoft.UI.Xaml.Controls.RadioButtons(); }
        private object Activate_391_EyedropperOption() { return new global::gemini_ui.tool_bar.EyedropperOption(); }
        private object Activate_392_FillControlOptions() { return new global::gemini_ui.tool_bar.FillControlOptions(); }
        private object Activate_393_FillOption() { return new global::gemini_ui.tool_bar.FillOption(); }
        private object Activate_394_LiquifyOptions() { return new global::gemini_ui.tool_bar.LiquifyOptions(); }
        private object Activate_395_PaintInsideOptions() { return new global::gemini_ui.tool_bar.PaintInsideOptions(); }
        private object Activate_396_SelectionOption() { return new global::gemini_ui.tool_bar.SelectionOption(); }
        private object Activate_397_ToolBarOption() { return new global::gemini_ui.tool_bar.ToolBarOption(); }
        private object Activate_399_PaywallPage() { return new global::gemini_ui.premium.PaywallPage(); }
        private object Activate_400_PremiumFeaturesPage() { return new global::gemini_ui.premium.PremiumFeaturesPage(); }
        private object Activate_401_GuidesView() { return new global::gemini_ui.isotropic.GuidesView(); }
        private object Activate_402_PerspectiveCaptureView() { return new global::gemini_ui.isotropic.PerspectiveCaptureView(); }
        private object Activate_403_PrecisionPanelView() { return new global::gemini_ui.isotropic.PrecisionPanelView(); }
        private object Activate_404_SnappingView() { return new global::gemini_ui.isotropic.SnappingView(); }
        private object Activate_405_CanvasSwapChainPanel() { return new global::Microsoft.Graphics.Canvas.UI.Xaml.CanvasSwapChainPanel(); }
        private object Activate_408_SpectrumBarLoader() { return new global::Adobe.SpectrumComponents.Controls.SpectrumBarLoader(); }
        private object Activate_414_QuickActionsBarDataTemplateSelector() { return new global::gemini_ui.QuickActionsBarDataTemplateSelector(); }
        private object Activate_415_QuickActionsBarView() { return new global::gemini_ui.QuickActionsBarView(); }
        private object Activate_417_RotationAngleView() { return new global::gemini_ui.RotationAngleView(); }
        private object Activate_422_ShapesHudBar() { return new global::gemini_ui.ShapesHudBar(); }
        private object Activate_423_PolygonCounter() { return new global::gemini_ui.PolygonCounter(); }
        private object Activate_424_RecentShapesView() { return new global::gemini_ui.RecentShapesView(); }
        private object Activate_426_ShapesFooterView() { return new global::gemini_ui.ShapesFooterView(); }
        private object Activate_428_ShapesPresetView() { return new global::gemini_ui.ShapesPresetView(); }
        private object Activate_429_ShapeCollectionDataTemplateSelector() { return new global::gemini_ui.ShapeCollectionDataTemplateSelector(); }
        private object Activate_430_ShapesView() { return new global::gemini_ui.ShapesView(); }
        private object Activate_431_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::gemini_ui.IShapeCollectionItem>(); }
        private object Activate_432_Collection() { return new global::System.Collections.ObjectModel.Collection<global::gemini_ui.IShapeCollectionItem>(); }
        private object Activate_434_ExportAsView() { return new global::gemini_ui.ExportAsView(); }
        private object Activate_436_WebView2() { return new global::Microsoft.UI.Xaml.Controls.WebView2(); }
        private object Activate_440_ExportViewListItem() { return new global::gemini_ui.ExportViewListItem(); }
        private object Activate_441_MotionExportView() { return new global::gemini_ui.MotionExportView(); }
        private object Activate_453_SpacesAssetPicker() { return new global::gemini_ui.SpacesAssetPicker(); }
        private object Activate_454_SpacesAccordionListView() { return new global::gemini_ui.SpacesAccordionListView(); }
        private object Activate_455_PolygonCounterBlock() { return new global::gemini_ui.PolygonCounterBlock(); }
        private object Activate_456_StencilOptionsView() { return new global::gemini_ui.StencilOptionsView(); }
        private object Activate_457_TaskbarPanelView() { return new global::gemini_ui.TaskbarPanelView(); }
        private object Activate_458_TaskBarItemTemplateSelector() { return new global::gemini_ui.TaskBarItemTemplateSelector(); }
        private object Activate_461_TextKeyboardCommandBarView() { return new global::gemini_ui.TextKeyboardCommandBarView(); }
        private object Activate_462_TextKeyboardDummyView() { return new global::gemini_ui.TextKeyboardDummyView(); }
        private object Activate_468_RadialButton() { return new global::gemini_ui.tool_bar.RadialButton(); }
        private object Activate_469_ColorWell() { return new global::gemini_ui.ColorWell(); }
        private object Activate_477_TransformToolBar() { return new global::gemini_ui.tool_bar.TransformToolBar(); }
        private object Activate_478_EyeDropperSelectedColorPreview() { return new global::gemini_ui.tool_bar.EyeDropperSelectedColorPreview(); }
        private object Activate_479_EyedropperView() { return new global::gemini_ui.tool_bar.EyedropperView(); }
        private object Activate_480_GeminiButton() { return new global::gemini_ui.tool_bar.GeminiButton(); }
        private object Activate_481_NudgeTool() { return new global::gemini_ui.tool_bar.NudgeTool(); }
        private object Activate_482_SelectionTools() { return new global::gemini_ui.tool_bar.SelectionTools(); }
        private object Activate_484_TouchModifier() { return new global::gemini_ui.tool_bar.TouchModifier(); }
        private object Activate_485_TopBar() { return new global::gemini_ui.TopBar(); }
        private object Activate_489_TreeViewNode() { return new global::Microsoft.UI.Xaml.Controls.TreeViewNode(); }
        private object Activate_492_BindableVector() { return new global::WinUIExtensions.BindableVector(); }
        /// <summary>
        /// Adds one untyped item to an untyped collection by casting both to the element type, so
        /// every adder shares the (object, object) signature. If instance does not implement
        /// ICollection of SortOrder, or item is not a SortOrder, the cast throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        private void VectorAdd_181_List(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_uwp_bridge.athena_model.SortOrder>)instance;
            // The item cast runs before Add, so an item of the wrong type fails without changing
            // the collection.
            var typedItem = (global::gemini_uwp_bridge.athena_model.SortOrder)item;
            // Add is called through the interface, so a List appends the item at the end. A
            // read-only ICollection implementation would throw NotSupportedException here.
            collection.Add(typedItem);
        }
        /// <summary>
        /// The ObservableCollection and Collection adders for GroupInfoList have the same body.
        /// Each one works on any object that implements ICollection of GroupInfoList, whatever its
        /// concrete class.
        /// </summary>
        private void VectorAdd_219_ObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.GroupInfoList>)instance;
            var typedItem = (global::gemini_ui.GroupInfoList)item;
            // On an ObservableCollection, this Add raises CollectionChanged with an Add action
            // after the item is inserted. This is how a bound list view learns about the new item.
            collection.Add(typedItem);
        }
        private void VectorAdd_220_Collection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.GroupInfoList>)instance;
            var typedItem = (global::gemini_ui.GroupInfoList)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// The instance has to implement ICollection of object, or the first cast throws
        /// InvalidCastException. Any item passes the second cast, so the only failure here is an
        /// instance that lacks that interface.
        /// </summary>
        private void VectorAdd_221_GroupInfoList(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<object>)instance;
            // A cast to object cannot fail, so this line only gives the item a type. A null item
            // passes straight through to Add.
            var typedItem = (object)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// Works the same way as the GroupInfoList adder: any item, null included, reaches Add. On
        /// an ObservableCollection, each call raises one CollectionChanged event.
        /// </summary>
        private void VectorAdd_222_ObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<object>)instance;
            var typedItem = (object)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_223_Collection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<object>)instance;
            var typedItem = (object)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// Adds one FontCollectionItemData to an ObservableCollection of that type, which raises
        /// CollectionChanged for the add. An item of any other class throws InvalidCastException
        /// before the collection is touched.
        /// </summary>
        private void VectorAdd_227_ObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_uwp_bridge.FontCollectionItemData>)instance;
            var typedItem = (global::gemini_uwp_bridge.FontCollectionItemData)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// Same cast-and-add as the line above, but on a plain Collection, so no change
        /// notification follows the add.
        /// </summary>
        private void VectorAdd_228_Collection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_uwp_bridge.FontCollectionItemData>)instance;
            var typedItem = (global::gemini_uwp_bridge.FontCollectionItemData)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// The instance is typed only as ICollection of String, so this adder works on any concrete
        /// class that implements that interface.
        /// </summary>
        private void VectorAdd_252_IList(object instance, object item)
        {
            // A string passes the cast. Anything else, such as a boxed number, throws
            // InvalidCastException instead of being turned into text with ToString.
            var collection = (global::System.Collections.Generic.ICollection<global::System.String>)instance;
            var typedItem = (global::System.String)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// Appends one Document. On an ObservableCollection this raises CollectionChanged, and on
        /// the plain Collection handled by the next adder it does not.
        /// </summary>
        private void VectorAdd_273_ObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.Document>)instance;
            var typedItem = (global::gemini_ui.Document)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_274_Collection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.Document>)instance;
            var typedItem = (global::gemini_ui.Document)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// The ObservableCollection and Collection adders for ImageCollectionItemData cast in the
        /// same way. Only the ObservableCollection instance raises a change event after the add.
        /// </summary>
        private void VectorAdd_307_ObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_uwp_bridge.ImageCollectionItemData>)instance;
            var typedItem = (global::gemini_uwp_bridge.ImageCollectionItemData)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_308_Collection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_uwp_bridge.ImageCollectionItemData>)instance;
            var typedItem = (global::gemini_uwp_bridge.ImageCollectionItemData)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// The call goes through ICollection of Layer, so the inverted collection's own
        /// implementation of that interface decides where the new Layer ends up, not this method.
        /// </summary>
        private void VectorAdd_338_InvertedListObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.layers.Layer>)instance;
            var typedItem = (global::gemini_ui.layers.Layer)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_339_ObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.layers.Layer>)instance;
            var typedItem = (global::gemini_ui.layers.Layer)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_340_Collection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.layers.Layer>)instance;
            var typedItem = (global::gemini_ui.layers.Layer)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// A null item passes the cast, and List of Uri stores it as a null entry. A string that
        /// holds an address is not converted and fails the cast with InvalidCastException.
        /// </summary>
        private void VectorAdd_346_List(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::System.Uri>)instance;
            var typedItem = (global::System.Uri)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// A reference cast to Tutorial succeeds for a Tutorial or any class derived from it. The
        /// VideoTutorial adder below applies the same rule to its own element type.
        /// </summary>
        private void VectorAdd_354_IList(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.tutorial.Tutorial>)instance;
            var typedItem = (global::gemini_ui.tutorial.Tutorial)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_357_IList(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.tutorial.VideoTutorial>)instance;
            var typedItem = (global::gemini_ui.tutorial.VideoTutorial)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// Casts to VideoTutorial, so an item passes only if its class is VideoTutorial or derives
        /// from it. Any other item fails before Add is called.
        /// </summary>
        private void VectorAdd_360_ObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.LibraryDiscoveryPack>)instance;
            // Appends one LibraryDiscoveryPack. On the ObservableCollection instance this raises
            // CollectionChanged, while the plain Collection adder below gives no notification.
            var typedItem = (global::gemini_ui.LibraryDiscoveryPack)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_361_Collection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.LibraryDiscoveryPack>)instance;
            var typedItem = (global::gemini_ui.LibraryDiscoveryPack)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// With Object as the element type, any item passes the cast, null included. Only an
        /// instance that does not implement ICollection of Object fails.
        /// </summary>
        private void VectorAdd_390_IList(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::System.Object>)instance;
            var typedItem = (global::System.Object)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// IShapeCollectionItem is an interface, so the cast accepts an object of any class that
        /// implements it. An item that does not implement it throws InvalidCastException.
        /// </summary>
        private void VectorAdd_431_ObservableCollection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.IShapeCollectionItem>)instance;
            var typedItem = (global::gemini_ui.IShapeCollectionItem)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_432_Collection(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.IShapeCollectionItem>)instance;
            var typedItem = (global::gemini_ui.IShapeCollectionItem)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// This adder checks for ToolBarItem only. The next adder checks for ToolBarGroup, so an
        /// item reaches Add here only if it is a ToolBarItem or a subclass of it.
        /// </summary>
        private void VectorAdd_471_IList(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.tool_bar.ToolBarItem>)instance;
            var typedItem = (global::gemini_ui.tool_bar.ToolBarItem)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_474_IList(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::gemini_ui.tool_bar.ToolBarGroup>)instance;
            var typedItem = (global::gemini_ui.tool_bar.ToolBarGroup)item;
            collection.Add(typedItem);
        }
        /// <summary>
        /// Items are cast to TreeViewNode and handed to the collection's Add. Any effect on the
        /// node itself, beyond being stored, comes from that Add and not from this method.
        /// </summary>
        private void VectorAdd_490_IList(object instance, object item)
        {
            var collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>)instance;
            var typedItem = (global::Microsoft.UI.Xaml.Controls.TreeViewNode)item;
            collection.Add(typedItem);
        }
    }
}

#pragma warning restore 1591
