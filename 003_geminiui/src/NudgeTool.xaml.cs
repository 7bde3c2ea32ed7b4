/*
 * Provides an on-screen nudge pad whose four arrow controls raise a direction event and whose drag
 * bar reports pointer positions to a host. Each arrow click is mapped to a NudgeToolButtonType and
 * raised as ButtonClickedEvent. A press on the drag bar captures the pointer, records its id and
 * raises NudgeToolPositionEvent. Later moves from that same pointer raise NudgeToolMovedEvent
 * until release clears the id. The arrow and drag-bar images switch between light and dark assets
 * when the app theme changes.
 */
using System;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;

namespace gemini_ui;

public sealed partial class NudgeTool : UserControl
{
    public event OnNudgeToolButtonClicked ButtonClickedEvent;
    public event ModifierPositionHandler NudgeToolPositionEvent;
    public event ModifierMoveHandler NudgeToolMovedEvent;

    /// <summary>
    /// Id of the pointer that pressed the drag bar, or -1 when no drag is active. PointerId is
    /// unsigned, so comparing it with this int widens both to long, and -1 never matches a real
    /// pointer.
    /// </summary>
    private int _pointerId = -1;
    /// <summary>
    /// Cleared on each drag-bar press and otherwise changed only through SetHasMoved, so callers
    /// decide what it means.
    /// </summary>
    private bool _hasMoved;

    public NudgeTool()
    {
        InitializeComponent();
        Loaded += NudgeToolLoaded;
        Unloaded += NudgeToolUnloaded;
        // Applies the current theme's images at construction, so the control shows the right
        // images before any theme-change notification arrives.
        ThemeUpdatedHandler(((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight);
    }

    public void SetHasMoved(bool hasMoved)
    {
        _hasMoved = hasMoved;
    }

    public bool HasMoved()
    {
        return _hasMoved;
    }

    void NudgeToolLoaded(object sender, RoutedEventArgs e)
    {
        // Handlers are added here and removed in NudgeToolUnloaded, so each load and unload pair
        // leaves one handler of each kind attached.
        ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
        _upArrow.FastClick += ButtonClick;
        _leftArrow.FastClick += ButtonClick;
        _downArrow.FastClick += ButtonClick;
        _rightArrow.FastClick += ButtonClick;
    }

    void NudgeToolUnloaded(object sender, RoutedEventArgs e)
    {
        ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
        _upArrow.FastClick -= ButtonClick;
        _leftArrow.FastClick -= ButtonClick;
        _downArrow.FastClick -= ButtonClick;
        _rightArrow.FastClick -= ButtonClick;
    }

    /// <summary>
    /// Takes the light-theme flag boxed as object, from either the constructor or the theme
    /// notification. Each image gets the asset without the _D suffix for a light theme and the _D
    /// asset for a dark one.
    /// </summary>
    void ThemeUpdatedHandler(object isLightTheme)
    {
        _upImage.Source = (bool)isLightTheme ?
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/S_NudgeArrowUp_40_N.png")) :
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/S_NudgeArrowUp_40_N_D.png"));
        _leftImage.Source = (bool)isLightTheme ?
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/S_NudgeArrowLeft_40_N.png")) :
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/S_NudgeArrowLeft_40_N_D.png"));
        _downImage.Source = (bool)isLightTheme ?
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/S_NudgeArrowDown_40_N.png")) :
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/S_NudgeArrowDown_40_N_D.png"));
        _rightImage.Source = (bool)isLightTheme ?
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/S_NudgeArrowRight_40_N.png")) :
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/S_NudgeArrowRight_40_N_D.png"));
        _dragBarImage.Source = (bool)isLightTheme ?
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/nudgeToolToggle.png")) :
            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/nudgeTool/nudgeToolToggle_D.png"));
    }

    void ButtonClick(object sender, PointerRoutedEventArgs e)
    {
        // Senders are matched by reference, and any other sender raises nothing.
        if (sender == _upArrow)
        {
            ButtonClickedEvent?.Invoke(sender as FrameworkElement, NudgeToolButtonType.Up);
        }
        else if (sender == _downArrow)
        {
            ButtonClickedEvent?.Invoke(sender as FrameworkElement, NudgeToolButtonType.Down);
        }
        else if (sender == _leftArrow)
        {
            ButtonClickedEvent?.Invoke(sender as FrameworkElement, NudgeToolButtonType.Left);
        }
        else if (sender == _rightArrow)
        {
            ButtonClickedEvent?.Invoke(sender as FrameworkElement, NudgeToolButtonType.Right);
        }
    }

    void DragBarPointerPressed(object sender, PointerRoutedEventArgs args)
    {
        _hasMoved = false;

        // Capturing the pointer keeps move and release events coming to the bar even after the
        // pointer leaves it.
        _dragBar.CapturePointer(args.Pointer);
        _pointerId = (int)args.Pointer.PointerId;

        // The position is taken relative to the window root (null), the same coordinates the later
        // move events send.
        NudgeToolPositionEvent?.Invoke(this, args.GetCurrentPoint(null).Position);
    }

    void DragBarPointerMoved(object sender, PointerRoutedEventArgs args)
    {
        // Ignores any other pointer, such as a second touch, while a drag is active.
        if (args.Pointer.PointerId == _pointerId)
        {
            Point position = args.GetCurrentPoint(null).Position;

            NudgeToolMovedEvent?.Invoke(this, position);
        }
    }

    void PointerReleasedHandler()
    {
        _pointerId = -1;
    }

    void DragBarPointerReleased(object sender, PointerRoutedEventArgs args)
    {
        if (args.Pointer.PointerId == _pointerId)
        {
            PointerReleasedHandler();

            // The id has already been reset, so no later move from this pointer is reported.
            _dragBar.ReleasePointerCapture(args.Pointer);
        }
    }
}
