/*
 * Lays out side panels on a canvas beside a toolbar, where each panel either floats at a
 * remembered offset or docks into a vertical stack of equal-height slots on the toolbar side. A
 * drag runs in three calls. HandleBeginTranslationOfElement records the start position.
 * HandleTranslationOfElement clamps the panel into _maxPermissibleOffset, decides whether it sits
 * in the docking strip and tracks the slot it would take. HandleEndTranslationOfElement moves the
 * panel into the docked manager or the floating list. While a drag hovers the strip,
 * _indexOfDropping holds the candidate slot and two borders preview it;
 * kIndexOfDroppingForInvalidEntry means no slot. The tops, heights and z-order of docked panels
 * are all derived from the count of visible docked panels.
 */
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.System.Threading;

namespace gemini_ui
{
    public sealed partial class PanelHighlightView : Microsoft.UI.Xaml.Controls.Canvas
    {
        /// <summary>
        /// Gap kept between a panel and the top and bottom of the permissible area whenever a panel
        /// is clamped vertically.
        /// </summary>
        private const double kTopAndBottomMargin = 6.0;
        /// <summary>
        /// Height of the drop-slot marker bar. It is also the distance the dragged panel's centre
        /// must pass beyond a slot boundary before GetNewDockingPositionForElement switches slots.
        /// </summary>
        private const double kDockedBoundaryHeight = 15.0;
        /// <summary>
        /// Width of the narrow highlight strip shown when a drag enters the docking region while no
        /// panel is docked.
        /// </summary>
        private const double kSinglePanelDockIndicatorWidth = 12;
        /// <summary>
        /// Cap applied to TotalCount, so hidden docked panels count too; once two entries exist,
        /// TranslateAndGetShouldDockValue always returns false.
        /// </summary>
        private const int kMaxAllowedPanelsInFloatAndDockedState = 2;
        /// <summary>
        /// Width of the docking region measured from the toolbar-side bound when nothing visible is
        /// docked; once a panel is docked the region widens to kPanelViewMaxWidth.
        /// </summary>
        private const double kPanelDockingRegionLimit = 40;
        /// <summary>
        /// Width of the docked column. Docked panels sit at left 0 with a left toolbar and at -256
        /// with a right toolbar.
        /// </summary>
        private const double kPanelViewMaxWidth = 256.0;
        /// <summary>
        /// Value of _indexOfDropping meaning no drop slot; it is far above any real slot index
        /// under the docking cap.
        /// </summary>
        private const int kIndexOfDroppingForInvalidEntry = 1000;
        private const int kThresholdToChangePosition = 15;
        /// <summary>
        /// Default duration for the panel moves and fades in this class; some paths pass 0 instead
        /// to apply a change at once.
        /// </summary>
        private const double kAnimationDuration = 200.0;
        /// <summary>
        /// Share of page or available height used as the maximum height of floating panels; for
        /// example, a 1000-high page gives 850.
        /// </summary>
        private const double kRatioToDetermineMaxHeight = 0.85;
        /// <summary>
        /// Opacity of a dragged panel while it hovers over an occupied docking column, so that the
        /// slot preview beneath it stays visible.
        /// </summary>
        private const double kTranslatingPanelOpacity = 0.6;
        /// <summary>
        /// The highlight border is 2 thick on each side, 4 on the top or bottom edge chosen by the
        /// drop slot and 3 on the toolbar side; when only the narrow strip shows, it has a single
        /// 4-thick edge on the toolbar side.
        /// </summary>
        private const int kHighlightBorderThickness = 2;
        private const double kHighlightTopOrBottomBorderThickness = 4.0;
        private const double kHighlightToolsideBorderThickness = 3.0;
        private const int kHighlightBorderSinglePanelThickness = 4;
        /// <summary>
        /// Storyboard from the latest show/hide pass, kept so that a new pass can stop one that is
        /// still running.
        /// </summary>
        private Storyboard _panelShowHideAnimationStoryboard;
        /// <summary>
        /// Holds docked panels in top-to-bottom slot order, each with a visibility flag. Hidden
        /// entries keep their place, so a panel shown again returns to its old slot. The
        /// index-based methods count only visible entries.
        /// </summary>
        private class DockedPanelVisibilityManager
        {
            private class DockedPanelAndVisibility
            {
                /// <summary>
                /// The docked panel this entry tracks.
                /// </summary>
                public FrameworkElement Element;
                /// <summary>
                /// True when the panel takes a visible slot; false keeps its place in the order
                /// without a slot.
                /// </summary>
                public bool Visibility;
                public DockedPanelAndVisibility(FrameworkElement element, bool visibility)
                {
                    Element = element;
                    Visibility = visibility;
                }
            }

            /// <summary>
            /// List order is the on-screen slot order; entries are matched by reference.
            /// </summary>
            private readonly List<DockedPanelAndVisibility> _dockedPanelsAndVisibility;
            public DockedPanelVisibilityManager()
            {
                _dockedPanelsAndVisibility = new List<DockedPanelAndVisibility>();
            }

            /// <summary>
            /// Reference-equality lookup over all entries, hidden ones included.
            /// </summary>
            public bool ContainsElement(FrameworkElement element)
            {
                foreach (DockedPanelAndVisibility dockedPanelAndVisibility in _dockedPanelsAndVisibility)
                {
                    if (dockedPanelAndVisibility.Element == element)
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Counts visible entries only. Slot sizes across the view divide by this value, while
            /// the docking cap uses TotalCount.
            /// </summary>
            public int Count()
            {
                int count = 0;
                foreach (DockedPanelAndVisibility dockedPanelAndVisibility in _dockedPanelsAndVisibility)
                {
                    if (dockedPanelAndVisibility.Visibility)
                    {
                        count++;
                    }
                }

                return count;
            }

            /// <summary>
            /// All entries, hidden ones included; this is what the docking cap is checked against.
            /// </summary>
            public int TotalCount()
            {
                return _dockedPanelsAndVisibility.Count;
            }

            /// <summary>
            /// index is a visible-slot index: the new entry goes in before the entry at which the
            /// running count of visible entries first equals index. For example, with [A visible, B
            /// hidden, C visible] and index 1, A raises the count to 1 and the insert lands at
            /// position 1, giving [A, new, B, C]. The new entry is always visible. Duplicates are
            /// not checked here; callers test ContainsElement first.
            /// </summary>
            public void InsertElementAtIndex(FrameworkElement element, int index)
            {
                int visibleIndex = 0;
                int i;
                for (i = 0; i < _dockedPanelsAndVisibility.Count; ++i)
                {
                    if (visibleIndex == index)
                    {
                        _dockedPanelsAndVisibility.Insert(i, new DockedPanelAndVisibility(element, true));
                        break;
                    }

                    if (_dockedPanelsAndVisibility[i].Visibility)
                    {
                        visibleIndex++;
                    }
                }

                // i reaches Count only when the loop found no position (index past the visible
                // count, an empty list, or the sentinel index), so the entry is appended; after an
                // insert and break, i is below the grown Count.
                if (i == _dockedPanelsAndVisibility.Count)
                {
                    _dockedPanelsAndVisibility.Add(new DockedPanelAndVisibility(element, true));
                }
            }

            /// <summary>
            /// Removes the first matching entry; an element that is not tracked is ignored.
            /// </summary>
            public void RemoveElement(FrameworkElement element)
            {
                foreach (DockedPanelAndVisibility dockedPanelAndVisibility in _dockedPanelsAndVisibility)
                {
                    if (dockedPanelAndVisibility.Element == element)
                    {
                        _dockedPanelsAndVisibility.Remove(dockedPanelAndVisibility);
                        // Leaving the foreach right after Remove keeps the list enumerator from
                        // running on a list it has just changed.
                        break;
                    }
                }
            }

            /// <summary>
            /// Sets the flag in place without moving the entry; untracked elements are ignored.
            /// </summary>
            public void ShowElement(FrameworkElement element)
            {
                foreach (DockedPanelAndVisibility dockedPanelAndVisibility in _dockedPanelsAndVisibility)
                {
                    if (dockedPanelAndVisibility.Element == element)
                    {
                        dockedPanelAndVisibility.Visibility = true;
                        break;
                    }
                }
            }

            /// <summary>
            /// Clears the flag in place, so the entry keeps its position for a later ShowElement.
            /// </summary>
            public void HideElement(FrameworkElement element)
            {
                foreach (DockedPanelAndVisibility dockedPanelAndVisibility in _dockedPanelsAndVisibility)
                {
                    if (dockedPanelAndVisibility.Element == element)
                    {
                        dockedPanelAndVisibility.Visibility = false;
                        break;
                    }
                }
            }

            /// <summary>
            /// Returns a new list in slot order, hidden entries included, so callers can iterate it
            /// while they change the manager.
            /// </summary>
            public List<FrameworkElement> AllElements()
            {
                List<FrameworkElement> result = new List<FrameworkElement>();
                foreach (DockedPanelAndVisibility dockedPanelAndVisibility in _dockedPanelsAndVisibility)
                {
                    result.Add(dockedPanelAndVisibility.Element);
                }

                return result;
            }

            /// <summary>
            /// New list of entries whose flag is false, in slot order.
            /// </summary>
            public List<FrameworkElement> AllHiddenElements()
            {
                List<FrameworkElement> result = new List<FrameworkElement>();
                foreach (DockedPanelAndVisibility dockedPanelAndVisibility in _dockedPanelsAndVisibility)
                {
                    if (!dockedPanelAndVisibility.Visibility)
                    {
                        result.Add(dockedPanelAndVisibility.Element);
                    }
                }

                return result;
            }

            /// <summary>
            /// Maps a visible index to its element by counting visible entries from -1, so the
            /// first visible entry is index 0. A match can only happen at the visible entry that
            /// raised the count, so for example with [A hidden, B visible] index 0 returns B.
            /// Indices at or above Count() return null.
            /// </summary>
            public FrameworkElement ElementAtIndex(int index)
            {
                int visibleElements = -1;
                for (int i = 0; i < _dockedPanelsAndVisibility.Count; ++i)
                {
                    if (_dockedPanelsAndVisibility[i].Visibility)
                    {
                        visibleElements++;
                    }

                    if (index == visibleElements)
                    {
                        return _dockedPanelsAndVisibility[i].Element;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// These four properties hold no state of their own. Their change callbacks move a child:
        /// the HighlightBorder pair positions _highlightBorder, and CanvasTop/CanvasLeft position
        /// _panelElementToAnimate. This lets a storyboard that targets this view drive the attached
        /// Canvas position of another element.
        /// </summary>
        private static readonly DependencyProperty HighlightBorderCanvasTopProperty =
            DependencyProperty.Register(nameof(HighlightBorderCanvasTop), typeof(double), typeof(PanelHighlightView),
                new PropertyMetadata(0.0, HighlightBorderCanvasTopPropertyChanged));

        private static readonly DependencyProperty CanvasTopProperty =
            DependencyProperty.Register(nameof(CanvasTop), typeof(double), typeof(PanelHighlightView),
                new PropertyMetadata(0.0, CanvasTopPropertyChanged));

        /// <summary>
        /// Registered without a CLR wrapper; AnimateElementToPosition reaches it through the
        /// storyboard path "(PanelHighlightView.CanvasLeft)".
        /// </summary>
        private static readonly DependencyProperty CanvasLeftProperty =
            DependencyProperty.Register("CanvasLeft", typeof(double), typeof(PanelHighlightView),
                new PropertyMetadata(0.0, CanvasLeftPropertyChanged));

        private static readonly DependencyProperty HighlightBorderCanvasLeftProperty =
            DependencyProperty.Register(nameof(HighlightBorderCanvasLeft), typeof(double), typeof(PanelHighlightView),
                new PropertyMetadata(0.0, HighlightBorderCanvasLeftPropertyChanged));

        /// <summary>
        /// Animated by AnimateElementToPosition; each change moves _panelElementToAnimate, with the
        /// top clamped to at least 0.
        /// </summary>
        public double CanvasTop
        {
            get => (double)GetValue(CanvasTopProperty);
            set => SetValue(CanvasTopProperty, value);
        }

        public double HighlightBorderCanvasTop
        {
            get => (double)GetValue(HighlightBorderCanvasTopProperty);
            set => SetValue(HighlightBorderCanvasTopProperty, value);
        }

        public double HighlightBorderCanvasLeft
        {
            get => (double)GetValue(HighlightBorderCanvasLeftProperty);
            set => SetValue(HighlightBorderCanvasLeftProperty, value);
        }

        /// <summary>
        /// When false, a panel dragged into the docking region still snaps horizontally but never
        /// reports that it should dock. The constructor sets it to true.
        /// </summary>
        public bool ShouldEnableDocking { get; set; }

        /// <summary>
        /// Overlay that previews the docked column during a drag; width 0 and opacity 0 hide it.
        /// </summary>
        private Border _highlightBorder;
        /// <summary>
        /// Bar that marks the candidate drop slot inside an occupied docked column.
        /// </summary>
        private Border _dockedBoundaryBorder;
        private DockedPanelVisibilityManager _dockedPanelVisibilityManager;
        /// <summary>
        /// Floating panels in the order they were added. The code removes a panel from this list
        /// whenever it docks, and from the docked manager whenever it floats.
        /// </summary>
        private List<FrameworkElement> _undockedPanels;
        /// <summary>
        /// Target of the CanvasTop/CanvasLeft callbacks; it is set only while an
        /// AnimateElementToPosition storyboard runs and is null afterwards.
        /// </summary>
        private FrameworkElement _panelElementToAnimate;
        /// <summary>
        /// Visible-slot index the dragged panel would take, or kIndexOfDroppingForInvalidEntry.
        /// Each drop, undock preparation and placement resets it to the sentinel.
        /// </summary>
        private int _indexOfDropping;
        /// <summary>
        /// Canvas position of the panel when the drag began; drag translations are added to it.
        /// </summary>
        private Point _startOffset;
        private double _topBarheight;
        private double _taskBarWidth;
        private bool _isLeftToolbar;
        /// <summary>
        /// Bounds (MinX, MaxX, MinY, MaxY) that panel positions are clamped to; set through
        /// SetMaxPermissibleOffset.
        /// </summary>
        private DoubleVec4 _maxPermissibleOffset;
        /// <summary>
        /// Last floating position of each floating panel, used to restore it after the bounds
        /// change; the entry is removed when the panel docks or leaves the canvas.
        /// </summary>
        private Dictionary<FrameworkElement, Point> _preferredOffset;

        /// <summary>
        /// Number of docked panels that currently take a visible slot.
        /// </summary>
        public int VisibleDockedPanels()
        {
            return _dockedPanelVisibilityManager.Count();
        }

        /// <summary>
        /// Column width reserved for docking: 256 while any docked panel is visible, otherwise 0.
        /// </summary>
        public double GetWidthOfDockedPanel()
        {
            if (_dockedPanelVisibilityManager.Count() == 0)
            {
                return 0;
            }

            return kPanelViewMaxWidth;
        }

        /// <summary>
        /// Uses TotalCount, so hidden docked panels also use up the two-panel allowance.
        /// </summary>
        public bool ShouldAllowFurtherDocking()
        {
            if (_dockedPanelVisibilityManager.TotalCount() >= kMaxAllowedPanelsInFloatAndDockedState)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only the panel's current Canvas position is kept; startPoint does not enter the
        /// calculation.
        /// </summary>
        public void HandleBeginTranslationOfElement(FrameworkElement element, Point startPoint)
        {
            _startOffset = new Point(Canvas.GetLeft(element), Canvas.GetTop(element));
        }

        /// <summary>
        /// On the first drag step of a docked panel, the panel leaves the manager, loses its slot
        /// heights, and PrepareForDocking re-spaces the remaining docks and redraws the preview;
        /// later steps take the floating branch. The return value says whether releasing here would
        /// dock.
        /// </summary>
        public bool HandleTranslationOfElement(FrameworkElement element, Point translation)
        {
            bool isDockedPanel = false;
            bool shouldDock = false;
            if (_dockedPanelVisibilityManager.ContainsElement(element))
            {
                _dockedPanelVisibilityManager.RemoveElement(element);
                // The dragged panel drops its slot minimum height. With no visible docked panels
                // left, it also gets back the floating maximum height.
                SetMinHeightForPanelViewContainer(element as PanelViewContainer, 0.0, true);
                if (_dockedPanelVisibilityManager.Count() == 0)
                {
                    SetMaxHeightForPanelContainer(element as PanelViewContainer, XamlUtils.PageHeight * kRatioToDetermineMaxHeight, true);
                }

                isDockedPanel = true;
                shouldDock = TranslateAndGetShouldDockValue(element, translation);
                PrepareForDocking(element, shouldDock);
            }

            // A docked panel was already translated above, so this avoids translating it twice in
            // the same step.
            if (!isDockedPanel)
            {
                shouldDock = TranslateAndGetShouldDockValue(element, translation);
            }

            // The slot is tracked only while a preview is active, and the marker and edges are
            // redrawn only when GetNewDockingPositionForElement moves past its hysteresis.
            if (_indexOfDropping != kIndexOfDroppingForInvalidEntry)
            {
                int newIndexOfDropping = GetNewDockingPositionForElement(element);
                if (newIndexOfDropping != _indexOfDropping)
                {
                    ModifyDockedBoundaryPosition(newIndexOfDropping);
                    // Full outline edges are used only when the panel would dock next to existing
                    // visible docks; otherwise the single toolbar-side edge is kept.
                    SetHighlightBorderThickness(shouldDock && _dockedPanelVisibilityManager.Count() > 0);
                }
            }

            return shouldDock;
        }

        /// <summary>
        /// endPoint is applied as a translation from _startOffset, the same as in
        /// HandleTranslationOfElement. The preview is hidden at once, then a missing slot forces a
        /// float.
        /// </summary>
        public bool HandleEndTranslationOfElement(FrameworkElement element, Point endPoint)
        {
            bool shouldDock = TranslateAndGetShouldDockValue(element, endPoint);
            _dockedBoundaryBorder.Opacity = 0.0;
            AnimateHighlightView(ActualWidth, 0.0, ActualHeight, 0.0);

            if (_indexOfDropping == kIndexOfDroppingForInvalidEntry)
            {
                shouldDock = false;
            }

            // This must run before DockOrUndockExistingPanel: it spaces the existing docks for
            // count + 1 slots around _indexOfDropping, and the next call inserts the panel and
            // then resets _indexOfDropping.
            if (shouldDock)
            {
                ArrangeElementForDocking(element);
            }

            DockOrUndockExistingPanel(element, shouldDock);

            // Dropped floating: the drop position becomes the preferred offset that later bounds
            // changes restore.
            if (!shouldDock)
            {
                _preferredOffset[element] = new Point(Canvas.GetLeft(element), Canvas.GetTop(element));
            }
            else
            {
                if (_preferredOffset.ContainsKey(element))
                {
                    _preferredOffset.Remove(element);
                }
            }

            return shouldDock;
        }

        /// <summary>
        /// Called with false when a drag leaves the docking region: the panel leaves the docked
        /// manager, gets floating height limits back, joins the floating list and is raised. Both
        /// paths then re-space the visible docks and update the preview, in that order, because
        /// ArrangeElementForUndocking resets _indexOfDropping and PanelTranslatedInOutDockingRegion
        /// computes it again.
        /// </summary>
        public void PrepareForDocking(FrameworkElement element, bool prepareForDocking)
        {
            if (!prepareForDocking)
            {
                if (_dockedPanelVisibilityManager.ContainsElement(element))
                {
                    SetMinHeightForPanelViewContainer(element as PanelViewContainer, 0.0, true);
                    SetMaxHeightForPanelContainer(element as PanelViewContainer, XamlUtils.PageHeight * kRatioToDetermineMaxHeight, true);

                    _dockedPanelVisibilityManager.RemoveElement(element);
                }

                if (!_undockedPanels.Contains(element))
                {
                    _undockedPanels.Add(element);
                    BringElementToFront(element);
                }
            }

            ArrangeElementForUndocking(element);
            PanelTranslatedInOutDockingRegion(element, prepareForDocking);
        }

        /// <summary>
        /// The first call for a container adds it to this canvas, with its top taken as the
        /// window-space Y minus this canvas's page origin and clamped to 0. Every call then places
        /// it through AdjustIntoView.
        /// </summary>
        public void DockOrUndockPanelContainer(FrameworkElement panelContainer, bool shouldDock, Point originPointInWindowCoordinates)
        {
            if (!Children.Contains(panelContainer))
            {
                Point panelAreaOrigin = XamlUtils.GetCoordinatesWRTPage(this);
                Canvas.SetTop(panelContainer, Math.Max(originPointInWindowCoordinates.Y - panelAreaOrigin.Y, 0));
                Children.Add(panelContainer);

                // SizeChanged is attached only after this 0.2 s timer, so size changes in the
                // first 0.2 s after adding do not run ChildViewSizeChanged.
                var timeSpan = TimeSpan.FromSeconds(0.2);

                DispatcherQueueObject queueObject = new DispatcherQueueObject();
                FuncToExecute f = () =>
                {
                    panelContainer.SizeChanged += ChildViewSizeChanged;
                    return true;
                };
                // The timer callback runs on a thread-pool thread, and the subscription is queued
                // back to the dispatcher because UI elements may only be touched on their UI
                // thread.
                ThreadPoolTimer.CreateTimer(async (source) => {
                    await queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, f);
                }, timeSpan);

                panelContainer.GotFocus += DockedOrUndockedPanelContainerGotFocus;
                panelContainer.PointerPressed += DockedOrUndockedPanelContainerPointerPressed;
            }

            AdjustIntoView(panelContainer, shouldDock, originPointInWindowCoordinates);
        }

        /// <summary>
        /// Returns false for an element that is not a child of this canvas. Otherwise it drops the
        /// preferred offset and event handlers, removes the panel from the docked or floating
        /// bookkeeping, and re-spaces the remaining visible docks.
        /// </summary>
        public bool RemoveDockedOrFloatingPanel(FrameworkElement element, bool shouldAnimate)
        {
            if (Children.Contains(element))
            {
                if (_preferredOffset.ContainsKey(element))
                {
                    _preferredOffset.Remove(element);
                }

                element.SizeChanged -= ChildViewSizeChanged;
                if (shouldAnimate)
                {
                    var animation = AnimationExtensions.AnimateDoubleProperty(element, "(UIElement.Opacity)", 1.0, 0.0, kAnimationDuration);
                    // With animation, SavePanelState and Children.Remove wait for the fade to
                    // finish, while the bookkeeping below runs at once.
                    animation.Completed += (s, e) => { SavePanelState(element as PanelViewContainer); Children.Remove(element); };
                    animation.Begin();
                }
                else
                {
                    element.Opacity = 0.0;
                    SavePanelState(element as PanelViewContainer);
                    Children.Remove(element);
                }

                element.GotFocus -= DockedOrUndockedPanelContainerGotFocus;
                element.PointerPressed -= DockedOrUndockedPanelContainerPointerPressed;
                if (_dockedPanelVisibilityManager.ContainsElement(element))
                {
                    _dockedPanelVisibilityManager.RemoveElement(element);
                    // When no visible docked panel is left, the removed panel is slid one column
                    // width toward the toolbar side: -256 on X for a left toolbar, +256 for a
                    // right toolbar.
                    if (_dockedPanelVisibilityManager.Count() == 0)
                    {
                        if (!(element.RenderTransform is TranslateTransform))
                        {
                            element.RenderTransform = new TranslateTransform();
                        }

                        element.RenderTransform.AnimateDoubleProperty("X", (element.RenderTransform as TranslateTransform).X, (_isLeftToolbar) ? -kPanelViewMaxWidth : kPanelViewMaxWidth, kAnimationDuration).Begin();
                    }
                }
                else if (_undockedPanels.Contains(element))
                {
                    _undockedPanels.Remove(element);
                }

                AdjustDockedPanels();
                return true;
            }

            return false;
        }

        /// <summary>
        /// frameworkElements lists the panels to show; every other tracked panel, docked or
        /// floating, is hidden. One storyboard fades each panel (duration 0 when the container says
        /// it needs no storyboard animation) and slides the docked column through each panel's
        /// TranslateTransform.
        /// </summary>
        public void ShowDockedOrFloatingPanels(ref List<FrameworkElement> frameworkElements)
        {
            List<FrameworkElement> alldockedElements = _dockedPanelVisibilityManager.AllElements();
            if (alldockedElements.Count == 0 && _undockedPanels.Count == 0)
            {
                return;
            }

			// Stops a pass that is still running, so two storyboards do not fight over the same
			// Opacity and X values.
			if (_panelShowHideAnimationStoryboard != null && _panelShowHideAnimationStoryboard.GetCurrentState() == ClockState.Active)
            {
                _panelShowHideAnimationStoryboard.Stop();
            }

            Storyboard animationStoryboard = new Storyboard();

            foreach (FrameworkElement element in alldockedElements)
            {
                double animDuration = PanelHighlightView.kAnimationDuration;
                PanelViewContainer panelContainer = element as PanelViewContainer;
                if (panelContainer != null)
                {
                    animDuration = (panelContainer.IsStoryBoardAnimationRequired) ? kAnimationDuration : 0;
                }

                if (frameworkElements.Contains(element))
                {
                    // Visibility and hit testing change at once; only the opacity is animated.
                    _dockedPanelVisibilityManager.ShowElement(element);
                    animationStoryboard.AddNewDoubleAnimationToStoryboard(element.Opacity, 1.0, animDuration, element, "(UIElement.Opacity)");
                    element.IsHitTestVisible = true;
                    element.Visibility = Visibility.Visible;
                }
                else
                {
                    // The entry keeps its slot in the manager, so showing it later restores the
                    // same order.
                    _dockedPanelVisibilityManager.HideElement(element);
                    animationStoryboard.AddNewDoubleAnimationToStoryboard(element.Opacity, 0.0, animDuration, element, "(UIElement.Opacity)");
                    element.IsHitTestVisible = false;
                    element.Visibility = Visibility.Collapsed;
                }
            }

            // While any docked panel is visible the column slides back to X 0; otherwise it moves
            // off-screen by one column plus the toolbar width toward the toolbar side. For
            // example, if ToolBarWidth were 40 with a left toolbar, X would be -296.
            double xValue = ((_dockedPanelVisibilityManager.Count() > 0) ? kPanelViewMaxWidth : 0.0);

            Uri uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml");
            ResourceDictionary applicationResource = new ResourceDictionary();
            Application.LoadComponent(applicationResource, uri);

            double toolBarWidth = (double)applicationResource["ToolBarWidth"];
            double offset = 0;
            if (xValue == 0)
            {
                offset = (_isLeftToolbar) ? -kPanelViewMaxWidth - toolBarWidth : kPanelViewMaxWidth + toolBarWidth;
            }

            foreach (FrameworkElement element in alldockedElements)
            {
                if (!(element.RenderTransform is TranslateTransform))
                {
                    element.RenderTransform = new TranslateTransform();
                }
                animationStoryboard.AddNewDoubleAnimationToStoryboard((element.RenderTransform as TranslateTransform).X, offset, PanelHighlightView.kAnimationDuration, element.RenderTransform, "X");
            }

            // Runs after the visibility flags above are updated, so slot tops and heights count
            // only the docked panels being shown.
            AdjustDockedPanels();
            foreach (FrameworkElement element in _undockedPanels)
            {
                double animDuration = PanelHighlightView.kAnimationDuration;
                PanelViewContainer panelContainer = element as PanelViewContainer;
                if (panelContainer != null)
                {
                    animDuration = (panelContainer.IsStoryBoardAnimationRequired) ? kAnimationDuration : 0;
                }

                if (frameworkElements.Contains(element))
                {
                    animationStoryboard.AddNewDoubleAnimationToStoryboard(element.Opacity, 1.0, animDuration, element, "(UIElement.Opacity)");
                    element.IsHitTestVisible = true;
                    element.Visibility = Visibility.Visible;
                }
                else
                {
                    animationStoryboard.AddNewDoubleAnimationToStoryboard(element.Opacity, 0, animDuration, element, "(UIElement.Opacity)");
                    element.IsHitTestVisible = false;
                    element.Visibility = Visibility.Collapsed;
                }
            }

            _panelShowHideAnimationStoryboard = animationStoryboard;
            animationStoryboard?.Begin();
        }

        /// <summary>
        /// A hidden docked panel gets its visible slot back and the docks are re-spaced. The panel
        /// is then shown with no animation and raised.
        /// </summary>
        public void BringPanelViewToFront(FrameworkElement panelContainer)
        {
            if (_dockedPanelVisibilityManager.ContainsElement(panelContainer))
            {
                _dockedPanelVisibilityManager.ShowElement(panelContainer);
                AdjustDockedPanels();
            }

            panelContainer.IsHitTestVisible = true;
            panelContainer.Visibility = Visibility.Visible;
            panelContainer.Opacity = 1;
            BringElementToFront(panelContainer);
        }

        /// <summary>
        /// A floating panel counts as hidden when its opacity is 0 or it is collapsed. A docked
        /// panel counts as hidden only when its manager flag is false, whatever its opacity.
        /// Untracked panels return false.
        /// </summary>
        public bool IsPanelHidden(FrameworkElement panelContainer)
        {
            if (_undockedPanels.Contains(panelContainer))
            {
                for (int i = 0; i < _undockedPanels.Count; ++i)
                {
                    if (_undockedPanels[i] == panelContainer)
                    {
                        if (panelContainer.Opacity == 0 || panelContainer.Visibility == Visibility.Collapsed)
                        {
                            return true;
                        }
                    }
                }
            }

            if (_dockedPanelVisibilityManager.AllHiddenElements().Contains(panelContainer))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// isLeftToolbar picks the docking side. The docked manager must exist before AddBorders,
        /// because AddBorders calls AlignBorders, which reads the visible dock count.
        /// </summary>
        public PanelHighlightView(bool isLeftToolbar)
        {
            this.InitializeComponent();
            _isLeftToolbar = isLeftToolbar;
            _dockedPanelVisibilityManager = new DockedPanelVisibilityManager();
            this.Background = new SolidColorBrush { Color = Microsoft.UI.Colors.White };

            Uri uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml");
            ResourceDictionary applicationResource = new ResourceDictionary();
            Application.LoadComponent(applicationResource, uri);

            _topBarheight = (double)applicationResource["TopBarHeight"];
            _taskBarWidth = (double)applicationResource["TaskBarWidth"];

            this.Loaded += PanelHighlightViewLoaded;
            AddBorders();

            ShouldEnableDocking = true;
            _undockedPanels = new List<FrameworkElement>();
            _preferredOffset = new Dictionary<FrameworkElement, Point>();
        }

        /// <summary>
        /// Stores the new clamping bounds and immediately re-lays out every panel; bounds.Height
        /// supplies the height that docked slots share.
        /// </summary>
        public void SetMaxPermissibleOffset(DoubleVec4 maxPermissibleOffset, bool animated, Windows.Foundation.Size bounds)
        {
            _maxPermissibleOffset = maxPermissibleOffset;
            AdjustPanelsAccordingToPermissibleBounds(animated, bounds);
        }

        /// <summary>
        /// Flips the docking side, moves the preview borders and docked panels to the new column,
        /// and recomputes the preferred offset of each floating panel for the new side. The
        /// floating panels themselves do not move here; the new offsets take effect at the next
        /// AdjustPanelsAccordingToPermissibleBounds.
        /// </summary>
        public void OnToolBarPositionSwitched()
        {
            _isLeftToolbar = !_isLeftToolbar;
            AlignBorders();

            Uri uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml");
            ResourceDictionary applicationResource = new ResourceDictionary();
            Application.LoadComponent(applicationResource, uri);

            double toolBarWidth = (double)applicationResource["ToolBarWidth"];

            foreach (FrameworkElement panel in _undockedPanels)
            {
                Point PointwrtPage = XamlUtils.GetCoordinatesWRTPage(panel);
                if (_isLeftToolbar)
                {
                    // Left toolbar: X is the page X less the toolbar width.
                    _preferredOffset[panel] = new Point(PointwrtPage.X - toolBarWidth, Canvas.GetTop(panel));
                }
                else
                {
                    // Right toolbar: X is negative, measured leftward from this canvas's origin.
                    // For example, with a 1000 page width, a hypothetical 40 toolbar and a panel
                    // at page X 600, this gives -(1000 - 600 - 40) = -360.
                    _preferredOffset[panel] = new Point(-(XamlUtils.PageWidth - PointwrtPage.X - toolBarWidth), Canvas.GetTop(panel));
                }
            }

            foreach (FrameworkElement dockedPanel in _dockedPanelVisibilityManager.AllElements())
            {
                if (_isLeftToolbar)
                {
                    Canvas.SetLeft(dockedPanel, 0);
                }
                else
                {
                    Canvas.SetLeft(dockedPanel, -kPanelViewMaxWidth);
                }
            }
        }

        /// <summary>
        /// The highlight starts collapsed to zero width but at full height, ready for
        /// AnimateHighlightView to widen it.
        /// </summary>
        private void PanelHighlightViewLoaded(object sender, RoutedEventArgs e)
        {
            if (_highlightBorder != null)
            {
                _highlightBorder.Width = 0;
                _highlightBorder.Height = ActualHeight;
            }
        }

        /// <summary>
        /// Only floating panels are adjusted. When a resize pushes the bottom past MaxY less the
        /// margin, the panel is moved up so its new bottom sits on that line, but its top never
        /// goes above the margin. For example, with MaxY 800, top 600 and new height 300: 900 &gt;
        /// 794, so top = max(794 - 300, 6) = 494.
        /// </summary>
        private void ChildViewSizeChanged(object sender, SizeChangedEventArgs e)
        {
            FrameworkElement panelContainer = (sender as FrameworkElement);

            if (_undockedPanels.Contains(panelContainer) && Canvas.GetTop(panelContainer) + panelContainer.ActualHeight > _maxPermissibleOffset.MaxY - kTopAndBottomMargin)
            {
                Canvas.SetTop(panelContainer, Math.Max(_maxPermissibleOffset.MaxY - kTopAndBottomMargin - e.NewSize.Height, kTopAndBottomMargin));
            }
        }

        /// <summary>
        /// A press anywhere on a panel raises it above its group.
        /// </summary>
        private void DockedOrUndockedPanelContainerPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            BringElementToFront(sender as FrameworkElement);
        }

        private void DockedOrUndockedPanelContainerGotFocus(object sender, RoutedEventArgs e)
        {
            BringElementToFront(sender as FrameworkElement);
        }

        /// <summary>
        /// Z-order layout: docked panels use 0..d-1 and floating panels sit above them from d to
        /// d+f-1. Peers above the raised element's old index shift down one, then the element takes
        /// the top index of its group. For example, with d = 2 and floating A = 2, B = 3, raising A
        /// moves B to 2 and A to 2 + 2 - 1 = 3.
        /// </summary>
        private void BringElementToFront(FrameworkElement element)
        {
            int zIndex = Canvas.GetZIndex(element);
            var dockedPanels = _dockedPanelVisibilityManager.AllElements();
            foreach (FrameworkElement dockedPanel in dockedPanels)
            {
                if (dockedPanel != element)
                {
                    int panelZIndex = Canvas.GetZIndex(dockedPanel);
                    if (panelZIndex > zIndex)
                    {
                        Canvas.SetZIndex(dockedPanel, panelZIndex - 1);
                    }
                }
            }

            if (_undockedPanels.Contains(element))
            {
                foreach (FrameworkElement panelContainer in _undockedPanels)
                {
                    if (panelContainer != element)
                    {
                        int panelzIndex = Canvas.GetZIndex(panelContainer);
                        if (panelzIndex > zIndex)
                        {
                            Canvas.SetZIndex(panelContainer, panelzIndex - 1);
                        }
                    }
                }

                Canvas.SetZIndex(element, _undockedPanels.Count + dockedPanels.Count - 1);
            }
            else if (dockedPanels.Contains(element))
            {
                Canvas.SetZIndex(element, dockedPanels.Count - 1);

                foreach (FrameworkElement panelContainer in _undockedPanels)
                {
                    if (Canvas.GetZIndex(panelContainer) == dockedPanels.Count - 1)
                    {
                        foreach (FrameworkElement tempPanelContainer in _undockedPanels)
                        {
                            Canvas.SetZIndex(tempPanelContainer, Canvas.GetZIndex(tempPanelContainer) + 1);
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Available height is bounds.Height less the top bar, and each visible dock gets an equal
        /// share as both min and max height. For example, 900 - 60 = 840 with 2 docks gives two
        /// 420-high slots at tops 0 and 420. Floating panels are placed from their preferred
        /// offset, not their current position, so a panel pushed inward when bounds shrink returns
        /// when they grow again.
        /// </summary>
        private void AdjustPanelsAccordingToPermissibleBounds(bool animated, Windows.Foundation.Size bounds)
        {
            double avaiableHeight = bounds.Height - _topBarheight;
            for (int i = 0; i < _dockedPanelVisibilityManager.Count(); ++i)
            {
                SetMaxHeightForPanelContainer(_dockedPanelVisibilityManager.ElementAtIndex(i) as PanelViewContainer, avaiableHeight / _dockedPanelVisibilityManager.Count(), false);
                SetMinHeightForPanelViewContainer(_dockedPanelVisibilityManager.ElementAtIndex(i) as PanelViewContainer, avaiableHeight / _dockedPanelVisibilityManager.Count(), false);
                Canvas.SetTop(_dockedPanelVisibilityManager.ElementAtIndex(i), Math.Max(avaiableHeight * i / _dockedPanelVisibilityManager.Count(), 0));
            }

            Storyboard adjustPanelViewStoryBoard = new Storyboard();
            bool addedAnimation = false;
            foreach (FrameworkElement element in _undockedPanels)
            {
                if (_preferredOffset.ContainsKey(element))
                {
                    // A floating panel's height for clamping is capped at 85% of the available
                    // height; for example, 840 available gives a 714 cap.
                    double height = (element.ActualHeight > avaiableHeight * kRatioToDetermineMaxHeight) ? avaiableHeight * kRatioToDetermineMaxHeight : element.ActualHeight;
                    double top;
                    // The bottom overflow is checked first, so a panel too tall for the range is
                    // pinned by its bottom.
                    if ((height + _preferredOffset[element].Y + kTopAndBottomMargin) > _maxPermissibleOffset.MaxY)
                    {
                        top = _maxPermissibleOffset.MaxY - height - kTopAndBottomMargin;
                    }
                    else if ((_preferredOffset[element].Y - kTopAndBottomMargin) < _maxPermissibleOffset.MinY)
                    {
                        top = _maxPermissibleOffset.MinY + kTopAndBottomMargin;
                    }
                    else
                    {
                        top = _preferredOffset[element].Y;
                    }

                    double left;
                    // The same clamp applies to X: the right edge stays within MaxX and the left
                    // edge at or beyond MinX.
                    if (element.ActualWidth + _preferredOffset[element].X > _maxPermissibleOffset.MaxX)
                    {
                        left = _maxPermissibleOffset.MaxX - element.ActualWidth;
                    }
                    else if (_preferredOffset[element].X < _maxPermissibleOffset.MinX)
                    {
                        left = _maxPermissibleOffset.MinX;
                    }
                    else
                    {
                        left = _preferredOffset[element].X;
                    }

                    if (animated)
                    {
                        addedAnimation = true;
                        // The animated path moves the panel through the container's own
                        // CanvasTop/CanvasLeft properties; the immediate path below also floors
                        // the top at 0.
                        adjustPanelViewStoryBoard.AddNewDoubleAnimationToStoryboard(Canvas.GetTop(element), top, PanelHighlightView.kAnimationDuration, element, "(PanelViewContainer.CanvasTop)");
                        adjustPanelViewStoryBoard.AddNewDoubleAnimationToStoryboard(Canvas.GetLeft(element), left, PanelHighlightView.kAnimationDuration, element, "(PanelViewContainer.CanvasLeft)");
                    }
                    else
                    {
                        Canvas.SetTop(element, Math.Max(top, 0));
                        Canvas.SetLeft(element, left);
                    }

                    // The floating maximum height goes back to a share of the page height, not of
                    // the available height used above.
                    SetMaxHeightForPanelContainer(element as PanelViewContainer, XamlUtils.PageHeight * kRatioToDetermineMaxHeight, false);
                }
            }

            if (addedAnimation)
            {
                adjustPanelViewStoryBoard.Begin();
            }
        }

        /// <summary>
        /// With true, the highlight becomes an outline (transparent fill) and the slot bar appears,
        /// for docking beside existing panels. With false, the fill brush is bound again and the
        /// bar hides; this path is used for the narrow first-dock strip and for leaving the region.
        /// </summary>
        private void ShowOrHideDockIndicationUI(bool showDockIndicatorUI)
        {
            var borderBrushBinding = new Microsoft.UI.Xaml.Data.Binding
            {
                Path = new PropertyPath("SpectrumBlue500Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };

            var borderBrushBindingOpacity = new Microsoft.UI.Xaml.Data.Binding
            {
                Path = new PropertyPath("SpectrumBlue500Opacity30Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };

            var brush = new SolidColorBrush();

            SetHighlightBorderThickness(showDockIndicatorUI);
            if (showDockIndicatorUI)
            {
                brush.Color = Microsoft.UI.Colors.Transparent;
                _highlightBorder.Background = brush;
                _dockedBoundaryBorder.Opacity = 1;
            }
            else
            {
                _highlightBorder.SetBinding(Border.BackgroundProperty, borderBrushBindingOpacity);
                _dockedBoundaryBorder.Opacity = 0;
            }
        }

        /// <summary>
        /// With true, every edge is 2, the toolbar-side edge is 3, and the bottom edge is 4 when
        /// the slot is after all visible docks, otherwise the top edge is 4. For example, left
        /// toolbar, one dock, slot 1 gives (3, 2, 2, 4). With false, only a 4-thick toolbar-side
        /// edge remains.
        /// </summary>
        private void SetHighlightBorderThickness(bool showAllSideThickness)
        {
            if (showAllSideThickness == true)
            {
                double top = kHighlightBorderThickness;
                double bottom = kHighlightBorderThickness;
                double left = kHighlightBorderThickness;
                double right = kHighlightBorderThickness;

                if (_indexOfDropping == _dockedPanelVisibilityManager.Count())
                {
                    bottom = kHighlightTopOrBottomBorderThickness;
                }
                else
                {
                    top = kHighlightTopOrBottomBorderThickness;
                }

                if (_isLeftToolbar == true)
                {
                    left = kHighlightToolsideBorderThickness;
                }
                else
                {
                    right = kHighlightToolsideBorderThickness;
                }

                _highlightBorder.BorderThickness = new Thickness(left, top, right, bottom);
            }
            else
            {
                if (_isLeftToolbar == true)
                {
                    _highlightBorder.BorderThickness = new Thickness(kHighlightBorderSinglePanelThickness, 0, 0, 0);
                }
                else
                {
                    _highlightBorder.BorderThickness = new Thickness(0, 0, kHighlightBorderSinglePanelThickness, 0);
                }
            }
        }

        /// <summary>
        /// Places the slot bar at the top of slot index within count visible docks, and pins the
        /// last slot (after every dock) to the bottom. For example, height 900 with 1 dock: index 0
        /// goes to 0, index 1 to 900 less the bar height. It also stores the new index.
        /// </summary>
        private void ModifyDockedBoundaryPosition(int newIndexOfDropping)
        {
            int count = _dockedPanelVisibilityManager.Count();
            double newPosition = ActualHeight * newIndexOfDropping / count;
            if (newIndexOfDropping == count)
            {
                newPosition = ActualHeight - _dockedBoundaryBorder.ActualHeight;
            }

            Canvas.SetTop(_dockedBoundaryBorder, Math.Max(newPosition, 0));
            _indexOfDropping = newIndexOfDropping;
        }

        /// <summary>
        /// The slot is computed for a layout with one more dock. Docking beside visible docks: a
        /// column-wide outlined preview, the slot bar, the panel dimmed to 0.6, and its max height
        /// set to its future share, all with no fade. Docking with none visible: a 12-wide filled
        /// strip that fades in over 200. Leaving: the preview hides at once, the panel's opacity is
        /// restored, and _indexOfDropping becomes the sentinel.
        /// </summary>
        private void PanelTranslatedInOutDockingRegion(FrameworkElement element, bool shouldDock)
        {
            int newDockPanelCount = _dockedPanelVisibilityManager.Count() + 1;
            _indexOfDropping = CalculateIndexForDroppingThePickedPanel(element, newDockPanelCount);
            double width = 0;
            double opacity = 1.0;
            var parentHeight = ActualHeight;
            var duration = PanelHighlightView.kAnimationDuration;
            AlignBorders();
            if (shouldDock)
            {
                if (_dockedPanelVisibilityManager.Count() > 0)
                {
                    width = kPanelViewMaxWidth;
                    ModifyDockedBoundaryPosition(_indexOfDropping);
                    ShowOrHideDockIndicationUI(true);
                    element.Opacity = kTranslatingPanelOpacity;
                    duration = 0;
                    // The preview takes the z-index equal to the docked count, above the docked
                    // panels' 0..d-1 range.
                    Canvas.SetZIndex(_highlightBorder, _dockedPanelVisibilityManager.AllElements().Count);
                    Canvas.SetZIndex(_dockedBoundaryBorder, _dockedPanelVisibilityManager.AllElements().Count);
                    SetMaxHeightForPanelContainer(element as PanelViewContainer, (ActualHeight / newDockPanelCount), false);
                }
                else
                {
                    ShowOrHideDockIndicationUI(false);
                    width = kSinglePanelDockIndicatorWidth;
                }
            }
            else
            {
                opacity = 0;
                duration = 0;
                ShowOrHideDockIndicationUI(false);
                element.Opacity = 1.0;
                // Only a panel over visible docks had its max height narrowed, so only then is the
                // floating maximum restored.
                if (_dockedPanelVisibilityManager.Count() > 0)
                {
                    SetMaxHeightForPanelContainer(element as PanelViewContainer, XamlUtils.PageHeight * kRatioToDetermineMaxHeight, false);
                }
                else
                {
                    Canvas.SetZIndex(_highlightBorder, _dockedPanelVisibilityManager.AllElements().Count - 1);
                    Canvas.SetZIndex(_dockedBoundaryBorder, _dockedPanelVisibilityManager.AllElements().Count - 1);
                }

                _indexOfDropping = kIndexOfDroppingForInvalidEntry;
            }

            AnimateHighlightView(width, opacity, parentHeight, duration);
        }

        /// <summary>
        /// Visible docks are spaced for count + 1 slots with a gap at _indexOfDropping: docks at or
        /// after the slot move down one slot. For example, height 900, one dock and dropping at 0:
        /// the existing dock animates to top 450 with height 450. This must run before the dragged
        /// panel is inserted.
        /// </summary>
        private void ArrangeElementForDocking(FrameworkElement element)
        {
            element.Opacity = 1;

            int noOfVisibleDockedPanels = _dockedPanelVisibilityManager.Count() + 1;
            for (int i = 0; i <= _dockedPanelVisibilityManager.Count() - 1; ++i)
            {
                {
                    if (i >= _indexOfDropping)
                    {
                        _dockedPanelVisibilityManager.ElementAtIndex(i).AnimateDoubleProperty("(PanelViewContainer.CanvasTop)", Canvas.GetTop(_dockedPanelVisibilityManager.ElementAtIndex(i)), ActualHeight * (i + 1) / noOfVisibleDockedPanels, kAnimationDuration).Begin();
                    }
                    else
                    {
                        _dockedPanelVisibilityManager.ElementAtIndex(i).AnimateDoubleProperty("(PanelViewContainer.CanvasTop)", Canvas.GetTop(_dockedPanelVisibilityManager.ElementAtIndex(i)), ActualHeight * i / noOfVisibleDockedPanels, kAnimationDuration).Begin();
                    }

                    SetMaxHeightForPanelContainer(_dockedPanelVisibilityManager.ElementAtIndex(i) as PanelViewContainer, ActualHeight / noOfVisibleDockedPanels, true);
                    SetMinHeightForPanelViewContainer(_dockedPanelVisibilityManager.ElementAtIndex(i) as PanelViewContainer, ActualHeight / noOfVisibleDockedPanels, true);
                }
            }
        }

        private void ArrangeElementForUndocking(FrameworkElement element)
        {
            // Re-spaces the visible docks to fill the whole height among themselves, then clears
            // the slot; callers that still need a slot must compute it afterwards.
            int noOfVisibleDockedPanels = _dockedPanelVisibilityManager.Count();
            for (int i = 0; i <= _dockedPanelVisibilityManager.Count() - 1; ++i)
            {
                _dockedPanelVisibilityManager.ElementAtIndex(i).AnimateDoubleProperty("(PanelViewContainer.CanvasTop)", Canvas.GetTop(_dockedPanelVisibilityManager.ElementAtIndex(i)), ActualHeight * i / noOfVisibleDockedPanels, kAnimationDuration).Begin();
                SetMaxHeightForPanelContainer(_dockedPanelVisibilityManager.ElementAtIndex(i) as PanelViewContainer, ActualHeight / noOfVisibleDockedPanels, true);
                SetMinHeightForPanelViewContainer(_dockedPanelVisibilityManager.ElementAtIndex(i) as PanelViewContainer, ActualHeight / noOfVisibleDockedPanels, true);
            }

            _indexOfDropping = kIndexOfDroppingForInvalidEntry;
        }

        /// <summary>
        /// Slot from the vertical centre of the panel relative to this canvas: slot i-1 is the
        /// first band whose lower boundary ActualHeight*i/n lies below the centre, and a centre
        /// outside 0..ActualHeight gives slot 0. For example, height 900, n = 2, centre 500: 450 is
        /// not above 500, 900 is, so the slot is 1.
        /// </summary>
        private int CalculateIndexForDroppingThePickedPanel(FrameworkElement element, int dockPanelCount)
        {
            Point pointWrt = XamlUtils.GetCoordinatesWRTPage(element);
            Point panelAreaOrigin = XamlUtils.GetCoordinatesWRTPage(this);
            double middlePanelHeight = (pointWrt.Y - panelAreaOrigin.Y + element.ActualHeight / 2);
            int newIndexOfDropping = kIndexOfDroppingForInvalidEntry;
            for (int i = 1; i <= dockPanelCount; ++i)
            {
                if (ActualHeight * i / dockPanelCount > middlePanelHeight || middlePanelHeight < 0 || middlePanelHeight > ActualHeight)
                {
                    newIndexOfDropping = i - 1;
                    break;
                }
            }

            return newIndexOfDropping;
        }

        /// <summary>
        /// Same band search with visible docks + 1, but with hysteresis: the slot changes only when
        /// the centre is more than 15 past the shared boundary. For example, height 900, one dock
        /// (boundary 450), current slot 0: a centre of 460 stays at 0 (10 past), a centre of 470
        /// moves to 1 (20 past).
        /// </summary>
        private int GetNewDockingPositionForElement(FrameworkElement element)
        {
            int newIndexOfDropping = kIndexOfDroppingForInvalidEntry;
            Point pointWrt = XamlUtils.GetCoordinatesWRTPage(element);
            Point panelAreaOrigin = XamlUtils.GetCoordinatesWRTPage(this);
            double middlePanelHeight = (pointWrt.Y - panelAreaOrigin.Y + element.ActualHeight / 2);
            for (int i = 1; i <= _dockedPanelVisibilityManager.Count() + 1; ++i)
            {
                if (ActualHeight * i / (_dockedPanelVisibilityManager.Count() + 1) > middlePanelHeight || middlePanelHeight < 0 || middlePanelHeight > ActualHeight)
                {
                    newIndexOfDropping = i - 1;
                    break;
                }
            }

            if (newIndexOfDropping < _indexOfDropping && ActualHeight * (newIndexOfDropping + 1) / (_dockedPanelVisibilityManager.Count() + 1) - middlePanelHeight > kDockedBoundaryHeight)
            {
                return newIndexOfDropping;
            }

            if (newIndexOfDropping > _indexOfDropping && (middlePanelHeight - (ActualHeight * newIndexOfDropping / (_dockedPanelVisibilityManager.Count() + 1))) > kDockedBoundaryHeight)
            {
                return newIndexOfDropping;
            }

            return _indexOfDropping;
        }

        /// <summary>
        /// Docking: the left is set at once to the column X, the top is animated to the slot, the
        /// panel is inserted at that slot and given the slot height. Floating: the panel is placed
        /// at the window point relative to this canvas, _startOffset is updated, and it joins the
        /// floating list. Both paths reset the slot.
        /// </summary>
        private void AdjustIntoView(FrameworkElement panelContainer, bool shouldDock, Point originPointInWindowCoordinates)
        {
            if (shouldDock)
            {
                double dockedLeft = (_isLeftToolbar) ? 0 : -kPanelViewMaxWidth;
                Canvas.SetLeft(panelContainer, dockedLeft);
                // The denominator is count + 1 because the panel is not inserted yet; after the
                // insert, Count() matches. For example, height 900, none docked, slot 0: top 0,
                // then min and max height 900.
                AnimateElementToPosition(panelContainer, ActualHeight * _indexOfDropping / (_dockedPanelVisibilityManager.Count() + 1), dockedLeft);

                _undockedPanels.Remove(panelContainer);
                if (!_dockedPanelVisibilityManager.ContainsElement(panelContainer))
                {
                    _dockedPanelVisibilityManager.InsertElementAtIndex(panelContainer, _indexOfDropping);
                    BringElementToFront(panelContainer);
                }

                SetMinHeightForPanelViewContainer(panelContainer as PanelViewContainer, ActualHeight / _dockedPanelVisibilityManager.Count(), true);
                SetMaxHeightForPanelContainer(panelContainer as PanelViewContainer, ActualHeight / _dockedPanelVisibilityManager.Count(), true);
            }
            else
            {
                Point panelAreaOrigin = XamlUtils.GetCoordinatesWRTPage(this);
                Canvas.SetLeft(panelContainer, originPointInWindowCoordinates.X - panelAreaOrigin.X);
                Canvas.SetTop(panelContainer, Math.Max(originPointInWindowCoordinates.Y - panelAreaOrigin.Y, 0));

                _startOffset = new Point(Canvas.GetLeft(panelContainer), Canvas.GetTop(panelContainer));

                if (_dockedPanelVisibilityManager.ContainsElement(panelContainer))
                {
                    _dockedPanelVisibilityManager.RemoveElement(panelContainer);
                }

                // Adds the panel to the floating list once.
                if (!_undockedPanels.Contains(panelContainer))
                {
                    _undockedPanels.Add(panelContainer);
                }

                BringElementToFront(panelContainer);
            }

            _indexOfDropping = kIndexOfDroppingForInvalidEntry;
        }

        /// <summary>
        /// Moves the highlight border; negative tops are clamped to 0.
        /// </summary>
        private static void HighlightBorderCanvasTopPropertyChanged(
            DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            Canvas.SetTop((sender as PanelHighlightView)._highlightBorder, Math.Max((double)e.NewValue, 0));
        }

        /// <summary>
        /// Moves the highlight border horizontally; negative values are kept, as a right toolbar
        /// needs them.
        /// </summary>
        private static void HighlightBorderCanvasLeftPropertyChanged(
            DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            PanelHighlightView panel = sender as PanelHighlightView;
            double left = (double)e.NewValue;
            Canvas.SetLeft(panel._highlightBorder, left);
        }

        /// <summary>
        /// Storyboard tick for AnimateElementToPosition: moves the panel being animated, with the
        /// top clamped to at least 0.
        /// </summary>
        private static void CanvasTopPropertyChanged(
            DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            Canvas.SetTop((sender as PanelHighlightView)._panelElementToAnimate, Math.Max((double)e.NewValue, 0));
        }

        /// <summary>
        /// Horizontal counterpart; negative lefts pass through for the right-side column.
        /// </summary>
        private static void CanvasLeftPropertyChanged(
            DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            Canvas.SetLeft((sender as PanelHighlightView)._panelElementToAnimate, (double)e.NewValue);
        }

        /// <summary>
        /// Animates this view's CanvasTop/CanvasLeft so that the callbacks move the element. Only
        /// one element can be the target at a time because the field is shared. Hit testing is off
        /// during the move; on completion it is restored, the target cleared and the highlight
        /// reset to full height and hidden.
        /// </summary>
        private void AnimateElementToPosition(FrameworkElement element, double topPosition, double leftPosition)
        {
            Storyboard animationStoryboard = new Storyboard();
            _panelElementToAnimate = element;
            element.IsHitTestVisible = false;
            animationStoryboard.AddNewDoubleAnimationToStoryboard(Canvas.GetTop(element), topPosition, PanelHighlightView.kAnimationDuration, this, "(PanelHighlightView.CanvasTop)");
            animationStoryboard.AddNewDoubleAnimationToStoryboard(Canvas.GetLeft(element), leftPosition, PanelHighlightView.kAnimationDuration, this, "(PanelHighlightView.CanvasLeft)");
            animationStoryboard.Completed += (s, e) => { element.IsHitTestVisible = true; _panelElementToAnimate = null; _highlightBorder.Height = this.ActualHeight; _highlightBorder.Opacity = 0; };
            animationStoryboard.Begin();
        }

        /// <summary>
        /// Creates the hidden slot bar (15 high, column wide) and the hidden zero-width highlight.
        /// Both are non-hit-testable so drags reach the panels beneath. The highlight is added
        /// second, so at equal z-index it draws above the bar.
        /// </summary>
        private void AddBorders()
        {
            var borderBrushBinding = new Microsoft.UI.Xaml.Data.Binding
            {
                Path = new PropertyPath("SpectrumBlue500Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };

            var borderBrushBindingOpacity = new Microsoft.UI.Xaml.Data.Binding
            {
                Path = new PropertyPath("SpectrumBlue500Opacity30Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };

            _dockedBoundaryBorder = new Border();
            _dockedBoundaryBorder.Opacity = 0;
            _dockedBoundaryBorder.Height = kDockedBoundaryHeight;
            _dockedBoundaryBorder.Width = PanelHighlightView.kPanelViewMaxWidth;
            _dockedBoundaryBorder.SetBinding(Border.BackgroundProperty, borderBrushBindingOpacity);
            _dockedBoundaryBorder.IsHitTestVisible = false;
            Children.Add(_dockedBoundaryBorder);

            _highlightBorder = new Border();
            _highlightBorder.Opacity = 0;
            _highlightBorder.Width = 0;
            _highlightBorder.SetBinding(Border.BorderBrushProperty, borderBrushBinding);
            _highlightBorder.SetBinding(Border.BackgroundProperty, borderBrushBindingOpacity);
            _highlightBorder.IsHitTestVisible = false;
            Children.Add(_highlightBorder);
            AlignBorders();
        }

        /// <summary>
        /// Left toolbar: both borders sit at X 0. Right toolbar: the bar sits at -256, and the
        /// highlight at -256 when docks are visible, or at -12 so the narrow strip ends at the
        /// canvas origin.
        /// </summary>
        private void AlignBorders()
        {
            Canvas.SetTop(_highlightBorder, 0);
            if (_isLeftToolbar)
            {
                Canvas.SetLeft(_highlightBorder, 0);
                Canvas.SetLeft(_dockedBoundaryBorder, 0);
            }
            else
            {
                Canvas.SetLeft(_dockedBoundaryBorder, -kPanelViewMaxWidth);
                if (_dockedPanelVisibilityManager.Count() > 0)
                {
                    Canvas.SetLeft(_highlightBorder, -kPanelViewMaxWidth);
                }
                else
                {
                    Canvas.SetLeft(_highlightBorder, -kSinglePanelDockIndicatorWidth);
                }
            }
        }

        /// <summary>
        /// Size is applied at once; only the opacity is animated, and nothing starts when the
        /// opacity is already at the target.
        /// </summary>
        private void AnimateHighlightView(double width, double opacity, double height, double animDuration)
        {
            _highlightBorder.Width = width;
            _highlightBorder.Height = height;
            if (_highlightBorder.Opacity == opacity)
            {
                return;
            }

            Storyboard animationStoryboard = new Storyboard();
            animationStoryboard.AddNewDoubleAnimationToStoryboard(_highlightBorder.Opacity, opacity, animDuration, _highlightBorder, "(UIElement.Opacity)");

            animationStoryboard.Begin();
        }

        /// <summary>
        /// The new X is _startOffset plus translation. The docking region is 40 wide when nothing
        /// visible is docked, otherwise 256. For example, left toolbar, MinX 0, no docks: an X of
        /// 30 is a dock candidate, and an X of -10 snaps to 0. With a right toolbar the panel's
        /// right edge is tested against MaxX less the region.
        /// </summary>
        private bool TranslateAndGetShouldDockValue(FrameworkElement element, Point translation)
        {
            double maxXOffsetFromCorner = (_dockedPanelVisibilityManager.Count() == 0 ? kPanelDockingRegionLimit : kPanelViewMaxWidth);
            bool shouldDock = false;

            // left toolbar will come into play
            if (_isLeftToolbar == true)
            {
                // docking will be allowed if x coordinate is in left region
                if (translation.X + _startOffset.X <= _maxPermissibleOffset.MinX + maxXOffsetFromCorner)
                {
                    shouldDock = ShouldEnableDocking;

                    // when docked x should be at the corner. 
                    // otherwise the translation + startoffset
                    Canvas.SetLeft(element, (translation.X + _startOffset.X <= _maxPermissibleOffset.MinX) ? _maxPermissibleOffset.MinX : translation.X + _startOffset.X);
                }
                // when floating x cannot be beyond the max x
                else if (translation.X + _startOffset.X + element.ActualWidth > _maxPermissibleOffset.MaxX)
                {
                    shouldDock = false;
                    // x should not exceed max x
                    Canvas.SetLeft(element, _maxPermissibleOffset.MaxX - element.ActualWidth);

                }
                else
                {
                    shouldDock = false;
                    // x should be startoffset + translation
                    Canvas.SetLeft(element, translation.X + _startOffset.X);
                }
            }
            // right toolbar will come into play
            else
            {
                // when floating x cannot be less than  the min x
                if (translation.X + _startOffset.X <= _maxPermissibleOffset.MinX)
                {
                    shouldDock = false;
                    // x should not fall below min x
                    Canvas.SetLeft(element, _maxPermissibleOffset.MinX);
                }
                // docking will be allowed if x coordinate is in right region
                else if (translation.X + _startOffset.X + element.ActualWidth > _maxPermissibleOffset.MaxX - maxXOffsetFromCorner)
                {
                    shouldDock = ShouldEnableDocking;

                    // when docked x should be at the max x
                    // otherwise the translation + startoffset 
                    Canvas.SetLeft(element, (translation.X + _startOffset.X + element.ActualWidth > _maxPermissibleOffset.MaxX) ? _maxPermissibleOffset.MaxX - element.ActualWidth : translation.X + _startOffset.X);
                }
                else
                {
                    shouldDock = false;
                    // x should be startoffset + translation
                    Canvas.SetLeft(element, translation.X + _startOffset.X);
                }
            }

            // when translated below the min y offset allowed
            // y should be min y
            if (translation.Y + _startOffset.Y < _maxPermissibleOffset.MinY + kTopAndBottomMargin)
            {
                Canvas.SetTop(element, _maxPermissibleOffset.MinY + kTopAndBottomMargin);
            }
            // when translated above the max y offset allowed
            // y should be max y
            else if (translation.Y + _startOffset.Y + element.ActualHeight > _maxPermissibleOffset.MaxY - kTopAndBottomMargin)
            {
                Canvas.SetTop(element, Math.Max(_maxPermissibleOffset.MaxY - element.ActualHeight - kTopAndBottomMargin, 0));
            }
            else
            {
                Canvas.SetTop(element, translation.Y + _startOffset.Y);
            }

            // not allow more than 2 panels in add and docked panels
            if (_dockedPanelVisibilityManager.TotalCount() >= kMaxAllowedPanelsInFloatAndDockedState)
            {
                shouldDock = false;
            }

            return shouldDock;
        }

        /// <summary>
        /// With no visible docks the highlight closes at once. Otherwise the visible docks are
        /// spaced evenly; for example, height 900 with 3 docks gives tops 0, 300 and 600, each 300
        /// high.
        /// </summary>
        private void AdjustDockedPanels()
        {
            if (_dockedPanelVisibilityManager.Count() == 0)
            {
                // close the highlight border
                AnimateHighlightView(0, 0, ActualHeight, 0);
            }

            for (int i = 0; i < _dockedPanelVisibilityManager.Count(); ++i)
            {
                _dockedPanelVisibilityManager.ElementAtIndex(i).AnimateDoubleProperty("(PanelViewContainer.CanvasTop)", Canvas.GetTop(_dockedPanelVisibilityManager.ElementAtIndex(i)), ActualHeight * i / _dockedPanelVisibilityManager.Count(), kAnimationDuration).Begin();
                SetMaxHeightForPanelContainer(_dockedPanelVisibilityManager.ElementAtIndex(i) as PanelViewContainer, ActualHeight / _dockedPanelVisibilityManager.Count(), true);
                SetMinHeightForPanelViewContainer(_dockedPanelVisibilityManager.ElementAtIndex(i) as PanelViewContainer, ActualHeight / _dockedPanelVisibilityManager.Count(), true);
            }
        }

        /// <summary>
        /// Docking: the panel leaves the floating list; if it is not already docked it is inserted
        /// at the slot and animated to the slot top, computed with the new count, at MinX or MaxX
        /// less its width. For example, height 900, one existing dock, slot 0: top 0, height 450.
        /// Floating: it leaves the docks and gets floating heights back. Both paths clear the slot.
        /// </summary>
        private void DockOrUndockExistingPanel(FrameworkElement element, bool shouldDock)
        {

            if (shouldDock)
            {
                // remove it from undocked panel if the panel is docked
                if (_undockedPanels.Contains(element))
                {
                    _undockedPanels.Remove(element);
                }

                if (!_dockedPanelVisibilityManager.ContainsElement(element))
                {
                    _dockedPanelVisibilityManager.InsertElementAtIndex(element, _indexOfDropping);
                    BringElementToFront(element);
                    AnimateElementToPosition(element, ActualHeight * _indexOfDropping / _dockedPanelVisibilityManager.Count(), (_isLeftToolbar) ? _maxPermissibleOffset.MinX : _maxPermissibleOffset.MaxX - element.ActualWidth);
                    SetMaxHeightForPanelContainer(element as PanelViewContainer, ActualHeight / _dockedPanelVisibilityManager.Count(), true);
                    SetMinHeightForPanelViewContainer(element as PanelViewContainer, ActualHeight / _dockedPanelVisibilityManager.Count(), true);
                }
            }
            else
            {
                if (_dockedPanelVisibilityManager.ContainsElement(element))
                {
                    _dockedPanelVisibilityManager.RemoveElement(element);
                    SetMinHeightForPanelViewContainer(element as PanelViewContainer, 0.0, true);
                    SetMaxHeightForPanelContainer(element as PanelViewContainer, XamlUtils.PageHeight * kRatioToDetermineMaxHeight, true);
                }

                if (!_undockedPanels.Contains(element))
                {
                    _undockedPanels.Add(element);
                    BringElementToFront(element);
                }
            }

            _indexOfDropping = kIndexOfDroppingForInvalidEntry;
        }

        /// <summary>
        /// Forwards a minimum height to the container. Callers pass the panel through an as-cast,
        /// so every panel handled here is expected to be a PanelViewContainer.
        /// </summary>
        private void SetMinHeightForPanelViewContainer(PanelViewContainer panelContainer, double minHeight, bool animated)
        {
            panelContainer.ChangeHeightWithAnimation(minHeight, animated);
        }

        private void SetMaxHeightForPanelContainer(PanelViewContainer panelContainer, double maxHeight, bool animated)
        {
            panelContainer.ChangeMaxHeightWithAnimation(maxHeight, animated);
        }

        /// <summary>
        /// Runs just before the panel leaves the canvas: right away without animation, or when the
        /// fade completes with animation.
        /// </summary>
        private void SavePanelState(PanelViewContainer panelContainer)
        {
            panelContainer.SavePanelState();
        }
    }
}
