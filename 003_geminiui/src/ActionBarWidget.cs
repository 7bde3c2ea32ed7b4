/*
 * Defines the bottom HUD button kinds and the callback for a clicked contextual menu item, which
 * gets the item's element and index.
 */
using Windows.Foundation;
using Windows.System;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui;

public enum BottomHudButtonType {
    /// <summary>
    /// Members count up from zero, so inserting one renumbers every later button.
    /// </summary>
    MaskReveal = 0,
    MaskHide,
    Deselect,
    Transform,
    CreateMask,
    More,
    Erase,
    StencilEdge,
    StencilEdit,
    StencilInside,
    StencilOutside,
    MotionPlay,
    MotionStop,
    MotionPath,
    MotionEffects,
    MotionSettings,
    MASK_EDIT_ACTION_INVERT,
    MASK_TYPE_FROM_MOTION,
    MASK_TYPE_TO_MOTION,
};

public delegate void ContextualMenuClickHandler(FrameworkElement sender, int index);
