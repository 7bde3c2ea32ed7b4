/*
 * Positions a combo box's popup on a Canvas next to its placement target. When dynamic placement
 * is on, it picks a side according to the room left in the root. SetPopupBorder must run first,
 * because the setters and the placement code dereference the stored elements without null checks.
 * PositionPopup fills parentPosition, parentSize and popupOffset before any space check reads
 * them. It then writes Canvas.Left and Canvas.Top on the popup element for the chosen mode.
 */
using System;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Adobe.SpectrumComponents.Utils.Helpers;

internal sealed class SpectrumComboBoxPopoverController
{
    /// <summary>
    /// popupBorder is the element that gets moved, and its ActualWidth and ActualHeight drive the
    /// space checks. backgroundBorder supplies the offsets and placement settings. parentControl's
    /// size is compared with backgroundBorder's.
    /// </summary>
    private FrameworkElement? popupBorder;
    private FrameworkElement? backgroundBorder;
    private FrameworkElement? parentControl;
    private Point parentPosition;
    private Size parentSize;
    private Point popupOffset;
    /// <summary>
    /// Defaults to true. When false, SetTop and SetLeft place the popup one unit further up or
    /// left.
    /// </summary>
    private bool isQuiet = true;

    public SpectrumComboBoxPopoverController()
    {

    }

    /// <summary>
    /// Stores the elements every other method uses. Call this before any setter or PositionPopup.
    /// </summary>
    public void SetPopupBorder(FrameworkElement parent, FrameworkElement background, FrameworkElement border)
    {
        popupBorder = border;
        backgroundBorder = background;
        parentControl = parent;
    }
    

    /// <summary>
    /// The size setters write straight to the popup element and throw if SetPopupBorder has not
    /// run.
    /// </summary>
    public void SetMinWidth(double minWidth)
    {
        popupBorder!.MinWidth = minWidth;
    }


    public void SetWidth(double width)
    {
        popupBorder!.Width = width;
    }

    public void SetMaxWidth(double maxWidth)
    {
        popupBorder!.MaxWidth = maxWidth;
    }

    public void SetHeight(double height)
    {
        popupBorder!.Height = height;
    }

    public void SetMinHeight(double minHeight)
    {
        popupBorder!.MinHeight = minHeight;
    }

    public void SetQuiet(bool quiet)
    {
        isQuiet = quiet;
    }

    public void SetMaxHeight(double maxHeight)
    {
        popupBorder!.MaxHeight = maxHeight;
    }

    /// <summary>
    /// Tries the preferred vertical side, then the other, and returns Default when neither fits.
    /// Any preference other than Top tries Bottom first.
    /// </summary>
    private Utils.Enums.SpectrumPlacementMode TopOrBottom(Utils.Enums.SpectrumPlacementMode prefferedMode)
    {
        return prefferedMode == Utils.Enums.SpectrumPlacementMode.Top
        ? (IsSpaceAvailableTop() ? Utils.Enums.SpectrumPlacementMode.Top : IsSpaceAvailableBottom() ? Utils.Enums.SpectrumPlacementMode.Bottom : Utils.Enums.SpectrumPlacementMode.Default)
        : (IsSpaceAvailableBottom() ? Utils.Enums.SpectrumPlacementMode.Bottom : IsSpaceAvailableTop() ? Utils.Enums.SpectrumPlacementMode.Top : Utils.Enums.SpectrumPlacementMode.Default);
    }

    /// <summary>
    /// Same as TopOrBottom horizontally. Any preference other than Left tries Right first.
    /// </summary>
    private Utils.Enums.SpectrumPlacementMode LeftOrRight(Utils.Enums.SpectrumPlacementMode prefferedMode)
    {
        Utils.Enums.SpectrumPlacementMode mode = Utils.Enums.SpectrumPlacementMode.Default;
        if(prefferedMode == Utils.Enums.SpectrumPlacementMode.Left)
        {
            mode = (IsSpaceAvailableLeft() ? Utils.Enums.SpectrumPlacementMode.Left : IsSpaceAvailableRight() ? Utils.Enums.SpectrumPlacementMode.Right : Utils.Enums.SpectrumPlacementMode.Default);
        }
        else
        {
            mode = (IsSpaceAvailableRight() ? Utils.Enums.SpectrumPlacementMode.Right : IsSpaceAvailableLeft() ? Utils.Enums.SpectrumPlacementMode.Left : Utils.Enums.SpectrumPlacementMode.Default);
        }
        return mode;
    }

    /// <summary>
    /// Fallback order: Left tries Left, Right, Top, Bottom. Right tries Right, Left, Top, Bottom.
    /// Bottom tries Bottom, Top, Left, Right. Top tries Top, Bottom, Left, Right. Default comes
    /// back only if nothing fits, and any other preference is returned unchanged.
    /// </summary>
    private Utils.Enums.SpectrumPlacementMode UpdatePositionIfNeeded()
    {
        // Reads the preference from the popup element, while the non-dynamic path in PositionPopup
        // reads it from backgroundBorder.
        Utils.Enums.SpectrumPlacementMode prefferedMode = Controls.SpectrumPopoverProperties.GetPlacementMode(popupBorder!);
        Utils.Enums.SpectrumPlacementMode mode = prefferedMode;

        switch(prefferedMode)
        {
            case Utils.Enums.SpectrumPlacementMode.Left:
            {
                mode = LeftOrRight(Utils.Enums.SpectrumPlacementMode.Left);
                if(mode != Utils.Enums.SpectrumPlacementMode.Default)
                    return mode;

                return TopOrBottom(Utils.Enums.SpectrumPlacementMode.Top);
            }
            case Utils.Enums.SpectrumPlacementMode.Right:
            {
                mode = LeftOrRight(Utils.Enums.SpectrumPlacementMode.Right);
                if(mode != Utils.Enums.SpectrumPlacementMode.Default)
                    return mode;

                return TopOrBottom(Utils.Enums.SpectrumPlacementMode.Top);
            }
            case Utils.Enums.SpectrumPlacementMode.Bottom:
            {
                mode = TopOrBottom(Utils.Enums.SpectrumPlacementMode.Bottom);
                if(mode != Utils.Enums.SpectrumPlacementMode.Default)
                    return mode;

                return LeftOrRight(Utils.Enums.SpectrumPlacementMode.Left);
            }
            case Utils.Enums.SpectrumPlacementMode.Top:
            {
                mode = TopOrBottom(Utils.Enums.SpectrumPlacementMode.Top);
                if(mode != Utils.Enums.SpectrumPlacementMode.Default)
                    return mode;

                return LeftOrRight(Utils.Enums.SpectrumPlacementMode.Left);
            }
            default: break;
        }

        return mode;
    }

    /// <summary>
    /// Uses the window bounds when there is no XamlRoot. Example: target at Y 500, height 32,
    /// offset 4 and popup 200 give 736, which fails in a 720-high root.
    /// </summary>
    private bool IsSpaceAvailableBottom()
    {
        double availableSize = popupBorder!.XamlRoot == null ? Window.Current.Bounds.Height : popupBorder.XamlRoot.Size.Height;
        return (parentPosition.Y + parentSize.Height + popupOffset.Y + popupBorder.ActualHeight < availableSize);
    }

    /// <summary>
    /// An unmeasured popup has ActualHeight 0, so only the offset is then checked.
    /// </summary>
    private bool IsSpaceAvailableTop()
    {
        return (parentPosition.Y > (popupOffset.Y + popupBorder!.ActualHeight));
    }
 
    private bool IsSpaceAvailableRight()
    {
        double availableSize = popupBorder!.XamlRoot == null ? Window.Current.Bounds.Width : popupBorder.XamlRoot.Size.Width;
        return (parentPosition.X + parentSize.Width + popupOffset.X + popupBorder.ActualWidth < availableSize);
    }

    private bool IsSpaceAvailableLeft()
    {   
        return (parentPosition.X > (popupOffset.X + popupBorder!.ActualWidth));
    }
    /// <summary>
    /// Example: parent 40 high, background 32, quiet, so offsetY is 8. With offset 4 and popup 200,
    /// height is 196 and Canvas.Top becomes -196.
    /// </summary>
    private void SetTop()
    {
        double offsetY = 0;
        if(isQuiet)
        {
            offsetY = parentControl!.ActualHeight - backgroundBorder!.ActualHeight;
        }
        else
        {
            offsetY = parentControl!.ActualHeight - backgroundBorder!.ActualHeight - 1;
        }
        double height = popupOffset.Y + popupBorder!.ActualHeight - offsetY;
        Canvas.SetTop(popupBorder!, -height);
    }

    /// <summary>
    /// When the popup is wider than the background plus a positive offset on each side, it is
    /// centred on that span. Otherwise it is shifted by the offset alone.
    /// </summary>
    private void SetLeft()
    {
        double offset = Controls.SpectrumPopoverProperties.GetHorizontalOffset(backgroundBorder!);

        double offsetX = 0;
        if(isQuiet)
        {
            offsetX = parentControl!.ActualWidth - backgroundBorder!.ActualWidth;
        }
        else
        {
            offsetX = parentControl!.ActualWidth - backgroundBorder!.ActualWidth - 1;
        }
        if(offset > 0 && popupBorder!.ActualWidth > (2 * offset + backgroundBorder!.ActualWidth))
        {
            double width = popupBorder.ActualWidth - (2 * offset + backgroundBorder.ActualWidth);
            // Example: popup 300, background 200, offset 10 and offsetX 0 leave 80 spare, so Left
            // is -(40 + 10) = -50.
            Canvas.SetLeft(popupBorder, -((width/2) + offset - offsetX));
        }
        else
        {
            // Example: offset 0 and offsetX 0 give Left 1.
            offset = offset-1-offsetX;
            Canvas.SetLeft(popupBorder!, -offset);
        }
    }

    public void PositionPopup()
    {
        if(popupBorder == null)
            return;

        // Without a placement target, nothing is measured or moved.
        var ptTarget = Controls.SpectrumPopoverProperties.GetPlacementTarget(popupBorder);
        if (ptTarget != null)
        {
            // Maps the target's origin into the root content's coordinates, the space the space
            // checks measure against.
            var xamlUIElement = ptTarget.XamlRoot == null ? Window.Current.Content : ptTarget.XamlRoot.Content;
            var targetTransform = ptTarget.TransformToVisual(xamlUIElement);
            parentPosition = targetTransform.TransformPoint(new(0, 0));
            popupOffset.X = Controls.SpectrumPopoverProperties.GetHorizontalOffset(backgroundBorder!);
            popupOffset.Y = Controls.SpectrumPopoverProperties.GetVerticalOffset(backgroundBorder!);
            // Before layout, the Actual sizes are 0, so DesiredSize is used instead.
            parentSize.Width = SpectrumNumberUtilities.IsApproximately(ptTarget.ActualWidth, 0, 0.001f) ? ptTarget.DesiredSize.Width : ptTarget.ActualWidth;
            parentSize.Height = SpectrumNumberUtilities.IsApproximately(ptTarget.ActualHeight, 0, 0.001f) ? ptTarget.DesiredSize.Height : ptTarget.ActualHeight;
            
            var isDynamicPlacementEnabled = Controls.SpectrumPopoverProperties.GetIsDynamicPlacementEnabled(backgroundBorder!);
            var appliedPlacementMode = isDynamicPlacementEnabled ? UpdatePositionIfNeeded() : Controls.SpectrumPopoverProperties.GetPlacementMode(backgroundBorder!);
            
            switch(appliedPlacementMode)
            {
                case Utils.Enums.SpectrumPlacementMode.Left:
                {
                    // The popup's right edge lands popupOffset.X left of the Canvas origin, with
                    // tops aligned.
                    double x = popupOffset.X + popupBorder!.ActualWidth;
                    Canvas.SetLeft(popupBorder!, -x);
                    Canvas.SetTop(popupBorder!, 0);
                    break;
                }
                case Utils.Enums.SpectrumPlacementMode.Right:
                {
                    double x = popupOffset.X + backgroundBorder!.ActualWidth;
                    Canvas.SetLeft(popupBorder!, x);
                    Canvas.SetTop(popupBorder!, 0);
                    break;
                }
                case Utils.Enums.SpectrumPlacementMode.Bottom:
                {
                    // Drops below whichever of the background and the parent is taller, plus the
                    // offset. SetLeft then sets the horizontal position.
                    double height = popupOffset.Y + Math.Max(backgroundBorder!.ActualHeight, parentControl!.ActualHeight);
                    Canvas.SetTop(popupBorder!, height);
                    SetLeft();
                    break;
                }
                case Utils.Enums.SpectrumPlacementMode.Top:
                {
                    SetTop();
                    SetLeft();
                    break;
                }
                // Default leaves the previous Canvas position as it was.
                default: break;
            }
        }
    }
}
