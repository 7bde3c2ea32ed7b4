/*
 * Builds a vertical panel of brush settings (an optional preview, a tool name and a scrollable
 * section of pen controls) and limits that section's height so the whole panel fits the height its
 * host allows. The host fills the panel with the Add methods, clears all but the first child with
 * RemoveAllBrushControlOptions, and calls SetMaxAvailableHeight whenever the space changes. When a
 * new pen section loads, its Loaded handler measures how much of the panel does not scroll, stores
 * that in fixedHeight, and reapplies the stored maxHeight minus that amount to the scroll viewer.
 * Scrolling is passed on through OnScrollEvent, and a view notification turns vertical scrolling
 * on or off while the control is loaded.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

using Microsoft.UI.Xaml.Shapes;
using Adobe.SpectrumComponents.Utils;


namespace gemini_ui;

public sealed partial class BrushControlOptionsView : UserControl
{
    /// <summary>
    /// Notification key whose payload SetScrollVisibility casts to bool, so a sender must post a
    /// boxed bool or the cast throws.
    /// </summary>
    public const string kBrushControlOptionsViewScrollVisibilityNotification = "BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION";

    public const float kMargine = 16.0f;

    private StackPanel penControlSectionAndSubviews;

    /// <summary>
    /// Last height passed to SetMaxAvailableHeight, kept so the Loaded handler can reapply it after
    /// fixedHeight is recomputed.
    /// </summary>
    private double maxHeight;

    /// <summary>
    /// Height of the part of the panel that does not scroll, plus a margin, measured on load and
    /// subtracted from maxHeight to size the scroll viewer.
    /// </summary>
    private double fixedHeight;




    private ScrollViewer penControlScrollViewer;

    /// <summary>
    /// Guards against adding a second preview and against removing a child when no preview was
    /// added.
    /// </summary>
    private bool brushPreviewViewAdded = false;

    public event OnScrollHandler OnScrollEvent;

    public BrushControlOptionsView()
    {
        this.InitializeComponent();
        // Subscribing on Loaded and unsubscribing on Unloaded keeps the notification handler
        // registered only while the control is in the tree.
        this.Loaded += BrushControlOptionsViewLoaded;
        this.Unloaded += BrushControlOptionsViewUnloaded;
     }

    private void BrushControlOptionsViewUnloaded(object sender, RoutedEventArgs e)
    {
        ViewNotifications.UnSubscribe(kBrushControlOptionsViewScrollVisibilityNotification, SetScrollVisibility);
    }

    private void BrushControlOptionsViewLoaded(object sender, RoutedEventArgs e)
    {
        Focus(FocusState.Programmatic);
        ViewNotifications.Subscribe(kBrushControlOptionsViewScrollVisibilityNotification, SetScrollVisibility);
    }

    public void AddBrushPreviewView(FrameworkElement brushPreviewView)
    {
        if (!brushPreviewViewAdded)
        {
            this.brushControlOptionsView.Children.Add(brushPreviewView);
            brushPreviewViewAdded = true;
        }
    }
    public void RemoveBrushPreview()
    {
        if (brushPreviewViewAdded)
        {
            this.brushControlOptionsView.Children.RemoveAt(0);
            brushPreviewViewAdded = false;
        }
    }
    public void AddBrushControlToolName(FrameworkElement brushName)
    {
        brushName.Margin = new Thickness(kMargine, 0, kMargine, 0);
        this.brushControlOptionsView.Children.Add(brushName);
    }

    public void AddPenControlOptions(FrameworkElement penControls)
    {
        ScrollViewer newScrollViewer = new ScrollViewer();
        newScrollViewer.Style = (Style)SpectrumResourceProvider.GetValue("SpectrumScrollViewer");

        // A replacement viewer inherits the previous height limit, so it is not unbounded before
        // its own Loaded handler runs.
        if (penControlScrollViewer != null)
        {
            newScrollViewer.MaxHeight = penControlScrollViewer.MaxHeight;
        }

        if(penControlSectionAndSubviews != null)
        {
            // Detaching the old panel means only the newest section recomputes fixedHeight when it
            // loads.
            penControlSectionAndSubviews.Loaded -= PenControlSectionAndSubviewsLoaded;
        }

        penControlScrollViewer = newScrollViewer;
        penControlSectionAndSubviews = new StackPanel();
        penControlSectionAndSubviews.Loaded += PenControlSectionAndSubviewsLoaded;



        penControlSectionAndSubviews.Margin = new Thickness(kMargine, 0, kMargine, 0);

        penControlSectionAndSubviews.Children.Add(penControls);
        penControlScrollViewer.Content = penControlSectionAndSubviews;

        // OnScrollEvent is raised on every ViewChanging, not only once the view settles.
        penControlScrollViewer.ViewChanging += PenControlScrollViewerViewChanged;

        this.brushControlOptionsView.Children.Add(penControlScrollViewer);
    }

    public void AddEmptyViewForResetButton(int height)
    {
        // A transparent rectangle only reserves empty vertical space of the given height below the
        // other children.
        Rectangle emptyView = new Rectangle { Height = height };
        emptyView.Fill = new SolidColorBrush(Colors.Transparent);
        this.brushControlOptionsView.Children.Add(emptyView);
    }

    public void RemoveAllBrushControlOptions()
    {
            // Count is read once and index 1 is removed on each pass, so later children shift down
            // until only the first remains; with 4 children, three removals run.
            var childrenCount = this.brushControlOptionsView.Children.Count;

            // first view is the brush name view
            for (int idx = 1; idx < childrenCount; idx++)
            {
                this.brushControlOptionsView.Children.RemoveAt(1);

            }

            // Dropping handlers and references makes later SetMaxAvailableHeight and
            // SetScrollVisibility calls find no viewer and do nothing.
            if (penControlScrollViewer != null)
            {
                penControlScrollViewer.ViewChanging -= PenControlScrollViewerViewChanged;
                penControlScrollViewer = null;
            }

            if(penControlSectionAndSubviews != null)
            {
                penControlSectionAndSubviews.Loaded -= PenControlSectionAndSubviewsLoaded;
                penControlSectionAndSubviews = null;
            }

    }

    public void SetMaxAvailableHeight(double maxHeight)
    {
        this.maxHeight = maxHeight;

        // The parameter shadows the field, so the raw value is stored first and only the local
        // copy is reduced; 600 with fixedHeight 120 gives a limit of 480, and a fixedHeight above
        // 600 is clamped to 0.
        maxHeight -= fixedHeight;

        if(maxHeight < 0) 
        { 
            maxHeight = 0;
        }

        if(penControlScrollViewer != null)
        {
            penControlScrollViewer.MaxHeight = maxHeight;
        }

    }

    public void SetScrollVisibility(object visibility)
    {
        if(this.penControlScrollViewer != null)
        {
            // True lets the viewer scroll vertically when its content overflows; false disables
            // scrolling, while the height limit stays.
            this.penControlScrollViewer.VerticalScrollMode = ((bool)visibility) ? ScrollMode.Auto : ScrollMode.Disabled;
        }
    }

    //after loading the scrollviewer and stackpanel Ive created for the brush options, evaluate max available height for the scrollviewer and set it as 
    //its max height
    private void PenControlSectionAndSubviewsLoaded(object sender, RoutedEventArgs e)
    {
        double scrollviewerMinHeight;


        // Takes the smaller of the viewer and content heights, which is the space the scroll area
        // actually occupies in the panel.
        if (penControlScrollViewer.ActualHeight < penControlSectionAndSubviews.ActualHeight)
        {
            scrollviewerMinHeight = penControlScrollViewer.ActualHeight;
        }
        else
        {
           scrollviewerMinHeight = penControlSectionAndSubviews.ActualHeight;
        }

        // Layout is refreshed first so the panel's ActualHeight includes the section that has just
        // loaded.
        brushControlOptionsView.UpdateLayout();

        // With a panel of 400, a viewer of 250 and content of 300, the minimum is 250, so
        // fixedHeight = 400 − 250 + 8 = 158, and a maxHeight of 600 leaves 442 for the viewer.
        fixedHeight = brushControlOptionsView.ActualHeight - scrollviewerMinHeight + 8; // Ive added 8 to the brush control options view height because I dont want the scrollviewer exacly as big as its content

        SetMaxAvailableHeight(maxHeight);
    }

    private void PenControlScrollViewerViewChanged(object sender, object e)
    {
        OnScrollEvent?.Invoke();
    }
}
