/*
 * Plain value holders that describe how a panel is opened and placed: alignment and animation
 * settings, a request naming a panel type with an anchor and a callback, and a bundle of an
 * alignment object with the panel's view, anchor and behaviour flags. They do no work beyond
 * storing constructor arguments. The first two keep public setters, while DockTypePanelProperties
 * is read-only after construction.
 */
using System;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;

namespace gemini_ui
{
    /// <summary>
    /// Every property has a public setter, so callers may change an instance after construction,
    /// and any DockTypePanelProperties holding the same instance sees those changes through its
    /// PanelInitialAlignment reference.
    /// </summary>
    public class PanelInitialAlignmentProperties
    {
        public bool LightDismissalOption { get; set; }
        public PanelHorizontalAlignment HorizontalAlignment { get; set; }
        public PanelVerticalAlignment VerticalAlignment { get; set; }
        public double HorizontalOffset { get; set; }
        public double VerticalOffset { get; set; }
        public PopupAnimation PopupAnimation { get; set; }
        public UIElement PivotFocusElement { get; set; }
        public Rect Boundaries { get; set; }
        public SpectrumPopoverAnimation SpectrumAnimation { get; set; }

        /// <summary>
        /// Only the pivot element, dismissal flag, alignments and offsets are required; the rest
        /// default to no popup animation, no boundary and the sliding Spectrum animation.
        /// </summary>
        public PanelInitialAlignmentProperties(UIElement pivotFocusElement, bool lightDismissalOption, PanelHorizontalAlignment panelHorizontalAlignment, PanelVerticalAlignment panelVerticalAlignment, double horizontalOffset, double verticalOffset, PopupAnimation popupAnimation = PopupAnimation.NoAnimation, Rect? boundaries = null, SpectrumPopoverAnimation spectrumAnimation = SpectrumPopoverAnimation.SlidingAndOpacity)
        {
            LightDismissalOption = lightDismissalOption;
            HorizontalAlignment = panelHorizontalAlignment;
            VerticalAlignment = panelVerticalAlignment;
            HorizontalOffset = horizontalOffset;
            VerticalOffset = verticalOffset;
            PopupAnimation = popupAnimation;
            PivotFocusElement = pivotFocusElement;
            // Boundaries is a non-nullable Rect, so an omitted or null argument is stored as
            // Rect.Empty rather than being left unset.
            Boundaries = boundaries ?? Rect.Empty;
            SpectrumAnimation = spectrumAnimation;
        }
    }

    public class PanelToOpen
    {
        public PanelType PanelTypeToOpen { get; set; }
        /// <summary>
        /// Invoked with a bool and a FrameworkElement; being an Action, it returns no value to
        /// whoever calls it.
        /// </summary>
        public Action<bool, FrameworkElement> ShouldCreateInternalViewInstance { get; set; }
        /// <summary>
        /// Set from the constructor's sender argument.
        /// </summary>
        public FrameworkElement anchorElement { get; set; }

        /// <summary>
        /// Arguments are stored unchanged with no null checks, so a null action or sender is kept
        /// as null.
        /// </summary>
        public PanelToOpen(PanelType panelType, Action<bool, FrameworkElement> action, FrameworkElement sender)
        {
            PanelTypeToOpen = panelType;
            ShouldCreateInternalViewInstance = action;
            anchorElement = sender;
        }
    }

    public class DockTypePanelProperties
    {
        public PanelInitialAlignmentProperties PanelInitialAlignment { get; private set; }
        public PanelType PanelTypeToOpen { get; private set; }
        public FrameworkElement InternalView { get; private set; }
        public FrameworkElement AnchorElement { get; private set; }
        public bool CanBeTranslatedInBeginState { get; private set; }
        public bool CanBeDismissed { get; private set; }
        public bool IsAllowedInFullScreenMode { get; private set; }
        public bool ShouldUpdateAnchorHitTest { get; private set; }
        public bool IsStoryBoardAnimationRequired { get; private set; }
        public bool CanBeDocked { get; private set; }
        public bool CanBeDetached { get; private set; }

        /// <summary>
        /// Only the first four arguments are required; among the flags, CanBeTranslatedInBeginState
        /// defaults to false and every other one defaults to true. Arguments are stored as given,
        /// with no null checks on the alignment, view or anchor.
        /// </summary>
        public DockTypePanelProperties(PanelInitialAlignmentProperties initialAlignment, PanelType panelType, FrameworkElement internalView, FrameworkElement anchorElement, bool canBeTranslatedInBeginState = false, bool canBeDismissed = true, bool isAllowedInFullScreenMode = true, bool shouldUpdateAnchorHitTest = true, bool canBeDocked = true, bool canBeDetached = true, bool isStoryBoardAnimationRequired = true)
        {
            PanelInitialAlignment = initialAlignment;
            PanelTypeToOpen = panelType;
            InternalView = internalView;
            AnchorElement = anchorElement;
            CanBeTranslatedInBeginState = canBeTranslatedInBeginState;
            CanBeDismissed = canBeDismissed;
            IsAllowedInFullScreenMode = isAllowedInFullScreenMode;
            ShouldUpdateAnchorHitTest = shouldUpdateAnchorHitTest;
            CanBeDocked = canBeDocked;
            CanBeDetached = canBeDetached;
            IsStoryBoardAnimationRequired = isStoryBoardAnimationRequired;
        }
    }
}
