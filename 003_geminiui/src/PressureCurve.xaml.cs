/*
 * Shows and edits a pressure curve whose control points live in a unit square (X and Y from 0 to
 * 1, Y upward). The points are joined by a natural cubic spline and drawn with Win2D into a 224 by
 * 224 DIP swap chain panel. A press either grabs a point within 20 DIPs for dragging or adds a new
 * one while fewer than five exist, and moves drag the grabbed point. Release, exit or capture loss
 * ends the gesture and raises CurveDidChangeEvent. Each Draw with points present rebuilds the
 * spline and refills the slopes in _derivatives, and these lists are static, so every instance
 * shares them. Press, hover and release haptics are raised only when the bridge reports haptics as
 * available and enabled at load.
 */
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Windows.Foundation;

namespace gemini_ui
{
    public sealed partial class PressureCurve : UserControl
    {
        /// <summary>
        /// Side of the square drawing area in DIPs; it sizes the panel and swap chain and scales
        /// between curve space and view space, so a curve X of 0.25 lands at 56.
        /// </summary>
        private const float _pressureCurveHeight = 224;
        private const float _pressureCurveWidth = 224;

        /// <summary>
        /// Grid cells per side: 224 / 4 puts a line every 56 DIPs.
        /// </summary>
        private int kPressureCurveGridDivision = 4;
        /// <summary>
        /// Marker radii and outline width in DIPs; the selected point is drawn at twice the normal
        /// radius.
        /// </summary>
        private float kPointRadius = 4;
        private float kSelectedPointRadius = 8;
        private float kPointBorderStroke = 2;
        /// <summary>
        /// A press adds a point only while the count is below this; DrawCurveFromPoints does not
        /// check it.
        /// </summary>
        private float kMaxPoints = 5;

        /// <summary>
        /// Horizontal distance in DIPs between curve samples in DrawCurve.
        /// </summary>
        private int _stepSize = 1;
        private int _strokeWidth = 2;
        /// <summary>
        /// Set from a press until release, exit or capture loss; while set, further presses are
        /// ignored and moves drag instead of hovering.
        /// </summary>
        private bool _gestureActive;
        /// <summary>
        /// Index of the grabbed point, or -1; outside a gesture it holds the last hovered index, so
        /// the hover haptic fires once per point entered.
        /// </summary>
        private int _dragIndex;
        /// <summary>
        /// Hit radius in view-space DIPs for grabbing and hovering.
        /// </summary>
        private double _touchRadius = 20;
        /// <summary>
        /// Current value of the dragged point; drags find it in the lists by value because
        /// re-sorting changes indices.
        /// </summary>
        private Point _dragPoint;
        private bool _dragBegin;
        /// <summary>
        /// Set when a press adds a point, which has already raised CurveDidChangeEvent, so the end
        /// of that gesture does not raise it again.
        /// </summary>
        private bool _newPointAdded;
        private bool _hapticsEnabled;

        /// <summary>
        /// Points are matched to this by value equality when drawing and removing.
        /// </summary>
        private Point _currentlySelectedPoint;

        /// <summary>
        /// Re-sorted by X then Y after each added or dragged point, because the spline needs
        /// ascending X; sorting replaces the list object, so a reference obtained earlier keeps the
        /// old list.
        /// </summary>
        private static IList<Point> _curvePoints;
        /// <summary>
        /// Spline slope at each point of _curvePoints, in the same order, refilled by DrawCurve.
        /// </summary>
        private static readonly IList<double> _derivatives;
        /// <summary>
        /// The same points in the order they were added or last moved; RemoveSelectedPoint selects
        /// the last entry.
        /// </summary>
        private static IList<Point> _curvePointsInOrder;

        public event PressureCurveDidChangeHandler CurveDidChangeEvent;
        public event PressureCurveHapticHandler HapticEvent;

        /// <summary>
        /// Seeds the shared lists with two points: view (0, 224) maps to curve (0, 0) and view
        /// (224, 0) to curve (1, 1), giving the identity line.
        /// </summary>
        static PressureCurve()
        {
            _curvePoints = new List<Point>();
            _derivatives = new List<double>();
            _curvePointsInOrder = new List<Point>();

            var point1 = new Point(0, _pressureCurveHeight);
            var point2 = new Point(_pressureCurveWidth, 0);

            _curvePoints.Add(ToCurveSpace(point1));
            _curvePoints.Add(ToCurveSpace(point2));
            _curvePointsInOrder.Add(ToCurveSpace(point1));
            _curvePointsInOrder.Add(ToCurveSpace(point2));
        }

        /// <summary>
        /// The swap chain DPI is the rasterization scale times 96, so its pixels follow the display
        /// scale while drawing stays in DIPs; _dragIndex starts at -1, meaning nothing is grabbed.
        /// </summary>
        public PressureCurve()
        {
            this.InitializeComponent();

            this._canvasSwapChainPanel.Width = _pressureCurveWidth;
            this._canvasSwapChainPanel.SwapChain = new CanvasSwapChain(
                CanvasDevice.GetSharedDevice(),
                _pressureCurveWidth,
                _pressureCurveHeight,
                (float)XamlUtils.RasterizationScale * 96);

            this._dragIndex = -1;

            this.Loaded += PressureCurveLoaded;
            this.Unloaded += PressureCurveUnloaded;
        }

        /// <summary>
        /// Replaces the shared curve with the given points, copied into both lists in the given
        /// order without sorting, and selects the last one. An empty list leaves everything as it
        /// was, with no redraw or event. Draw runs before the event so listeners receive slopes for
        /// the new points.
        /// </summary>
        public void DrawCurveFromPoints(IList<Point> points)
        {
            if (points.Count == 0)
            {
                return;
            }

            this._dragIndex = -1;
            this._dragBegin = false;

            _curvePoints.Clear();
            _curvePointsInOrder.Clear();
            _derivatives.Clear();

            foreach (var point in points)
            {
                _curvePoints.Add(point);
                _curvePointsInOrder.Add(point);
            }

            this._currentlySelectedPoint = _curvePointsInOrder[_curvePointsInOrder.Count - 1];

            this.Draw();

            CurveDidChangeEvent?.Invoke(_curvePoints, _derivatives);
        }

        /// <summary>
        /// Removes the first point equal to the selection from each list, then selects the most
        /// recently added or moved point that remains. Returns false once no point is left; the
        /// redraw and the event happen either way.
        /// </summary>
        public bool RemoveSelectedPoint()
        {
            _curvePoints.Remove(this._currentlySelectedPoint);
            _curvePointsInOrder.Remove(this._currentlySelectedPoint);

            bool arrayNotEmpty = false;

            if (_curvePointsInOrder.Count != 0)
            {
                this._currentlySelectedPoint = _curvePointsInOrder[_curvePointsInOrder.Count - 1];
                arrayNotEmpty = true;
            }

            this.Draw();

            CurveDidChangeEvent?.Invoke(_curvePoints, _derivatives);
            return arrayNotEmpty;
        }
        /// <summary>
        /// Returns the live shared list, not a copy.
        /// </summary>
        public IList<Point> Points()
        {
            return _curvePoints;
        }

        /// <summary>
        /// Returns the live list that each DrawCurve refills.
        /// </summary>
        public IList<double> Derivatives()
        {
            return _derivatives;
        }

        /// <summary>
        /// Handlers are detached and the panel is dropped here. After unloading,
        /// _canvasSwapChainPanel is null until Loaded or Draw puts a new one in its place.
        /// </summary>
        private void PressureCurveUnloaded(object sender, RoutedEventArgs e)
        {
            this._canvasSwapChainPanel.PointerPressed -= CanvasSwapChainPanelPointerPressed;
            this._canvasSwapChainPanel.PointerMoved -= CanvasSwapChainPanelPointerMoved;
            this._canvasSwapChainPanel.PointerReleased -= HandlePointerReleased;
            this._canvasSwapChainPanel.PointerExited -= HandlePointerExited;
            this._canvasSwapChainPanel.PointerCaptureLost -= HandlePointerReleased;
            this._canvasSwapChainPanel.RemoveFromVisualTree();
            this._canvasSwapChainPanel = null;
        }

        /// <summary>
        /// On the first load the constructor's panel is kept; after an unload a new panel is made
        /// before the handlers are attached. Capture loss is routed like a release, so losing
        /// capture also ends the gesture. The haptics flag is recomputed at each load and needs
        /// both the device capability and the user setting.
        /// </summary>
        private void PressureCurveLoaded(object sender, RoutedEventArgs e)
        {
            this.RecreateReleasedPanel();
            this._canvasSwapChainPanel.PointerPressed += CanvasSwapChainPanelPointerPressed;
            this._canvasSwapChainPanel.PointerMoved += CanvasSwapChainPanelPointerMoved;
            this._canvasSwapChainPanel.PointerReleased += HandlePointerReleased;
            this._canvasSwapChainPanel.PointerExited += HandlePointerExited;
            this._canvasSwapChainPanel.PointerCaptureLost += HandlePointerReleased;

            this.Draw();

            _hapticsEnabled = gemini_uwp_bridge.ApplicationBridge.IsHapticsAvailable();
            _hapticsEnabled &= gemini_uwp_bridge.AppSettingsBridge.GetHapticsState();
        }

        /// <summary>
        /// Unloaded took the panel out of the tree and dropped it; a control that is loaded or drawn
        /// again gets a new one in the same place, sized and with a swap chain as the constructor
        /// gives the first.
        /// </summary>
        private void RecreateReleasedPanel()
        {
            // Does nothing while a panel exists, so Loaded and Draw may both call it.
            if (this._canvasSwapChainPanel != null)
            {
                return;
            }

            this._canvasSwapChainPanel = new CanvasSwapChainPanel { Width = _pressureCurveWidth, Height = _pressureCurveHeight };
            this._canvasSwapChainPanel.SwapChain = new CanvasSwapChain(
                CanvasDevice.GetSharedDevice(),
                _pressureCurveWidth,
                _pressureCurveHeight,
                (float)XamlUtils.RasterizationScale * 96);
            ((Panel)this.Content).Children.Add(this._canvasSwapChainPanel);
        }

        /// <summary>
        /// Common end of a gesture for release, exit and capture loss. Clearing _gestureActive
        /// makes it act once per gesture, so a capture loss after a release does nothing. Drags
        /// raise CurveDidChangeEvent here rather than on each move. A gesture that added a point
        /// skips the event, because the press already raised it.
        /// </summary>
        private void HandlePointerLoss(object sender, PointerRoutedEventArgs e)
        {
            if (this._gestureActive)
            {
                this._gestureActive = false;

                if (!_newPointAdded)
                {
                    CurveDidChangeEvent?.Invoke(_curvePoints, _derivatives);
                }

                this._dragIndex = -1;
                this._dragBegin = false;
                this._newPointAdded = false;
            }
        }

        private void HandlePointerReleased(object sender, PointerRoutedEventArgs e)
        {
            // The release haptic must be raised before HandlePointerLoss clears _gestureActive.
            if (_gestureActive && _hapticsEnabled)
            {
                HapticEvent?.Invoke(gemini_uwp_bridge.HapticFeedback.Release, e.Pointer.PointerId);
            }
            HandlePointerLoss(sender, e);
        }

        private void HandlePointerExited(object sender, PointerRoutedEventArgs e)
        {
            if (_gestureActive && _hapticsEnabled)
            {
                HapticEvent?.Invoke(gemini_uwp_bridge.HapticFeedback.Release, e.Pointer.PointerId);
            }
            HandlePointerLoss(sender, e);
        }

        /// <summary>
        /// AnchorPointTouched does not depend on the loop counter, so the result equals a single
        /// call: the lowest sorted index within the touch radius, or -1, which is also the result
        /// when there are no points.
        /// </summary>
        private int FindIndex(Point point)
        {
            int index = -1;
            for (int i = 0; i < _curvePoints.Count; i++)
            {
                index = AnchorPointTouched(point);
                if (index != -1)
                {
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Allows one gesture at a time. A hit grabs the point for dragging. A miss adds a point
        /// while fewer than five exist and selects it without grabbing it, so moving before release
        /// does not drag it. With five points a miss changes nothing, but the gesture still starts,
        /// and its end raises CurveDidChangeEvent.
        /// </summary>
        private void CanvasSwapChainPanelPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            if (this._gestureActive)
            {
                return;
            }
            this._gestureActive = true;

            if (_hapticsEnabled)
            {
                HapticEvent?.Invoke(gemini_uwp_bridge.HapticFeedback.Press, e.Pointer.PointerId);
            }
            // Position relative to the panel in view-space DIPs, with Y pointing down.
            Point point = e.GetCurrentPoint(this._canvasSwapChainPanel).Position;

            this._dragIndex = FindIndex(point);

            if (this._dragIndex != -1)
            {
                this._dragBegin = true;
                this._dragPoint = _curvePoints[_dragIndex];

                this._currentlySelectedPoint = this._dragPoint;

                this.Draw();
            }
            else
            {
                if (_curvePoints.Count < kMaxPoints)
                {
                    _curvePoints.Add(ToCurveSpace(point));
                    _curvePointsInOrder.Add(ToCurveSpace(point));
                    // Sorting produces a new list in ascending X for the spline; the in-order list
                    // keeps insertion order.
                    _curvePoints = _curvePoints.OrderBy(p => p.X).ThenBy(n => n.Y).ToList();

                    this._currentlySelectedPoint = ToCurveSpace(point);

                    this.Draw();

                    CurveDidChangeEvent?.Invoke(_curvePoints, _derivatives);
                    this._dragBegin = false;
                    this._newPointAdded = true;
                }
            }
        }

        private void CanvasSwapChainPanelPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            Point point = e.GetCurrentPoint(this._canvasSwapChainPanel).Position;

            // Outside a gesture, moves only drive hover haptics, and _dragIndex is updated only
            // while haptics are enabled.
            if (!this._gestureActive)
            {
                if (_hapticsEnabled)
                {
                    int index = this.FindIndex(point);
                    if (index >= 0 && index != _dragIndex)
                    {
                        HapticEvent?.Invoke(gemini_uwp_bridge.HapticFeedback.Hover, e.Pointer.PointerId);
                    }
                    _dragIndex = index;
                }
                return;
            }

            Point curvePoint = ToCurveSpace(point);
            // Clamping keeps dragged points in the unit square: a pointer at view (-10, 240)
            // becomes curve (-0.045, -0.071) and is clamped to (0, 0).
            curvePoint.X = Math.Min(Math.Max(curvePoint.X, 0), 1);
            curvePoint.Y = Math.Min(Math.Max(curvePoint.Y, 0), 1);

            // A candidate that fails validation leaves the point in place until a later position
            // passes. The point is replaced by value in both lists, which moves it to the end of
            // the in-order list; no event is raised until the gesture ends.
            if (this._dragBegin && this.IsDraggedPointValid(curvePoint))
            {
                _curvePoints.Remove(this._dragPoint);
                _curvePoints.Add(curvePoint);

                _curvePointsInOrder.Remove(this._dragPoint);
                _curvePointsInOrder.Add(curvePoint);

                this._currentlySelectedPoint = curvePoint;

                this._dragPoint = curvePoint;

                _curvePoints = _curvePoints.OrderBy(p => p.X).ThenBy(n => n.Y).ToList();

                this.Draw();
            }
        }

        /// <summary>
        /// Rejects a candidate that shares an X or a Y with any current point, including the
        /// dragged point's own old position, so a drag that keeps either coordinate exactly
        /// unchanged is refused. Distinct X values keep every segment width in Spline nonzero, and
        /// Spline divides by those widths.
        /// </summary>
        private bool IsDraggedPointValid(Point point)
        {
            bool isValid = true;

            foreach (var listPoint in _curvePoints)
            {
                if (point.X == listPoint.X || point.Y == listPoint.Y)
                {
                    isValid = false;
                }
            }

            // When the leftmost point lies within 0.01 of the left edge, no other point may move
            // to or past its X: with that point at X 0.008, a candidate at 0.004 is rejected and
            // one at 0.05 passes this check.
            if (point != _curvePoints.First())
            {
                if (_curvePoints.First().X < 0.01)
                {
                    if (point.X <= _curvePoints.First().X)
                    {
                        isValid = false;
                    }
                }
            }

            if (point != _curvePoints.Last())
            {
                if (_curvePoints.Last().X < 0.01)
                {
                    if (point.X <= _curvePoints.Last().X)
                    {
                        isValid = false;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Distance is measured in view space: a press at (100, 100) and a point at curve (0.5,
        /// 0.5), drawn at (112, 112), are about 17 DIPs apart, inside the 20 DIP radius. When radii
        /// overlap, the lowest sorted index wins.
        /// </summary>
        private int AnchorPointTouched(Point p)
        {
            for (int i = 0; i < _curvePoints.Count; ++i)
            {
                if (this.GetDistance(p, ToViewSpace(_curvePoints[i])) < this._touchRadius)
                {
                    return i;
                }
            }
            return -1;
        }

        private double GetDistance(Point p1, Point p2)
        {
            return Math.Sqrt(Math.Pow(p1.X - p2.X, 2) + Math.Pow(p1.Y - p2.Y, 2));
        }

        private void Draw()
        {
            // The owner can draw a curve after an unload, before this control's own Loaded runs.
            this.RecreateReleasedPanel();
            var backgroundColor = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray50Brush.Color;
            // The session clears the whole swap chain to the background color, so each Draw
            // repaints the grid, curve and points from scratch.
            using (CanvasDrawingSession ds = this._canvasSwapChainPanel.SwapChain.CreateDrawingSession(backgroundColor))
            {
                this.DrawGrid(ds);
                this.DrawCurve(ds);

                for (int i = 0; i < _curvePoints.Count; ++i)
                {
                    // Selection is matched by value, so the large marker follows a point through
                    // re-sorts.
                    if (_curvePoints[i] == this._currentlySelectedPoint)
                    {
                        this.DrawSelectedPoint(ds, ToViewSpace(_curvePoints[i]));
                    }
                    else
                    {
                        this.DrawPoint(ds, ToViewSpace(_curvePoints[i]));
                    }
                }
            }
            // Present runs after the using block has disposed the drawing session.
            this._canvasSwapChainPanel.SwapChain.Present();
        }

        /// <summary>
        /// Draws the spline between the first and last points, plus flat lines from the left edge
        /// to the first point and from the last point to the right edge, which matches how
        /// EvaluateCurveAtX holds the end values. It also refills _derivatives, which is why
        /// changes call Draw before raising CurveDidChangeEvent.
        /// </summary>
        private void DrawCurve(CanvasDrawingSession ds)
        {
            // Spline needs at least one point.
            if (_curvePoints.Count == 0)
            {
                return;
            }
            List<double> x = new List<double>();
            List<double> y = new List<double>();
            for (int i = 0; i < _curvePoints.Count; i++)
            {
                x.Add(_curvePoints[i].X);
                y.Add(_curvePoints[i].Y);
            }

            List<SplineSet> splineSet = Spline(x, y);
            Point first = this.ToViewSpace(_curvePoints[0]);
            Point last = this.ToViewSpace(_curvePoints[_curvePoints.Count - 1]);
            ds.DrawLine(0, (float)first.Y, (float)first.X, (float)first.Y, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray600Brush.Color, this._strokeWidth);

            Point p2 = _curvePoints[0];
            // Samples every _stepSize DIPs from the first point's view X up to and including the
            // last point's; points at curve X 0 and 1 give view X 0 to 224, which is 225 samples.
            // Each sample's curve X is i / 224, so its view X is i again.
            for (double i = first.X; i < last.X + 1; i += this._stepSize)
            {
                double x0 = i / _pressureCurveWidth;
                double y0 = EvaluateCurveAtX(splineSet, x0);

                var nextp = new Point(x0, y0);
                Point p1 = ToViewSpace(nextp);

                // Spline overshoot outside the panel is pinned just inside it: a Y above 224
                // becomes 223, and a Y below 0 becomes 1.
                if (p1.Y > _pressureCurveHeight)
                {
                    p1.Y = _pressureCurveHeight - 1;
                }
                if (p1.Y < 0)
                {
                    p1.Y = 1;
                }

                // p2 holds the previous sample in curve space, starting at the first point; it is
                // converted here so each segment joins the previous sample to the new one.
                p2 = ToViewSpace(p2);
                ds.DrawLine((float)p2.X, (float)p2.Y, (float)p1.X, (float)p1.Y, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray600Brush.Color, this._strokeWidth);

                p2 = nextp;

            }
            ds.DrawLine((float)last.X, (float)last.Y, _pressureCurveWidth, (float)last.Y, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray600Brush.Color, this._strokeWidth);

            _derivatives.Clear();
            // One slope per point, in sorted order. Example: points (0, 0), (0.5, 0.75), (1, 1)
            // give 1.75, 1.0 and 0.25.
            for (int i = 0; i < _curvePoints.Count; ++i)
            {
                _derivatives.Add(this.EvaluateDerivateAtPressurePoints(splineSet, _curvePoints[i].X));
            }
        }
        /// <summary>
        /// Fewer than two points give the identity y = x, and X values outside the points' span get
        /// the end point's Y. Inside the span, the segment is the one just before the first segment
        /// whose start exceeds x, or the last segment when none does. The cubic is then evaluated
        /// at the offset from that segment's start.
        /// </summary>
        private double EvaluateCurveAtX(List<SplineSet> splineSet, double x)
        {
            if (_curvePoints.Count < 2)
            {
                return x;
            }
            if (x <= _curvePoints.First().X)
            {
                return _curvePoints.First().Y;
            }
            if (x >= _curvePoints.Last().X)
            {
                return _curvePoints.Last().Y;
            }
            int i = 0;
            for (; i < splineSet.Count; i++)
            {
                if (splineSet[i].x > x)
                {
                    // Keeps the decrement below from leaving the index at -1.
                    if (i == 0)
                    {
                        i = i + 1;
                    }
                    break;
                }
            }
            i--;
            double fDiff = x - splineSet[i].x;
            return splineSet[i].a + splineSet[i].b * fDiff + splineSet[i].c * fDiff * fDiff + splineSet[i].d * fDiff * fDiff * fDiff;
        }

        /// <summary>
        /// Uses the same segment search without the range clamp and returns the slope b + 2*c*t +
        /// 3*d*t*t. At a point that starts a segment the offset is 0, so the slope is that
        /// segment's b. The last point starts no segment, so its slope is taken at the far end of
        /// the final segment. Fewer than two points give slope 1, matching the identity.
        /// </summary>
        private double EvaluateDerivateAtPressurePoints(List<SplineSet> splineSet, double x)
        {
            if (_curvePoints.Count < 2)
            {
                return 1;
            }
            int i = 0;
            for (; i < splineSet.Count; i++)
            {
                if (splineSet[i].x > x)
                {
                    if (i == 0)
                    {
                        i = i + 1;
                    }
                    break;
                }
            }
            i--;
            double fDiff = x - splineSet[i].x;
            return (splineSet[i].b + 2 * splineSet[i].c * fDiff + 3 * splineSet[i].d * fDiff * fDiff);
        }

        /// <summary>
        /// Draws five vertical and five horizontal lines at 0, 56, 112, 168 and 224 DIPs; both sets
        /// are spaced by the width, which equals the height.
        /// </summary>
        private void DrawGrid(CanvasDrawingSession ds)
        {
            for (int i = 0; i <= this.kPressureCurveGridDivision; ++i)
            {
                float xp = i * (_pressureCurveWidth / kPressureCurveGridDivision);
                ds.DrawLine(xp, 0, xp, _pressureCurveHeight, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray400Brush.Color);
            }

            for (int i = 0; i <= this.kPressureCurveGridDivision; ++i)
            {
                float yp = i * (_pressureCurveWidth / kPressureCurveGridDivision);
                ds.DrawLine(0, yp, _pressureCurveWidth, yp, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray400Brush.Color);
            }
        }

        /// <summary>
        /// The fill uses the background color, which hides the curve line inside the marker, and
        /// the outline is drawn on top.
        /// </summary>
        private void DrawPoint(CanvasDrawingSession ds, Point p)
        {
            ds.FillCircle((float)p.X, (float)p.Y, kPointRadius, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray50Brush.Color);
            ds.DrawCircle((float)p.X, (float)p.Y, kPointRadius, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray600Brush.Color, this.kPointBorderStroke);
        }
        /// <summary>
        /// Drawn the same way at twice the radius with a darker outline.
        /// </summary>
        private void DrawSelectedPoint(CanvasDrawingSession ds, Point p)
        {
            ds.FillCircle((float)p.X, (float)p.Y, kSelectedPointRadius, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray50Brush.Color);
            ds.DrawCircle((float)p.X, (float)p.Y, kSelectedPointRadius, ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush.Color, this.kPointBorderStroke);
        }

        /// <summary>
        /// Flips Y so that curve Y 1 is the top edge: curve (0.25, 0.25) becomes view (56, 168).
        /// </summary>
        private Point ToViewSpace(Point p)
        {
            return new Point()
            {
                X = p.X * _pressureCurveWidth,
                Y = _pressureCurveHeight - p.Y * _pressureCurveHeight
            };
        }
        /// <summary>
        /// Inverse of ToViewSpace, static because the static constructor uses it; view (56, 168)
        /// returns to (0.25, 0.25).
        /// </summary>
        private static Point ToCurveSpace(Point p)
        {
            return new Point()
            {
                X = p.X / _pressureCurveWidth,
                Y = (_pressureCurveHeight - p.Y) / _pressureCurveHeight
            };
        }
        /// <summary>
        /// One spline segment: y = a + b*t + c*t^2 + d*t^3 with t = X - x, used from x up to the
        /// next segment's x.
        /// </summary>
        struct SplineSet
        {
            public double a;
            public double b;
            public double c;
            public double d;
            public double x;
        }

        // Calculates the cubic spline that approximates a set of x,y values
        private List<SplineSet> Spline(List<double> x, List<double> y)
        {
            // numPoints counts segments, one fewer than the points, so a single point yields an
            // empty result; the X values must strictly increase because the dxList widths are
            // divisors.
            int numPoints = x.Count - 1;
            // xValues holds a copy of the y values, which become the a coefficients.
            List<double> xValues = new List<double>(y);
            // Get consecutive differences and slopes
            double[] dyList = new double[numPoints];
            double[] dxList = new double[numPoints];
            double[] mList = new double[numPoints];

            for (int i = 0; i < numPoints; i++)
            {
                dxList[i] = x[i + 1] - x[i];
            }

            // Determine the coefficents of the tridiagonal system of equations 
            // to determine the second deriviative of the cubic spline at t0
            double[] B = new double[numPoints];

            // Right-hand side for each interior knot: three times the change in slope across it.
            for (int i = 1; i < numPoints; i++)
            {
                B[i] = 3 * (xValues[i + 1] - xValues[i]) / dxList[i] - 3 * (xValues[i] - xValues[i - 1]) / dxList[i - 1];
            }

            double[] r = new double[numPoints + 1];
            double[] s = new double[numPoints + 1];
            double[] t = new double[numPoints + 1];
            double[] w = new double[numPoints + 1];

            // The first and last rows are fixed so that r is 0 at both ends; r is the c
            // coefficient, half the second derivative, so the spline has zero curvature at its
            // ends.
            s[0] = 1;
            t[0] = 0;
            w[0] = 0;

            for (int i = 1; i < numPoints; i++)
            {
                // Forward elimination of the tridiagonal system; x[i+1] - x[i-1] equals dx[i-1] +
                // dx[i], so the diagonal is twice the two widths combined.
                s[i] = 2 * (x[i + 1] - x[i - 1]) - dxList[i - 1] * t[i - 1];
                t[i] = dxList[i] / s[i];
                w[i] = (B[i] - dxList[i - 1] * w[i - 1]) / s[i];
            }

            s[numPoints] = 1;
            w[numPoints] = 0;
            r[numPoints] = 0;

            // Back substitution gives r, then each segment's slope b (mList) and cubic term d
            // (dyList). Example: (0, 0), (0.5, 0.75), (1, 1) give B[1] = -3, r = 0, -1.5, 0, b =
            // 1.75, 1.0 and d = -1, 1, and segment 0 at t = 0.5 yields 0.875 - 0.125 = 0.75.
            for (int j = numPoints - 1; j >= 0; j--)
            {
                r[j] = w[j] - t[j] * r[j + 1];
                mList[j] = (xValues[j + 1] - xValues[j]) / dxList[j] - dxList[j] * (r[j + 1] + 2 * r[j]) / 3;
                dyList[j] = (r[j + 1] - r[j]) / 3 / dxList[j];
            }

            // Return a set of cubic equations that match the x,y inputs by solving the second partial derivate for m2
            List<SplineSet> splineSet = new List<SplineSet>(numPoints);

            // SplineSet is a struct, so Add stores a copy, and reusing this variable does not
            // change entries already added.
            SplineSet new_spline_set = new SplineSet();
            for (int i = 0; i < numPoints; i++)
            {
                new_spline_set.a = xValues[i];
                new_spline_set.b = mList[i];
                new_spline_set.c = r[i];
                new_spline_set.d = dyList[i];
                new_spline_set.x = x[i];
                splineSet.Add(new_spline_set);
            }

            return splineSet;
        }
    }
}
