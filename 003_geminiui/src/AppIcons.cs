/*
 * Holds the app's theme-dependent images as static BitmapImage fields and hands them out as
 * light/dark pairs. Each field is built once from an ms-appx package URI. FillIconsList must run
 * before GetIcon: it passes the images through AppResources.InitializeIconFromUrl and appends 80
 * (light, dark) tuples to iconsList in the same order as the APPICONS values, so an enum value
 * cast to int is its list index. GetIcon asks the ThemeManager kept in the application resources
 * whether the light theme is current and returns the matching half of that entry. Eight further
 * images are initialized but not listed, and callers read them through their fields.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    /// <summary>
    /// Being static, the class keeps one shared set of images and one iconsList per process. Every
    /// caller that reads a field or calls GetIcon gets references to the same BitmapImage objects.
    /// </summary>
    public static class AppIconResources
    {
        /// <summary>
        /// Static field initializers run once, in declaration order, no later than the first use of
        /// a static field, so every image object exists before FillIconsList touches it. A URI that
        /// failed to parse would throw inside that initializer, and every later use of the class
        /// would then fail with TypeInitializationException. This checkerboard image is never
        /// paired with a dark variant and is read through its field.
        /// </summary>
        public static readonly BitmapImage layerThumbnailBackground = new BitmapImage(new Uri(@"ms-appx:///gemini_ui/Assets/Layers/CheckerBoardGrid.png"));
        /// <summary>
        /// Light half of entry 0, k_VIEW_IN; its dark partner viewInDarkModeIcon loads the same
        /// file name from Tools/DarkMode. The verbatim @ prefix changes nothing here because the
        /// string holds no escape sequences.
        /// </summary>
        public static readonly BitmapImage viewInIcon = new BitmapImage(new Uri(@"ms-appx:///gemini_ui/Assets/Tools/S_ViewIn_22_N.png"));
        /// <summary>
        /// Light half of entry 1, k_ADD_LAYER. The TaskBar icons from here to entry 16 map
        /// one-to-one onto files of the same name in TaskBar/DarkMode.
        /// </summary>
        public static readonly BitmapImage addLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_AddLayer_22_N.png"));
        public static readonly BitmapImage clearLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_ClearLayerContent_22_N.png"));
        public static readonly BitmapImage deleteLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_Delete_22_N.png"));
        /// <summary>
        /// hideLayerIcon and showLayerIcon are separate entries 4 and 5, each with its own dark
        /// partner; GetIcon never chooses between them, so callers pick the enum value that matches
        /// the layer's state.
        /// </summary>
        public static readonly BitmapImage hideLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_VisibilityOff_22_N.png"));
        public static readonly BitmapImage showLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_Visibility_22_N.png"));
        public static readonly BitmapImage pasteLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_Paste_22_N.png"));
        public static readonly BitmapImage duplicateLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/layer_duplicate.png"));
        /// <summary>
        /// Entries 8 and 9, copy and cut. Entry 53, k_ASSET_COPY_TO, loads a different S_Copy_22_N
        /// file from CCSpaces/Menu/Light, so the two copy images can differ.
        /// </summary>
        public static readonly BitmapImage copyLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_Copy_22_N.png"));
        public static readonly BitmapImage cutLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_Cut_22_N.png"));
        public static readonly BitmapImage mergeLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_Merge_22_N.png"));
        public static readonly BitmapImage blowerLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_Blower_22_N.png"));
        public static readonly BitmapImage ungroupLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_FolderOpen_22_N.png"));
        /// <summary>
        /// Entries 13 and 14 load from TaskBar. The mask images for entries 24 to 26 further down
        /// load from Layers instead.
        /// </summary>
        public static readonly BitmapImage maskLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_LayerMask_22_N.png"));
        public static readonly BitmapImage layerContentToMaskIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_LayerContentToMask_22_N.png"));
        /// <summary>
        /// Entries 15 and 16; link and unlink have separate images, each paired with the same file
        /// name under TaskBar/DarkMode.
        /// </summary>
        public static readonly BitmapImage linkMaskLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_LinkMask_22_N.png"));
        public static readonly BitmapImage unLinkMaskLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_UnlinkMask_22_N.png"));
        /// <summary>
        /// Entry 17, k_LOCK_UNLOCK_TRANSPARENCY_LAYER: one image serves both locking and unlocking
        /// transparency. The layer lock itself uses the separate lockLayerIcon and unlockLayerIcon,
        /// entries 18 and 19.
        /// </summary>
        public static readonly BitmapImage lockorUnlockTransperancyLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_LockTransparency_22_N.png"));
        public static readonly BitmapImage lockLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/LockedLayer.png"));
        public static readonly BitmapImage unlockLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/LockOpen.png"));
        /// <summary>
        /// Entries 20 and 21; their dark partners sit in Layers/DarkMode under the same file names.
        /// </summary>
        public static readonly BitmapImage setReferenceLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/SetReferenceLayer.png"));
        public static readonly BitmapImage releaseReferenceLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/ReleaseReferenceLayer.png"));
        public static readonly BitmapImage referenceLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/ReferenceLayerHUD.png"));
        public static readonly BitmapImage invertLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_InvertSelection_22_N.png"));
        /// <summary>
        /// Entries 24 to 26 load from Layers, and their dark partners from Layers/DarkMode with
        /// identical file names.
        /// </summary>
        public static readonly BitmapImage applyMaskLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_ApplyMaskToLayer_22_N.png"));
        public static readonly BitmapImage maskOnLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/MaskOnLayer.png"));
        /// <summary>
        /// Light half of entry 26, k_MASK_OVER_LAYER.
        /// </summary>
        public static readonly BitmapImage maskedOverLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/MaskRedOverlay.png"));
        public static readonly BitmapImage moveSelectionIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_SelectionMove_22_N.png"));
        public static readonly BitmapImage invertSelectionIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_InvertSelection_22_N.png"));
        public static readonly BitmapImage marchingAntsSelectionIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/SelectionMoreOptions/MarchingAnts.png"));
        public static readonly BitmapImage overlaySelectionIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/SelectionMoreOptions/SelectionOverlay.png"));
        /// <summary>
        /// Entries 31 and 32, loaded from TaskBar with their dark partners in TaskBar/DarkMode.
        /// </summary>
        public static readonly BitmapImage pixelLayerUnselectedIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/pixel_layer_unselected.png"));
        public static readonly BitmapImage vectorLayerUnselectedIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/Vector_layer_unselected.png"));
        public static readonly BitmapImage cameraIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/S_Camera_22_N.png"));
        public static readonly BitmapImage filesIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/S_FolderOutline_22_N.png"));
        public static readonly BitmapImage cloudIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/S_CreativeCloud_22_N.png"));
        public static readonly BitmapImage cclibrariesIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/S_CCLibrary_22_N.png"));
        /// <summary>
        /// Not listed. FillIconsList initializes it at its top, and GetIcon never returns it, so it
        /// is not switched by theme here.
        /// </summary>
        public static readonly BitmapImage hueSliderImage = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/colorPanel/hue_color_slider.png"));
        public static readonly BitmapImage layerStatusMaskIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DisableLayerMask.png"));
        public static readonly BitmapImage layerStatusHideIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/HiddenLayer.png"));
        public static readonly BitmapImage layerStatusHideImplicitIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_VisibilityOffSublayerHud_22_N.png"));
        public static readonly BitmapImage layerStatusLockIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/LockedBadge.png"));
        public static readonly BitmapImage layerStatusLockImplicitIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_LockSublayerHud_22_N.png"));
        public static readonly BitmapImage layerStatusTransparencyIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/LockedTransparencyBadge.png"));
        /// <summary>
        /// Light half of entry 37, k_MULTISELECT_LAYER, paired with
        /// Layers/DarkMode/MultiSelect.png.
        /// </summary>
        public static readonly BitmapImage layerMultiSelectIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/MultiSelect.png"));
        public static readonly BitmapImage loadLayerAlphaAsSelectionIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/LoadAsSelection.png"));
        public static readonly BitmapImage loadLayerLuminanceAsSelectionIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/LoadAsSelection.png"));
        public static readonly BitmapImage adjustmentBrightnessContrastIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_BrightnessContrast_32_N.png"));
        public static readonly BitmapImage adjustmentHueSaturationIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_HueAndSat_32_N.png"));
        public static readonly BitmapImage adjustmentColorBalanceIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_ColorBalance_32_N.png"));
        /// <summary>
        /// Declared hide before show, but the enum and FillIconsList put show at 43 and hide at 44.
        /// An entry's index comes from the order of the Add calls, never from the order of these
        /// fields.
        /// </summary>
        public static readonly BitmapImage hideAllOtherLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_OtherLayersHide_22_N.png"));
        public static readonly BitmapImage showAllOtherLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_OtherLayersShow_22_N.png"));
        public static readonly BitmapImage adjustmentBrightnessContrastLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_BrightnessContrast_32_N.png"));
        public static readonly BitmapImage adjustmentHueSaturationLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_HueAndSat_32_N.png"));
        public static readonly BitmapImage adjustmentColorBalanceLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/S_ColorBalance_32_N.png"));
        /// <summary>
        /// The asset menu icons load from CCSpaces/Menu/Light, and their dark partners from
        /// CCSpaces/Menu/Dark rather than from a DarkMode folder. They fill entries 48 to 59 in
        /// declaration order, from rename at 48 to cloud at 59.
        /// </summary>
        public static readonly BitmapImage assetRenameIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_Rename_22_N.png"));
        public static readonly BitmapImage assetExportPSDIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_ExportAs_22_N.png"));
        public static readonly BitmapImage assetDeleteIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_Delete_22_N.png"));
        public static readonly BitmapImage assetDuplicateIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_Duplicate_22_N.png"));
        public static readonly BitmapImage assetMoveIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_MoveTo_22_N.png"));
        public static readonly BitmapImage assetCopyToIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_Copy_22_N.png"));
        public static readonly BitmapImage assetVersionHistoryIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_History_22_N.png"));
        public static readonly BitmapImage assetReportAbuseIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_Flag_22_N.png"));
        public static readonly BitmapImage assetShareLinkIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_Link_22_N.png"));
        public static readonly BitmapImage assetRevertIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_Revert_22_N.png"));
        public static readonly BitmapImage assetMakeAvailableOfflineIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_MakeAvailableOffline_22_N.png"));
        public static readonly BitmapImage assetCloudIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Light/S_Cloud_22_N.png"));
        public static readonly BitmapImage assetCloudUpdateIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/S_UploadToCloudOutline_22_N.png"));
        /// <summary>
        /// Dark-mode variants start here. Each one mirrors a light field above, mostly with the
        /// same file name inside a DarkMode subfolder. Only the Tuple built in FillIconsList ties a
        /// dark field to its light field, so a new icon needs a light field, a dark field, an enum
        /// value and a matching Add line.
        /// </summary>
        public static readonly BitmapImage viewInDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/DarkMode/S_ViewIn_22_N.png"));
        /// <summary>
        /// Dark partners of entries 1 to 16 follow in enum order, each under TaskBar/DarkMode.
        /// </summary>
        public static readonly BitmapImage addLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_AddLayer_22_N.png"));
        public static readonly BitmapImage clearLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_ClearLayerContent_22_N.png"));
        public static readonly BitmapImage deleteLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_Delete_22_N.png"));
        public static readonly BitmapImage hideLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_VisibilityOff_22_N.png"));
        public static readonly BitmapImage showLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_Visibility_22_N.png"));
        public static readonly BitmapImage pasteLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_Paste_22_N.png"));
        public static readonly BitmapImage duplicateLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/layer_duplicate.png"));
        public static readonly BitmapImage copyLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_Copy_22_N.png"));
        public static readonly BitmapImage cutLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_Cut_22_N.png"));
        public static readonly BitmapImage mergeLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_Merge_22_N.png"));
        public static readonly BitmapImage blowerLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_Blower_22_N.png"));
        public static readonly BitmapImage ungroupLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_FolderOpen_22_N.png"));
        public static readonly BitmapImage maskLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_LayerMask_22_N.png"));
        public static readonly BitmapImage layerContentToMaskDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_LayerContentToMask_22_N.png"));
        public static readonly BitmapImage linkMaskLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_LinkMask_22_N.png"));
        public static readonly BitmapImage unLinkMaskLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/S_UnlinkMask_22_N.png"));
        /// <summary>
        /// Dark partner of entry 17; like its light counterpart it sits under Layers, not TaskBar.
        /// </summary>
        public static readonly BitmapImage lockorUnlockTransperancyLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_LockTransparency_22_N.png"));
        public static readonly BitmapImage lockLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/LockedLayer.png"));
        public static readonly BitmapImage unlockLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/LockOpen.png"));
        public static readonly BitmapImage setReferenceLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/SetReferenceLayer.png"));
        public static readonly BitmapImage referenceLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/ReferenceLayerHUD.png"));
        public static readonly BitmapImage releaseReferenceLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/ReleaseReferenceLayer.png"));
        public static readonly BitmapImage invertLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/DarkMode/S_InvertSelection_22_N.png"));
        public static readonly BitmapImage applyMaskLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_ApplyMaskToLayer_22_N.png"));
        public static readonly BitmapImage maskOnLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/MaskOnLayer.png"));
        public static readonly BitmapImage maskedOverLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/MaskRedOverlay.png"));
        /// <summary>
        /// Dark partners of entries 27 to 30, from selectionBar/DarkMode and
        /// SelectionMoreOptions/DarkMode.
        /// </summary>
        public static readonly BitmapImage moveSelectionDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/DarkMode/S_SelectionMove_22_N.png"));
        public static readonly BitmapImage invertSelectionDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/DarkMode/S_InvertSelection_22_N.png"));
        public static readonly BitmapImage marchingAntsSelectionDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/SelectionMoreOptions/DarkMode/MarchingAnts.png"));
        public static readonly BitmapImage overlaySelectionDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/SelectionMoreOptions/DarkMode/SelectionOverlay.png"));
        /// <summary>
        /// Dark partners of entries 31 and 32, from TaskBar/DarkMode.
        /// </summary>
        public static readonly BitmapImage pixelLayerUnselectedDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/pixel_layer_unselected.png"));
        public static readonly BitmapImage vectorLayerUnselectedDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/TaskBar/DarkMode/Vector_layer_unselected.png"));
        /// <summary>
        /// Dark partners of entries 33 to 36, from Tools/DarkMode.
        /// </summary>
        public static readonly BitmapImage cameraDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/DarkMode/S_Camera_22_N.png"));
        public static readonly BitmapImage filesDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/DarkMode/S_FolderOutline_22_N.png"));
        public static readonly BitmapImage cloudDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/DarkMode/S_CreativeCloud_22_N.png"));
        public static readonly BitmapImage cclibrariesDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/DarkMode/S_CCLibrary_22_N.png"));
        /// <summary>
        /// Dark partner of entry 37; the next two lines load one shared file for entries 38 and 39.
        /// </summary>
        public static readonly BitmapImage layerMultiSelectDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/MultiSelect.png"));
        public static readonly BitmapImage loadLayerAlphaAsSelectionDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/LoadAsSelection.png"));
        public static readonly BitmapImage loadLayerLuminanceAsSelectionDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/LoadAsSelection.png"));
        /// <summary>
        /// Dark partners of entries 40 to 42.
        /// </summary>
        public static readonly BitmapImage adjustmentBrightnessContrastDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_BrightnessContrast_32_N.png"));
        public static readonly BitmapImage adjustmentHueSaturationDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_HueAndSat_32_N.png"));
        public static readonly BitmapImage adjustmentColorBalanceDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_ColorBalance_32_N.png"));
        /// <summary>
        /// Dark partners of entries 44 and 43, in that order. FillIconsList pairs them by field
        /// name, so their position here has no effect.
        /// </summary>
        public static readonly BitmapImage hideAllOtherLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_OtherLayersHide_22_N.png"));
        public static readonly BitmapImage showAllOtherLayerDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_OtherLayersShow_22_N.png"));
        public static readonly BitmapImage adjustmentBrightnessContrastDarkModeLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_BrightnessContrast_32_N.png"));
        public static readonly BitmapImage adjustmentHueSaturationDarkModeLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_HueAndSat_32_N.png"));
        public static readonly BitmapImage adjustmentColorBalanceDarkModeLayerIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/S_ColorBalance_32_N.png"));
        /// <summary>
        /// Dark asset menu icons for entries 48 to 59, taken from CCSpaces/Menu/Dark.
        /// </summary>
        public static readonly BitmapImage assetRenameDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_Rename_22_N.png"));
        public static readonly BitmapImage assetExportPSDDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_ExportAs_22_N.png"));
        public static readonly BitmapImage assetDeleteDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_Delete_22_N.png"));
        public static readonly BitmapImage assetDuplicateDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_Duplicate_22_N.png"));
        public static readonly BitmapImage assetMoveDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_MoveTo_22_N.png"));
        public static readonly BitmapImage assetCopyToDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_Copy_22_N.png"));
        public static readonly BitmapImage assetVersionHistoryDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_History_22_N.png"));
        public static readonly BitmapImage assetReportAbuseDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_Flag_22_N.png"));
        public static readonly BitmapImage assetShareLinkDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_Link_22_N.png"));
        public static readonly BitmapImage assetRevertDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_Revert_22_N.png"));
        public static readonly BitmapImage assetMakeAvailableOfflineDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_MakeAvailableOffline_22_N.png"));
        public static readonly BitmapImage assetCloudDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/CCSpaces/Menu/Dark/S_Cloud_22_N.png"));
        public static readonly BitmapImage assetCloudUpdateDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/DarkMode/S_UploadToCloudOutline_22_N.png"));
        public static readonly BitmapImage magicWandSelectionIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_MagicWand_22_N.png"));
        public static readonly BitmapImage lassoSelectionIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_FreeAndPolygonSelect_22_N.png"));
        public static readonly BitmapImage paintSelectionIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_PaintSelection_22_N.png"));
        public static readonly BitmapImage rectangleSelectionIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_RectSelect_22_N.png"));
        public static readonly BitmapImage ellipseSelectionIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectCircular_22_N.png"));
        /// <summary>
        /// The digit in polygonSelection3Icon to polygonSelection8Icon matches the digit in the
        /// file name and in k_SELECTION_POLYGON_3 to k_SELECTION_POLYGON_8, which sit at indexes 66
        /// to 71. For example, k_SELECTION_POLYGON_5 is 68.
        /// </summary>
        public static readonly BitmapImage polygonSelection3Icon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon3_22_N.png"));
        public static readonly BitmapImage polygonSelection4Icon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon4_22_N.png"));
        public static readonly BitmapImage polygonSelection5Icon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon5_22_N.png"));
        public static readonly BitmapImage polygonSelection6Icon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon6_22_N.png"));
        public static readonly BitmapImage polygonSelection7Icon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon7_22_N.png"));
        public static readonly BitmapImage polygonSelection8Icon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon8_22_N.png"));
        /// <summary>
        /// The reload-selection image comes from gemini_ui/Assets/SelectionTools, unlike the
        /// package-root Tools paths just above it.
        /// </summary>
        public static readonly BitmapImage loadLastSelectionIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/SelectionTools/S_ReloadSelection_22_N.png"));
        /// <summary>
        /// Besides using Tools/DarkMode, the dark selection-tool images add a _D suffix to the file
        /// name.
        /// </summary>
        public static readonly BitmapImage magicWandSelectionDarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/DarkMode/S_MagicWand_22_N_D.png"));
        public static readonly BitmapImage lassoSelectionDarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/DarkMode/S_FreeAndPolygonSelect_22_N_D.png"));
        public static readonly BitmapImage paintSelectionDarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/DarkMode/S_PaintSelection_22_N_D.png"));
        public static readonly BitmapImage rectangleSelectionDarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/DarkMode/S_RectSelect_22_N_D.png"));
        public static readonly BitmapImage ellipseSelectionDarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/DarkMode/S_SelectCircular_22_N_D.png"));
        /// <summary>
        /// The dark polygon images keep the _D suffix but sit in Tools itself, not Tools/DarkMode,
        /// next to their light counterparts.
        /// </summary>
        public static readonly BitmapImage polygonSelection3DarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon3_22_N_D.png"));
        public static readonly BitmapImage polygonSelection4DarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon4_22_N_D.png"));
        public static readonly BitmapImage polygonSelection5DarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon5_22_N_D.png"));
        public static readonly BitmapImage polygonSelection6DarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon6_22_N_D.png"));
        public static readonly BitmapImage polygonSelection7DarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon7_22_N_D.png"));
        public static readonly BitmapImage polygonSelection8DarkModeIcon = new BitmapImage(new Uri(@"ms-appx:///Assets/Tools/S_SelectPolygon8_22_N_D.png"));
        /// <summary>
        /// Dark partner of k_SELECTION_LOAD_LAST, from SelectionTools/DarkMode, also with the _D
        /// suffix.
        /// </summary>
        public static readonly BitmapImage loadLastSelectionDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/SelectionTools/DarkMode/S_ReloadSelection_22_N_D.png"));
        public static readonly BitmapImage timelineLayersAdjustmentLevelsIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/TIMELINE_LAYERS_ADJUSTMENT_LEVELS_ICON.png"));
        public static readonly BitmapImage timelineLayersAdjustmentFilterIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/TIMELINE_LAYERS_ADJUSTMENT_FILTER_ICON.png"));
        public static readonly BitmapImage timelineLayersAdjustmentColorSpaceConversionIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/TIMELINE_LAYERS_ADJUSTMENT_COLOR_SPACE_CONVERSION_ICON.png"));
        /// <summary>
        /// Entries 76 and 77, SELECTION_DESELECT and SELECTION_TRANSFORM, loaded from selectionBar.
        /// </summary>
        public static readonly BitmapImage selectionDeselectIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_SelectionDeselect_22_N.png"));
        public static readonly BitmapImage selectionTransformIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_SelectAndMove_22_N.png"));
        /// <summary>
        /// Entry 78; its enum value is named exactly like its file, speed_relevance_N_S.
        /// </summary>
        public static readonly BitmapImage speedRelevanceIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/speed_relevance_N_S.png"));
        /// <summary>
        /// Entry 79, the final entry, from Documents; its dark partner is in Documents/DarkMode.
        /// </summary>
        public static readonly BitmapImage cloudOffIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/GEM_ICON_CLOUD_OFF_32.png"));
        /// <summary>
        /// Dark partners of entries 73 to 75, from Layers/DarkMode with the same file names as the
        /// light ones.
        /// </summary>
        public static readonly BitmapImage timelineLayersAdjustmentLevelsDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/TIMELINE_LAYERS_ADJUSTMENT_LEVELS_ICON.png"));
        public static readonly BitmapImage timelineLayersAdjustmentFilterDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/TIMELINE_LAYERS_ADJUSTMENT_FILTER_ICON.png"));
        public static readonly BitmapImage timelineLayersAdjustmentColorSpaceConversionDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Layers/DarkMode/TIMELINE_LAYERS_ADJUSTMENT_COLOR_SPACE_CONVERSION_ICON.png"));
        /// <summary>
        /// Dark partners of entries 76 and 77 come from selectionBar/DarkMode, and that of entry 78
        /// from Tools/DarkMode.
        /// </summary>
        public static readonly BitmapImage selectionDeselectDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/DarkMode/S_SelectionDeselect_22_N.png"));
        public static readonly BitmapImage selectionTransformDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/selectionBar/DarkMode/S_SelectAndMove_22_N.png"));
        public static readonly BitmapImage speedRelevanceDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Tools/DarkMode/speed_relevance_N_S.png"));
        /// <summary>
        /// Dark partner of entry 79, the last pair FillIconsList appends.
        /// </summary>
        public static readonly BitmapImage cloudOffDarkModeIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/DarkMode/GEM_ICON_CLOUD_OFF_32.png"));
        /// <summary>
        /// The two colour-panel images are initialized at the top of FillIconsList and read through
        /// their fields. They have no dark partner, and GetIcon cannot reach them.
        /// </summary>
        public static readonly BitmapImage colorHistoryAddButtonIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/colorPanel/history_add.png"));
        public static readonly BitmapImage checkerBoardGridIcon = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/colorPanel/noColorCheckerBoard.png"));

        /// <summary>
        /// Each value is used only as a position in iconsList: GetIcon casts it to int, and the
        /// values are numbered from 0 in declaration order. The enum and the sequence of Add calls
        /// in FillIconsList must therefore stay in step. Inserting a value in the middle shifts
        /// every later index by one, so its Add call must go in at the same point. Appending a
        /// value at the end only needs one more Add at the end.
        /// </summary>
        public enum APPICONS
        {
            /// <summary>
            /// Value 0, matching the first Add, (viewInIcon, viewInDarkModeIcon).
            /// </summary>
            k_VIEW_IN,
            k_ADD_LAYER,
            k_CLEAR_LAYER,
            k_DELETE_LAYER,
            k_HIDE_LAYER,
            k_SHOW_LAYER,
            k_PASTE_LAYER,
            k_DUPLICATE_LAYER,
            k_COPY_LAYER,
            k_CUT_LAYER,
            k_MERGE_LAYER,
            k_BLOWER_LAYER,
            k_UNGROUP_LAYER,
            k_MASK_LAYER,
            k_LAYER_CONTENT_MASK,
            k_LINK_MASK_LAYER,
            k_UNLINK_MASK_LAYER,
            k_LOCK_UNLOCK_TRANSPARENCY_LAYER,
            k_LOCK_LAYER,
            k_UNLOCK_LAYER,
            k_SET_REFERENCE_LAYER,
            k_RELEASE_REFERENCE_LAYER,
            k_REFERENCE_LAYER,
            k_INVERT_LAYER,
            k_APPLY_MASK_LAYER,
            k_MASK_ON_LAYER,
            k_MASK_OVER_LAYER,
            k_MOVE_SELECTION,
            k_INVERT_SELECTION,
            k_MARCHING_ANTS_SELECTION,
            k_OVERLAY_SELECTION,
            k_PIXEL_LAYER_UNSELECTED,
            k_VECTOR_LAYER_UNSELECTED,
            k_CAMERA,
            k_FILES,
            k_CLOUD,
            k_CCLIBRARIES,
            k_MULTISELECT_LAYER,
            k_LOAD_LAYER_ALPHA_AS_SELECTION,
            k_LOAD_LAYER_LUMINANCE_AS_SELECTION,
            k_ADJUSTMENT_BRIGHTNESS_CONTRAST,
            k_ADJUSTMENT_HUE_SATURATION,
            k_ADJUSTMENT_COLOR_BALANCE,
            /// <summary>
            /// Values 43 and 44: show comes first here and in FillIconsList, though the fields
            /// declare hide first.
            /// </summary>
            k_SHOW_ALL_OTHER_LAYERS,
            k_HIDE_ALL_OTHER_LAYERS,
            k_ADJUSTMENT_BRIGHTNESS_CONTRAST_LAYER,
            k_ADJUSTMENT_HUE_SATURATION_LAYER,
            k_ADJUSTMENT_COLOR_BALANCE_LAYER,
            k_ASSET_RENAME,
            k_ASSET_EXPORT_PSD,
            k_ASSET_DELETE,
            k_ASSET_DUPLICATE,
            k_ASSET_MOVE,
            k_ASSET_COPY_TO,
            k_ASSET_VERSION_HISTORY,
            k_ASSET_REPORT_ABUSE,
            k_ASSET_SHARE_LINK,
            k_ASSET_REVERT,
            k_ASSET_MAKE_AVAILABLE_OFFLINE,
            k_ASSET_CLOUD,
            k_ASSET_CLOUD_UPDATE,
            /// <summary>
            /// Lasso is 61 and wand 62, the order FillIconsList follows, even though the fields
            /// declare the magic wand first.
            /// </summary>
            k_SELECTION_LASSO,
            k_SELECTION_WAND,
            k_SELECTION_PAINT,
            k_SELECTION_RECTANGLE,
            k_SELECTION_ELLIPSE,
            k_SELECTION_POLYGON_3,
            k_SELECTION_POLYGON_4,
            k_SELECTION_POLYGON_5,
            k_SELECTION_POLYGON_6,
            k_SELECTION_POLYGON_7,
            k_SELECTION_POLYGON_8,
            k_SELECTION_LOAD_LAST,
            /// <summary>
            /// Without the k_ prefix these still continue the numbering: 73, 74, 75, then
            /// SELECTION_DESELECT 76, SELECTION_TRANSFORM 77 and speed_relevance_N_S 78.
            /// </summary>
            TIMELINE_LAYERS_ADJUSTMENT_LEVELS_ICON,
            TIMELINE_LAYERS_ADJUSTMENT_FILTER_ICON,
            TIMELINE_LAYERS_ADJUSTMENT_COLOR_SPACE_CONVERSION_ICON,
            SELECTION_DESELECT,
            SELECTION_TRANSFORM,
            speed_relevance_N_S,
            /// <summary>
            /// C# allows the trailing comma, and it adds no value. This value is 79, so the enum
            /// has 80 values and iconsList must hold 80 pairs.
            /// </summary>
            GEM_ICON_CLOUD_OFF_32,
        }

        /// <summary>
        /// Null until FillIconsList assigns it. In each tuple, Item1 is the light image and Item2
        /// the dark one, the order GetIcon relies on. The public setter lets other code replace the
        /// list, and GetIcon then reads whatever list is current. Any replacement must keep the
        /// same length and order.
        /// </summary>
        public static IList<Tuple<BitmapImage, BitmapImage>> iconsList { get; set; }

        /// <summary>
        /// Builds iconsList, and it must run before any GetIcon call; otherwise GetIcon
        /// dereferences a null list and throws NullReferenceException. It does not read the theme,
        /// so both halves of every pair are prepared whichever theme is active.
        /// </summary>
        public static void FillIconsList()
        {
            // A new list on every call, so a second call yields 80 entries again rather than 160.
            // The BitmapImage objects placed in it are the same static instances each time.
            iconsList = new List<Tuple<BitmapImage, BitmapImage>>();
            // These eight images get AppResources.InitializeIconFromUrl but no list entry. Callers
            // reach them only through their fields, and GetIcon does not switch them by theme.
            AppResources.InitializeIconFromUrl(layerThumbnailBackground);
            AppResources.InitializeIconFromUrl(hueSliderImage);
            AppResources.InitializeIconFromUrl(layerStatusHideIcon);
            AppResources.InitializeIconFromUrl(layerStatusLockIcon);
            AppResources.InitializeIconFromUrl(layerStatusMaskIcon);
            AppResources.InitializeIconFromUrl(layerStatusTransparencyIcon);
            AppResources.InitializeIconFromUrl(colorHistoryAddButtonIcon);
            AppResources.InitializeIconFromUrl(checkerBoardGridIcon);

            // From here, each block initializes the light image, then its dark partner, then
            // appends the pair. The position of the Add call is the index, so this first pair is
            // entry 0, k_VIEW_IN.
            AppResources.InitializeIconFromUrl(viewInIcon);
            AppResources.InitializeIconFromUrl(viewInDarkModeIcon);
            // The Tuple argument order, light first and dark second, becomes Item1 and Item2 and
            // must match the branch in GetIcon.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(viewInIcon, viewInDarkModeIcon));

            AppResources.InitializeIconFromUrl(addLayerIcon);
            AppResources.InitializeIconFromUrl(addLayerDarkModeIcon);
            // Entry 1. Entries 1 to 16 follow the TaskBar fields in enum order, and the two files
            // of each pair differ only by the DarkMode folder.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(addLayerIcon, addLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(clearLayerIcon);
            AppResources.InitializeIconFromUrl(clearLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(clearLayerIcon, clearLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(deleteLayerIcon);
            AppResources.InitializeIconFromUrl(deleteLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(deleteLayerIcon, deleteLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(hideLayerIcon);
            AppResources.InitializeIconFromUrl(hideLayerDarkModeIcon);
            // Entry 4, k_HIDE_LAYER; the next block is entry 5, k_SHOW_LAYER.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(hideLayerIcon, hideLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(showLayerIcon);
            AppResources.InitializeIconFromUrl(showLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(showLayerIcon, showLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(pasteLayerIcon);
            AppResources.InitializeIconFromUrl(pasteLayerDarkModeIcon);
            // Entry 6, k_PASTE_LAYER.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(pasteLayerIcon, pasteLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(duplicateLayerIcon);
            AppResources.InitializeIconFromUrl(duplicateLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(duplicateLayerIcon, duplicateLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(copyLayerIcon);
            AppResources.InitializeIconFromUrl(copyLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(copyLayerIcon, copyLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(cutLayerIcon);
            AppResources.InitializeIconFromUrl(cutLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(cutLayerIcon, cutLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(mergeLayerIcon);
            AppResources.InitializeIconFromUrl(mergeLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(mergeLayerIcon, mergeLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(blowerLayerIcon);
            AppResources.InitializeIconFromUrl(blowerLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(blowerLayerIcon, blowerLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(ungroupLayerIcon);
            AppResources.InitializeIconFromUrl(ungroupLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(ungroupLayerIcon, ungroupLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(maskLayerIcon);
            AppResources.InitializeIconFromUrl(maskLayerDarkModeIcon);
            // Entry 13, k_MASK_LAYER; the next block is entry 14, k_LAYER_CONTENT_MASK.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(maskLayerIcon, maskLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(layerContentToMaskIcon);
            AppResources.InitializeIconFromUrl(layerContentToMaskDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(layerContentToMaskIcon, layerContentToMaskDarkModeIcon));

            AppResources.InitializeIconFromUrl(linkMaskLayerIcon);
            AppResources.InitializeIconFromUrl(linkMaskLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(linkMaskLayerIcon, linkMaskLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(unLinkMaskLayerIcon);
            AppResources.InitializeIconFromUrl(unLinkMaskLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(unLinkMaskLayerIcon, unLinkMaskLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(lockorUnlockTransperancyLayerIcon);
            AppResources.InitializeIconFromUrl(lockorUnlockTransperancyLayerDarkModeIcon);
            // Entry 17; one image pair covers both locking and unlocking transparency.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(lockorUnlockTransperancyLayerIcon, lockorUnlockTransperancyLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(lockLayerIcon);
            AppResources.InitializeIconFromUrl(lockLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(lockLayerIcon, lockLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(unlockLayerIcon);
            AppResources.InitializeIconFromUrl(unlockLayerDarkModeIcon);
            // Entry 19; entries 18 and 19 are lock and unlock, both loaded from Layers.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(unlockLayerIcon, unlockLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(setReferenceLayerIcon);
            AppResources.InitializeIconFromUrl(setReferenceLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(setReferenceLayerIcon, setReferenceLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(releaseReferenceLayerIcon);
            AppResources.InitializeIconFromUrl(releaseReferenceLayerDarkModeIcon);
            // Entry 21, k_RELEASE_REFERENCE_LAYER.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(releaseReferenceLayerIcon, releaseReferenceLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(referenceLayerIcon);
            AppResources.InitializeIconFromUrl(referenceLayerDarkModeIcon);
            // Entry 22: both halves point at the same file, so k_REFERENCE_LAYER looks the same in
            // either theme.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(referenceLayerIcon, referenceLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(invertLayerIcon);
            AppResources.InitializeIconFromUrl(invertLayerDarkModeIcon);
            // Entry 23, k_INVERT_LAYER. Entry 28 below holds other objects loaded from the same
            // files.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(invertLayerIcon, invertLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(applyMaskLayerIcon);
            AppResources.InitializeIconFromUrl(applyMaskLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(applyMaskLayerIcon, applyMaskLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(maskOnLayerIcon);
            AppResources.InitializeIconFromUrl(maskOnLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(maskOnLayerIcon, maskOnLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(maskedOverLayerIcon);
            AppResources.InitializeIconFromUrl(maskedOverLayerDarkModeIcon);
            // Entry 26, k_MASK_OVER_LAYER, built from the maskedOverLayer fields.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(maskedOverLayerIcon, maskedOverLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(moveSelectionIcon);
            AppResources.InitializeIconFromUrl(moveSelectionDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(moveSelectionIcon, moveSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(invertSelectionIcon);
            AppResources.InitializeIconFromUrl(invertSelectionDarkModeIcon);
            // Entry 28, k_INVERT_SELECTION: a second pair of objects for the same files as entry
            // 23.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(invertSelectionIcon, invertSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(marchingAntsSelectionIcon);
            AppResources.InitializeIconFromUrl(marchingAntsSelectionDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(marchingAntsSelectionIcon, marchingAntsSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(overlaySelectionIcon);
            AppResources.InitializeIconFromUrl(overlaySelectionDarkModeIcon);
            // Entry 30, k_OVERLAY_SELECTION.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(overlaySelectionIcon, overlaySelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(pixelLayerUnselectedIcon);
            AppResources.InitializeIconFromUrl(pixelLayerUnselectedDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(pixelLayerUnselectedIcon, pixelLayerUnselectedDarkModeIcon));

            AppResources.InitializeIconFromUrl(vectorLayerUnselectedIcon);
            AppResources.InitializeIconFromUrl(vectorLayerUnselectedDarkModeIcon);
            // Entry 32 closes the TaskBar-sourced pixel and vector pair; entries 33 to 36 come
            // from Tools.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(vectorLayerUnselectedIcon, vectorLayerUnselectedDarkModeIcon));

            AppResources.InitializeIconFromUrl(cameraIcon);
            AppResources.InitializeIconFromUrl(cameraDarkModeIcon);
            // Entry 33, k_CAMERA.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(cameraIcon, cameraDarkModeIcon));

            AppResources.InitializeIconFromUrl(filesIcon);
            AppResources.InitializeIconFromUrl(filesDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(filesIcon, filesDarkModeIcon));

            AppResources.InitializeIconFromUrl(cloudIcon);
            AppResources.InitializeIconFromUrl(cloudDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(cloudIcon, cloudDarkModeIcon));

            AppResources.InitializeIconFromUrl(cclibrariesIcon);
            AppResources.InitializeIconFromUrl(cclibrariesDarkModeIcon);
            // Entry 36, k_CCLIBRARIES.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(cclibrariesIcon, cclibrariesDarkModeIcon));

            AppResources.InitializeIconFromUrl(layerMultiSelectIcon);
            AppResources.InitializeIconFromUrl(layerMultiSelectDarkModeIcon);
            // Entry 37, k_MULTISELECT_LAYER.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(layerMultiSelectIcon, layerMultiSelectDarkModeIcon));

            AppResources.InitializeIconFromUrl(loadLayerAlphaAsSelectionIcon);
            AppResources.InitializeIconFromUrl(loadLayerAlphaAsSelectionDarkModeIcon);
            // Entry 38, k_LOAD_LAYER_ALPHA_AS_SELECTION.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(loadLayerAlphaAsSelectionIcon, loadLayerAlphaAsSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(loadLayerLuminanceAsSelectionIcon);
            AppResources.InitializeIconFromUrl(loadLayerLuminanceAsSelectionDarkModeIcon);
            // Entry 39; it shares its files with entry 38 but not its objects.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(loadLayerLuminanceAsSelectionIcon, loadLayerLuminanceAsSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(adjustmentBrightnessContrastIcon);
            AppResources.InitializeIconFromUrl(adjustmentBrightnessContrastDarkModeIcon);
            // Entry 40, k_ADJUSTMENT_BRIGHTNESS_CONTRAST.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(adjustmentBrightnessContrastIcon, adjustmentBrightnessContrastDarkModeIcon));

            AppResources.InitializeIconFromUrl(adjustmentHueSaturationIcon);
            AppResources.InitializeIconFromUrl(adjustmentHueSaturationDarkModeIcon);
            // Entry 41, k_ADJUSTMENT_HUE_SATURATION.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(adjustmentHueSaturationIcon, adjustmentHueSaturationDarkModeIcon));

            AppResources.InitializeIconFromUrl(adjustmentColorBalanceIcon);
            AppResources.InitializeIconFromUrl(adjustmentColorBalanceDarkModeIcon);
            // Entry 42; the same three files return at entries 45 to 47.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(adjustmentColorBalanceIcon, adjustmentColorBalanceDarkModeIcon));

            // Entry 43 is show and entry 44 hide, the reverse of the field declarations. Swapping
            // these two blocks would make k_SHOW_ALL_OTHER_LAYERS return the hide image.
            AppResources.InitializeIconFromUrl(showAllOtherLayerIcon);
            AppResources.InitializeIconFromUrl(showAllOtherLayerDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(showAllOtherLayerIcon, showAllOtherLayerDarkModeIcon));

            AppResources.InitializeIconFromUrl(hideAllOtherLayerIcon);
            AppResources.InitializeIconFromUrl(hideAllOtherLayerDarkModeIcon);
            // Entry 44, k_HIDE_ALL_OTHER_LAYERS.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(hideAllOtherLayerIcon, hideAllOtherLayerDarkModeIcon));

            // Entries 45 to 47 reuse the files of entries 40 to 42 through separate objects.
            // Unlike every other listed pair, they are appended without an
            // AppResources.InitializeIconFromUrl call on either half.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(adjustmentBrightnessContrastLayerIcon, adjustmentBrightnessContrastDarkModeLayerIcon));

            // Entry 46, k_ADJUSTMENT_HUE_SATURATION_LAYER.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(adjustmentHueSaturationLayerIcon, adjustmentHueSaturationDarkModeLayerIcon));

            // Entry 47, k_ADJUSTMENT_COLOR_BALANCE_LAYER.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(adjustmentColorBalanceLayerIcon, adjustmentColorBalanceDarkModeLayerIcon));

            // Entries 48 to 60 are the asset images, starting with k_ASSET_RENAME.
            AppResources.InitializeIconFromUrl(assetRenameIcon);
            AppResources.InitializeIconFromUrl(assetRenameDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetRenameIcon, assetRenameDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetExportPSDIcon);
            AppResources.InitializeIconFromUrl(assetExportPSDDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetExportPSDIcon, assetExportPSDDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetDeleteIcon);
            AppResources.InitializeIconFromUrl(assetDeleteDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetDeleteIcon, assetDeleteDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetDuplicateIcon);
            AppResources.InitializeIconFromUrl(assetDuplicateDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetDuplicateIcon, assetDuplicateDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetMoveIcon);
            AppResources.InitializeIconFromUrl(assetMoveDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetMoveIcon, assetMoveDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetCopyToIcon);
            AppResources.InitializeIconFromUrl(assetCopyToDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetCopyToIcon, assetCopyToDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetVersionHistoryIcon);
            AppResources.InitializeIconFromUrl(assetVersionHistoryDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetVersionHistoryIcon, assetVersionHistoryDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetReportAbuseIcon);
            AppResources.InitializeIconFromUrl(assetReportAbuseDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetReportAbuseIcon, assetReportAbuseDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetShareLinkIcon);
            AppResources.InitializeIconFromUrl(assetShareLinkDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetShareLinkIcon, assetShareLinkDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetRevertIcon);
            AppResources.InitializeIconFromUrl(assetRevertDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetRevertIcon, assetRevertDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetMakeAvailableOfflineIcon);
            AppResources.InitializeIconFromUrl(assetMakeAvailableOfflineDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetMakeAvailableOfflineIcon, assetMakeAvailableOfflineDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetCloudIcon);
            AppResources.InitializeIconFromUrl(assetCloudDarkModeIcon);
            // Entry 59, k_ASSET_CLOUD, the last pair from the CCSpaces menu folders.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetCloudIcon, assetCloudDarkModeIcon));

            AppResources.InitializeIconFromUrl(assetCloudUpdateIcon);
            AppResources.InitializeIconFromUrl(assetCloudUpdateDarkModeIcon);
            // Entry 60, the only asset entry whose files come from Tools.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(assetCloudUpdateIcon, assetCloudUpdateDarkModeIcon));

            // Entry 61 is lasso and entry 62 magic wand, matching k_SELECTION_LASSO before
            // k_SELECTION_WAND; field order plays no part.
            AppResources.InitializeIconFromUrl(lassoSelectionIcon);
            AppResources.InitializeIconFromUrl(lassoSelectionDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(lassoSelectionIcon, lassoSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(magicWandSelectionIcon);
            AppResources.InitializeIconFromUrl(magicWandSelectionDarkModeIcon);
            // Entry 62, k_SELECTION_WAND.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(magicWandSelectionIcon, magicWandSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(paintSelectionIcon);
            AppResources.InitializeIconFromUrl(paintSelectionDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(paintSelectionIcon, paintSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(rectangleSelectionIcon);
            AppResources.InitializeIconFromUrl(rectangleSelectionDarkModeIcon);
            // Entry 64, k_SELECTION_RECTANGLE.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(rectangleSelectionIcon, rectangleSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(ellipseSelectionIcon);
            AppResources.InitializeIconFromUrl(ellipseSelectionDarkModeIcon);
            // Entry 65, k_SELECTION_ELLIPSE.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(ellipseSelectionIcon, ellipseSelectionDarkModeIcon));

            AppResources.InitializeIconFromUrl(polygonSelection3Icon);
            AppResources.InitializeIconFromUrl(polygonSelection3DarkModeIcon);
            // Entries 66 to 71 follow the polygon digit, so k_SELECTION_POLYGON_n sits at index 63
            // + n; for n = 8 that is 71.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(polygonSelection3Icon, polygonSelection3DarkModeIcon));

            AppResources.InitializeIconFromUrl(polygonSelection4Icon);
            AppResources.InitializeIconFromUrl(polygonSelection4DarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(polygonSelection4Icon, polygonSelection4DarkModeIcon));

            AppResources.InitializeIconFromUrl(polygonSelection5Icon);
            AppResources.InitializeIconFromUrl(polygonSelection5DarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(polygonSelection5Icon, polygonSelection5DarkModeIcon));

            AppResources.InitializeIconFromUrl(polygonSelection6Icon);
            AppResources.InitializeIconFromUrl(polygonSelection6DarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(polygonSelection6Icon, polygonSelection6DarkModeIcon));

            AppResources.InitializeIconFromUrl(polygonSelection7Icon);
            AppResources.InitializeIconFromUrl(polygonSelection7DarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(polygonSelection7Icon, polygonSelection7DarkModeIcon));

            AppResources.InitializeIconFromUrl(polygonSelection8Icon);
            AppResources.InitializeIconFromUrl(polygonSelection8DarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(polygonSelection8Icon, polygonSelection8DarkModeIcon));

            // Index 72, k_SELECTION_LOAD_LAST.
            AppResources.InitializeIconFromUrl(loadLastSelectionIcon);
            AppResources.InitializeIconFromUrl(loadLastSelectionDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(loadLastSelectionIcon, loadLastSelectionDarkModeIcon));

            // Entry 73, the first of the values without the k_ prefix.
            AppResources.InitializeIconFromUrl(timelineLayersAdjustmentLevelsIcon);
            AppResources.InitializeIconFromUrl(timelineLayersAdjustmentLevelsDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(timelineLayersAdjustmentLevelsIcon, timelineLayersAdjustmentLevelsDarkModeIcon));

            AppResources.InitializeIconFromUrl(timelineLayersAdjustmentFilterIcon);
            AppResources.InitializeIconFromUrl(timelineLayersAdjustmentFilterDarkModeIcon);
            // Entry 74, TIMELINE_LAYERS_ADJUSTMENT_FILTER_ICON.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(timelineLayersAdjustmentFilterIcon, timelineLayersAdjustmentFilterDarkModeIcon));

            AppResources.InitializeIconFromUrl(timelineLayersAdjustmentColorSpaceConversionIcon);
            AppResources.InitializeIconFromUrl(timelineLayersAdjustmentColorSpaceConversionDarkModeIcon);
            // Entry 75, TIMELINE_LAYERS_ADJUSTMENT_COLOR_SPACE_CONVERSION_ICON.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(timelineLayersAdjustmentColorSpaceConversionIcon, timelineLayersAdjustmentColorSpaceConversionDarkModeIcon));

            AppResources.InitializeIconFromUrl(selectionDeselectIcon);
            AppResources.InitializeIconFromUrl(selectionDeselectDarkModeIcon);
            // Entry 76, SELECTION_DESELECT.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(selectionDeselectIcon, selectionDeselectDarkModeIcon));

            AppResources.InitializeIconFromUrl(selectionTransformIcon);
            AppResources.InitializeIconFromUrl(selectionTransformDarkModeIcon);
            // Entry 77, SELECTION_TRANSFORM.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(selectionTransformIcon, selectionTransformDarkModeIcon));

            AppResources.InitializeIconFromUrl(speedRelevanceIcon);
            AppResources.InitializeIconFromUrl(speedRelevanceDarkModeIcon);
            // Entry 78, speed_relevance_N_S.
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(speedRelevanceIcon, speedRelevanceDarkModeIcon));

            // Index 79, GEM_ICON_CLOUD_OFF_32, the last entry. The list ends with 80 pairs, one
            // for each APPICONS value.
            AppResources.InitializeIconFromUrl(cloudOffIcon);
            AppResources.InitializeIconFromUrl(cloudOffDarkModeIcon);
            iconsList.Add(new Tuple<BitmapImage, BitmapImage>(cloudOffIcon, cloudOffDarkModeIcon));
        }

        /// <summary>
        /// Returns the image for icon under the current theme. FillIconsList must already have run,
        /// and (int)icon must lie within the list, 0 to 79. A value outside that range, such as one
        /// cast from an arbitrary int, makes the list indexer throw ArgumentOutOfRangeException.
        /// Example: GetIcon(APPICONS.k_SELECTION_WAND) casts to 62 and reads
        /// (magicWandSelectionIcon, magicWandSelectionDarkModeIcon). It returns the first image
        /// when the light theme is active and the second otherwise.
        /// </summary>
        public static BitmapImage GetIcon(APPICONS icon)
        {
            // The ThemeManager is looked up by its resource key on every call, so the answer
            // reflects the theme at that moment. An image already handed to a caller does not
            // change when the theme later switches; callers must call GetIcon again to follow a
            // switch. If the resource is absent or is not a ThemeManager, this line throws.
            if (((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight)
            {
                // Light theme: Item1, the first Tuple argument in FillIconsList.
                return iconsList[(int)icon].Item1;
            }

            // Any theme that is not light gets the dark image, Item2.
            return iconsList[(int)icon].Item2;
        }
    }
}
