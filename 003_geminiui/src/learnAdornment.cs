/*
 * Builds a pulsing highlight popup over one or more lesson elements named by identifier. The
 * constructor resolves the identifiers to page elements and, through SetAdornmentSizeParams,
 * computes the popup position, size and validity. Show builds a target or perimeter view of that
 * size, wraps it in a non-clickable popup and hands it off through a notification. When the
 * content loads, it pulses forever; closing the popup detaches both handlers.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.ApplicationModel.Store;
using V = gemini_ui.LearnViewUtils;
using static gemini_ui.LearnViewUtils;
using static gemini_ui.XamlUtils;
using static gemini_ui.AnimationExtensions;

namespace gemini_ui
{
  public sealed class LearnAdornment
  {
    const string kTarget = "target";
    /// <summary>
    /// Smallest width or height of the adornment; any smaller element is padded out to this size,
    /// centred on the element.
    /// </summary>
    const double kMinAdornmentDim = 44.0;

    private AthenaPopup _adornmentPopup;
    private readonly string _adornmentType;
    private Point _refCoordinates;
    private double _height;
    private double _width;
    private bool _valid;
    private List<String> _identifiers;

    /// <summary>
    /// Starting scale of the pulse, chosen so the adornment shrinks by 5 pixels from its full
    /// width.
    /// </summary>
    double MinWidthScaleForAnimation
    {
      get;
      set;
    }

    double MinHeightScaleForAnimation
    {
      get;
      set;
    }

    public LearnAdornment(AdornmentViewData data)
    {
      _adornmentType = data.adornmentType;

      // The list is copied, so later changes to the caller's identifiers do not affect placement.
      _identifiers = new List<String>(data.identifiers);

      SetAdornmentSizeParams(_identifiers);
    }

    public void Show()
    {
      // It stays false when none of the identified elements are in view, so no popup is shown.
      if (!_valid)
      {
        return;
      }

      IAdornmentView adornmentView;
      if (_adornmentType == kTarget)
      {
        adornmentView = new TargetAdornment();
      }
      else
      {
        adornmentView = new PerimeterAdornment();
      }
      adornmentView.Init(_height, _width);

      double verticalOffsetMargin = 0;
      // A toolbar shape gets no upward shift; any other element lifts the popup by 5 pixels.
      if (_identifiers.Contains("GEMToolbarShape"))
      {
        verticalOffsetMargin = 0;
      }
      else
      {
        verticalOffsetMargin = 5;
      }

      _adornmentPopup = new AthenaPopup()
      {
        PopupContent = (FrameworkElement)adornmentView,
        SetShadowVisibility = Visibility.Visible,
        HorizontalOffset = _refCoordinates.X + adornmentView.HorizontalRelativeOffset(),
        VerticalOffset = _refCoordinates.Y + adornmentView.VerticalRelativeOffset() - verticalOffsetMargin,
        LightDismissalOption = false,
        SetTransparentStyle = true,
        HitTestVisible = false, //want this adornment to be unclickable
      };
      // Animation waits for Loaded because the content must be in the tree before it can scale.
      _adornmentPopup.PopupContent.Loaded += AdornmentPopupContentLoaded;
      _adornmentPopup.Closed += AdornmentPopupClosed;

      ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", new GeminiPopup(_adornmentPopup, null, GeminiPopupType.Adornment));
    }

    private void AdornmentPopupClosed(object sender, RoutedEventArgs e)
    {
      // Detaching both handlers on close keeps the closed popup from holding references to this
      // instance.
      _adornmentPopup.PopupContent.Loaded -= AdornmentPopupContentLoaded;
      _adornmentPopup.Closed -= AdornmentPopupClosed;
    }

    private void AdornmentPopupContentLoaded(object sender, RoutedEventArgs e)
    {
      Animate(_adornmentPopup.PopupContent);
    }

    private void Animate(FrameworkElement popupContent)
    {
      // Pulses for 500 ms from the minimum scale back to full size, repeating until the popup
      // closes.
      popupContent.EmphasizeElement(
        new AnimationAttributes(
          duration: 500, // milliseconds.
          widthFromValue: MinWidthScaleForAnimation,
          widthToValue: 1,
          heightFromValue: MinHeightScaleForAnimation,
          heightToValue: 1,
          repeat: RepeatBehavior.Forever
        ));
    }

    private void SetAdornmentSizeParams(List<String> identifiers)
    {
      // Each identifier is resolved to its registered element, in list order.
      List<FrameworkElement> elementsToAdorn = identifiers.ConvertAll(id => LearnLessonElementReferencesManager.GetReference(id));
      List<FrameworkElement> visibleElements = new List<FrameworkElement>();
      foreach (FrameworkElement element in elementsToAdorn)
      {
        if (element.IsInView())
        {
          visibleElements.Add(element);
        }
      }

      _valid = (visibleElements.Count > 0);
      if (!_valid)
      {
        return;
      }

      // Position and width come from the first visible element.
      _refCoordinates = visibleElements[0].GetCoordinatesWRTPage();
      _width = visibleElements[0].ActualWidth;
      if (elementsToAdorn.Count == 1)
      {
        _height = visibleElements[0].ActualHeight;
      }
      else // multiple elements to adorn.
      {
        // With several identifiers, the height reaches from the first visible element's top to the
        // bottom of the last identified element.
        var lastElement = elementsToAdorn[elementsToAdorn.Count - 1];
        var lastElementRelativeOffset = lastElement.GetCoordinatesWRTPage();
        var lastElementCoordinates = lastElementRelativeOffset.Y;
        _height = lastElementCoordinates - _refCoordinates.Y + lastElement.ActualHeight;
      }

      // Re-centres horizontally: for a width of 20, X moves by -22 + 10 = -12, so the 44-wide box
      // keeps the element's centre at X + 10.
      if (_width - kMinAdornmentDim < 0)
      {
        var absoluteMove = System.Math.Floor(_width / 2);
        var floorCount = System.Math.Floor(22.0);
        _refCoordinates.X = _refCoordinates.X - floorCount + absoluteMove;
        _width = kMinAdornmentDim;
      }

      // The same centring applies vertically: a height of 30 moves Y by -22 + 15 = -7.
      if (_height - kMinAdornmentDim < 0)
      {
        var absoluteMove = System.Math.Floor(_height / 2);
        var floorCount = System.Math.Floor(22.0);
        _refCoordinates.Y = _refCoordinates.Y - floorCount + absoluteMove;
        _height = kMinAdornmentDim;
      }

      // For a wider-than-tall target, X moves right by half the excess: a width of 100 and a
      // height of 60 give +20.
      if (_adornmentType == kTarget && _width > _height)
      {
        _refCoordinates.X = _refCoordinates.X + (_width - _height) / 2;
      }

      // For a width of 100 this gives 0.95; at the 44 minimum it gives about 0.886.
      MinWidthScaleForAnimation = 1.0 - 5.0 / _width;
      MinHeightScaleForAnimation = 1.0 - 5.0 / _height;
    }
  }
}
