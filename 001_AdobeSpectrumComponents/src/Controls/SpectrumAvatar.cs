/*
 * A PersonPicture subclass that sizes itself from theme resources and switches visual states with
 * its enabled flag. The constructor applies the small avatar style and subscribes to
 * IsEnabledChanged, which moves the control between the Normal and Disabled states without
 * transitions. Setting Size goes through the dependency property callback. That callback calls
 * UpdateStyle, which reads the width and height resources for the chosen size, assigns them and
 * forces a layout pass.
 */
using System;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Adobe.SpectrumComponents.Controls;

/// <summary>
/// Avatar provides five size options, from S to Xxl.
/// </summary>
public sealed class SpectrumAvatar : PersonPicture
{
    private const string NormalState = "Normal";
    private const string DisabledState = "Disabled";

    /// <summary>
    /// Registered with default S. UpdateStyle is reached only through this callback, so the
    /// per-size width and height resources are read only after Size has been set.
    /// </summary>
    internal static readonly DependencyProperty SizeProperty =
        DependencyProperty.Register("Size", typeof(SpectrumAvatarSize), typeof(SpectrumAvatar),
                                    new PropertyMetadata(SpectrumAvatarSize.S,
                                                         (d, e) =>
                                                         {
                                                             var avatar = (SpectrumAvatar)d;
                                                             avatar.OnAvatarSizeChanged(e);
                                                         }));

    public SpectrumAvatar()
    {
        // The style comes from a resource lookup with an as cast, so a missing or non-Style
        // resource leaves Style null.
        Style = SpectrumResourceProvider.GetValue("SpectrumAvatarSmallStyle") as Style;
        IsEnabledChanged += OnIsEnabledChanged;
    }

    /// <summary>
    /// The transitions flag is false, so the state switch applies immediately instead of animating.
    /// </summary>
    private void OnIsEnabledChanged(Object sender, DependencyPropertyChangedEventArgs e)
    {
        if (IsEnabled)
            VisualStateManager.GoToState(this, NormalState, false);
        else
            VisualStateManager.GoToState(this, DisabledState, false);
    }

    private void OnAvatarSizeChanged(DependencyPropertyChangedEventArgs e)
    {
        if (e.NewValue != e.OldValue)
        {
            UpdateStyle();
        }
    }

    private void UpdateStyle()
    {
        // Each case assigns an explicit Width and Height from resources named after the size. A
        // value outside the five enum members leaves the current dimensions unchanged. Each cast
        // throws if the resource value is not a boxed double.
        switch (Size)
        {
            case SpectrumAvatarSize.S:
                Width = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarSDimensionsWidth");
                Height = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarSDimensionsHeight");
                break;

            case SpectrumAvatarSize.M:
                Width = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarMDimensionsWidth");
                Height = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarMDimensionsHeight");
                break;

            case SpectrumAvatarSize.L:
                Width = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarLDimensionsWidth");
                Height = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarLDimensionsHeight");
                break;

            case SpectrumAvatarSize.Xl:
                Width = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarXlDimensionsWidth");
                Height = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarXlDimensionsHeight");
                break;

            case SpectrumAvatarSize.Xxl:
                Width = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarXxlDimensionsWidth");
                Height = (double)SpectrumResourceProvider.GetValue("SpectrumAvatarXxlDimensionsHeight");
                break;
        }

        // Forces an immediate measure and arrange so the new dimensions take effect before the
        // method returns.
        UpdateLayout();
    }

    /// <summary>
    /// Gets or sets avatar size.
    /// </summary>
    public SpectrumAvatarSize Size
    {
        get => (SpectrumAvatarSize)GetValue(SizeProperty);
        set => SetValue(SizeProperty, value);
    }
}
