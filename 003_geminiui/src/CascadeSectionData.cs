/*
 * Defines cascade menu row styles and their callbacks. The tap handler returns a FrameworkElement,
 * so with several subscribers only the last subscriber's element is returned.
 */
#nullable enable

using Microsoft.UI.Xaml;

namespace gemini_ui;

public enum CascadeSectionMenuViewType
{
    CascadeSectionMenuViewDefault,
    CascadeSectionMenuViewWithCheckBox,
    CascadeSectionMenuViewWithCheckBoxWithoutArrow,
    CascadeSectionMenuViewOnlyLabel,
    VectorBrush
}

public delegate FrameworkElement CascadeSectionTappedHandler(int tag);
public delegate void CascadeSectionSwitchChangedHandler(bool enabled);
public delegate void CascadeSectionMenuNameViewClickedHandler(object sender, int index);
public delegate void CascadeSectionBackButtonTappedHandler();
