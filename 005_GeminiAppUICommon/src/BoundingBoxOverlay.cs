/*
 * Draws and hit-tests the outline, handles, rotation knob, alignment guides and rotation readout
 * around content being transformed. UpdateRect runs on the bridge's UpdateEvent: it rebuilds the
 * four corners from the bridge's bounds and a ProjectiveTransform, then may pad them, swap in
 * perspective bounds and enforce a minimum size. DrawRect runs on DrawEvent and paints from that
 * state, refreshing the handle positions that the hit tests read. Hit tests scale input by
 * PlatformViewScale, record the hit handle and its anchors, and return points divided back by the
 * scale. Init must precede BoundingBoxOverlayViewLoaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using CommunityToolkit.WinUI.UI;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;
using Windows.Storage.Streams;
using Windows.UI;

namespace GeminiAppUICommon
{
    /// <summary>
    /// What the bounding box transforms; stencil and text boxes draw and hit-test their handles
    /// differently.
    /// </summary>
    public enum BoundingBoxTransformType
    {
        layer,
        selection,
        shape,
        /// <summary>
        /// Stencil boxes get a fixed 25-unit padding in ApplyBoundingBoxPadding. Stencil and text
        /// both route through that padding step in UpdateRect.
        /// </summary>
        stencil,
        text
    }

    /// <summary>
    /// Chooses which of the eight handle slots are drawn and hit-tested. Slots are numbered 0 to 7
    /// clockwise from corner 0; even slots are corners and odd slots are edge midpoints.
    /// </summary>
    public enum BoundingBoxHandleStyle
    {
        cornerAndSideHandles,
        sideHandles,
        /// <summary>
        /// Shows slots 3 and 7, the midpoints of edges 1-2 and 3-0.
        /// </summary>
        verticalSideHandles,
        /// <summary>
        /// Shows slots 1 and 5, the midpoints of edges 0-1 and 2-3.
        /// </summary>
        horizontalSideHandles,
        noHandles
    }

    /// <summary>
    /// Works in the scaled space of the bridge's PlatformViewScale. Input points are multiplied by
    /// the scale before hit testing, and points handed back to callers are divided by it.
    /// </summary>
    public sealed class BoundingBoxOverlay
    {
        private const double kBoundingBoxTopLeftIconWidth = 30.0;
        private const double kBoundingBoxTopLeftIconHeight = 30.0;
        /// <summary>
        /// Half the icon width, used to centre the top-left icon on corner 0.
        /// </summary>
        private const double kBoundingBoxTopLeftIconRadius = kBoundingBoxTopLeftIconWidth * 0.5;

        public BoundingBoxHandleStyle _boundingBoxHandleStyle;
        /// <summary>
        /// The four corners that are drawn and hit-tested. They may be padded, replaced by
        /// perspective bounds, or widened to the minimum size.
        /// </summary>
        private readonly IList<Point> _currentBoundingBox = new List<Point>();
        /// <summary>
        /// Untransformed bounds corners in the order top-left, top-right, bottom-right,
        /// bottom-left. ApplyBoundingBoxPadding reuses them to re-transform with padding.
        /// </summary>
        private readonly IList<Point> _rectPoints = new List<Point>();
        /// <summary>
        /// Transformed corners before any padding or minimum-size change. The centroid and the
        /// handle points reported to callers come from these, so those points follow the content
        /// rather than the enlarged outline.
        /// </summary>
        private readonly IList<Point> _boundingBoxPoints = new List<Point>();
        /// <summary>
        /// Alignment guide endpoints mapped into view space, read two at a time as line segments.
        /// </summary>
        private readonly IList<Point> _alignmentGuidePoints = new List<Point>();
        private readonly float _strokeWidth = 4;
        /// <summary>
        /// Ring radius for drawn handles, and the tight hit radius used by IsPointWithinHandle.
        /// </summary>
        private readonly float _handleRadius = 10;
        /// <summary>
        /// Radius of the white fill inside each handle ring.
        /// </summary>
        private readonly float _handleBoundary = 8;
        /// <summary>
        /// Looser touch radius used by IsPointWithinHandleRadius and the rotation knob test.
        /// </summary>
        private readonly double _radius = 40;
        /// <summary>
        /// Minimum box size in view units; SetBoundingBoxSize multiplies it by the platform scale.
        /// </summary>
        private readonly float kMinBoxSize = 64;
        /// <summary>
        /// Distance from the top edge to the rotation knob, in unscaled units, passed to the
        /// bridge's normal construction.
        /// </summary>
        private readonly double kLollipopHandleLength = 50;

        /// <summary>
        /// Handle slots taken from _currentBoundingBox, filled on each draw and read by the hit
        /// tests. Before the first draw they are all default points.
        /// </summary>
        private readonly Point[] _handlePoints = new Point[4 * 2];
        /// <summary>
        /// The same eight slots taken from the unpadded _boundingBoxPoints. Hit tests return these,
        /// divided by the scale, as handle and anchor points.
        /// </summary>
        private readonly Point[] _layerHandlePoints = new Point[4 * 2];
        /// <summary>
        /// Index 0 is the top-edge midpoint and index 1 is the rotation knob; both take part in the
        /// knob hit test.
        /// </summary>
        private readonly Point[] _lollipopPoints = new Point[2];
        /// <summary>
        /// Half the rotation readout's size, subtracted from the centroid so the readout's centre
        /// sits on it.
        /// </summary>
        private readonly double kHUDHalfWidth = 24;
        private readonly double kHUDHalfHeight = 16;
        /// <summary>
        /// Fraction of the box's width or height, next to each edge, that counts as a directional
        /// nudge zone.
        /// </summary>
        private readonly double kNudgeInteriorBorderSizeFraction = 0.25;

        private RotationAngleView _rotationAngleView;
        private IBoundingBoxOverlayBridge _boundingBoxOverlayBridge;
        private BridgeContainer _bridgeContainer;
        private BoundingBoxTransformType _boundingBoxTransformType;
        private Color _boundingBoxColor;
        private Color _handleCircleColor;
        private Color _constraintLineColor = Color.FromArgb(255, 0, 255, 255);
        /// <summary>
        /// Slot index of the last handle hit. After a failed handle search it equals 8, which the
        /// knob test depends on.
        /// </summary>
        private int _hitHandleIndex = 0;
        private bool _scaleBothDirections = false;
        private bool _rotationStarted = false;
        /// <summary>
        /// Slot opposite the hit handle, (hit + 4) % 8.
        /// </summary>
        private int _anchorPointIndex = 0;
        /// <summary>
        /// Slot one step clockwise from the anchor, (hit + 5) % 8.
        /// </summary>
        private int _anchorNextPointIndex = 0;
        private Point _hitHandlePoint;
        private Point _hitAnchorPoint;
        private Point _hitAnchorNextPoint;
        /// <summary>
        /// Mean of the four unpadded corners in scaled space; GetCentroid divides it by the scale.
        /// </summary>
        private Point _centroid;
        /// <summary>
        /// Set by the last IsPointInsideBoundingBox call; DrawOutlines draws axis constraint lines
        /// only while it is true.
        /// </summary>
        private bool _isLayerTransform = false;
        /// <summary>
        /// Alpha from 0 to 255 for the outline and handle colours. Convert.ToByte throws
        /// OverflowException for values outside that range, so UpdateBoundingBoxOpacity expects 0
        /// to 1.
        /// </summary>
        private double _strokeOpacity = 255;

        public BoundingBoxOverlay()
        {
            _scaleBothDirections = false;
        }
        /// <summary>
        /// Stores both bridges; every other method reads them, so this must run first.
        /// </summary>
        public void Init(BridgeContainer bridgeContainer, IBoundingBoxOverlayBridge boundingBoxOverlayBridge)
        {
            _boundingBoxOverlayBridge = boundingBoxOverlayBridge;
            _bridgeContainer = bridgeContainer;
        }

        public void SetBoundingBoxHandleStyle(BoundingBoxHandleStyle boundingBoxHandleStyle)
        {
            _boundingBoxHandleStyle = boundingBoxHandleStyle;
        }

        /// <summary>
        /// Mirrors IsHandleVisible: the count equals the slots it reports visible. An unlisted
        /// style falls back to 8, as IsHandleVisible returns true for it.
        /// </summary>
        public int NumberOfHandles()
        {
            switch (_boundingBoxHandleStyle)
            {
                case BoundingBoxHandleStyle.cornerAndSideHandles:
                    return 8;
                case BoundingBoxHandleStyle.sideHandles:
                    return 4;
                case BoundingBoxHandleStyle.verticalSideHandles:
                    return 2;
                case BoundingBoxHandleStyle.horizontalSideHandles:
                    return 2;
                case BoundingBoxHandleStyle.noHandles:
                    return 0;

            }
            return 8;
        }

        public void SetBoundingBoxType(BoundingBoxTransformType type)
        {
            _boundingBoxTransformType = type;
        }

        /// <summary>
        /// Unsubscribes both handlers and drops the overlay bridge, so Init must be called again
        /// before BoundingBoxOverlayViewLoaded can run.
        /// </summary>
        public void BoundingBoxOverlayViewUnloaded()
        {
            _boundingBoxOverlayBridge.DrawEvent -= DrawRect;
            _boundingBoxOverlayBridge.UpdateEvent -= UpdateRect;
            _boundingBoxOverlayBridge = null;
        }

        /// <summary>
        /// Subscribes UpdateRect and DrawRect. Calling it twice without unloading subscribes them
        /// twice, so each event would run its handler twice.
        /// </summary>
        public void BoundingBoxOverlayViewLoaded()
        {
            _boundingBoxOverlayBridge.DrawEvent += DrawRect;
            _boundingBoxOverlayBridge.UpdateEvent += UpdateRect;
        }

        ///Returns true iff the point lies inside the current bounding box. Returns false if _currentBoundingBox holds fewer than 4 points
        ///Every bounding box is represented by its corners, which are stored in _currentBoundingBox
        ///A point is contained inside the bounding box's corners iff it is contianed inside one of its triangles obtained by dividing _currentBoundingBox by using one diagonal
        public bool IsPointInsideBoundingBox(Point point)
        {
            // With fewer than four corners the test fails and _isLayerTransform keeps its previous
            // value.
            if (_currentBoundingBox.Count < 4)
            {
                return false;
            }
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            Point normalizedPoint = new Point(point.X * scale.X, point.Y * scale.Y);
            // Splits the quad along the diagonal 0-2 into triangles 0-1-2 and 0-2-3. Each match
            // also sets _isLayerTransform, which turns on constraint lines in the next draw.
            if (PointInTriangle(_currentBoundingBox[0], _currentBoundingBox[1], _currentBoundingBox[2], normalizedPoint))
            {
                _isLayerTransform = true;
                return _isLayerTransform;
            }
            if (PointInTriangle(_currentBoundingBox[0], _currentBoundingBox[2], _currentBoundingBox[3], normalizedPoint))
            {
                _isLayerTransform = true;
            }
            else
            {
                _isLayerTransform = false;
            }
            return _isLayerTransform;
        }

        // This is similar to our control points, but we are testing to see how close we are to an edge of a bounding box.
        // UV used to identify a point on a bounding box. A coordinate system.
        //
        // Du forms the x-axis with corners placed at x = 0 and x = 1
        // Dv forms the y-axis with corners placed at y = 0 and y = 1
        //
        // 0, 1                1, 1
        //  x------------------x
        //  |                  |
        //  |        x         | <- is the u,v at this position at 0.5, 0.5
        //  |                  |
        //  x------------------x
        // 0, 0                1, 0
        ///Computes the vector used to translate the input point
        public Vector2 NudgeUnitVectorForPoint(Point point)
        {
            // The input is scaled into the box's space before being mapped to the box's edge
            // fractions.
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            Point normalizedPoint = new Point(point.X * scale.X, point.Y * scale.Y);

            Vector2 uv = UVPositionOfPointRelativeToBoundingBox(normalizedPoint);
            // Adjust the nudging vector to not translate the layer if the user is trying
            // to scale it by dragging its handle.
            double interiorBorderSize = 0.0;
            // Inside the box, the outer 25% of each axis gives a direction and the middle gives
            // none. For example, uv (0.1, 0.5) gives (-1, 0). Outside the box the border is zero,
            // so uv (1.3, 0.5) gives (1, 0) and the nudge points away from the box.
            if (uv.X >= 0.0 && uv.X <= 1.0 && uv.Y >= 0.0 && uv.Y <= 1.0)
            {
                interiorBorderSize = kNudgeInteriorBorderSizeFraction;
            }

            float dx = 0.0f;
            float dy = 0.0f;

            if (uv.X < interiorBorderSize)
            {
                dx = -1.0f;
            }
            else if (uv.X > (1.0 - interiorBorderSize))
            {
                dx = 1.0f;
            }
            if (uv.Y < interiorBorderSize)
            {
                dy = -1.0f;
            }
            else if (uv.Y > (1.0 - interiorBorderSize))
            {
                dy = 1.0f;
            }
            // The axis-aligned direction is turned into the content's orientation by its current
            // transform.
            var pRotationMatrix = _boundingBoxOverlayBridge.GetContentTransform();
            return NudgeUnitVectorForDistance(dx, dy, pRotationMatrix);
        }

        private Vector2 NudgeUnitVectorForDistance(float dx, float dy, ProjectiveTransform pRotationMatrix)
        {
            // A point in the middle region, with no direction on either axis, yields no nudge.
            if ((dx == 0.0) && (dy == 0.0))
            {
                return Vector2.Zero;
            }
            // Only affine transforms are used for rotation; a perspective content transform yields
            // no nudge.
            if (!pRotationMatrix.isAffine())
            {
                return Vector2.Zero;
            }
            var pRotationMatrixAffine = pRotationMatrix.toAffine();
            var pNudgeVector = new Vector2(dx, dy);
            // Length of the unrotated direction: 1 for a side and about 1.414 for a diagonal.
            var pNudgeDistance = Vector2.Distance(Vector2.Zero, pNudgeVector);

            // TransformNormal ignores translation. The result is rescaled to the original length,
            // so scaling in the content transform does not change the nudge size, only its
            // direction.
            var pRotatedNudgeVector = Vector2.TransformNormal(pNudgeVector, pRotationMatrixAffine);
            float pRotatedNudgeDistance = Vector2.Distance(Vector2.Zero, pRotatedNudgeVector);

            return Vector2.Multiply(pRotatedNudgeVector, pNudgeDistance / pRotatedNudgeDistance);
        }

        private Vector2 UVPositionOfPointRelativeToBoundingBox(Point point)
        {
            //      1------------2
            //      |            |
            //      |            |
            //      0------------3
            var pos = new Vector2((float)(point.X - _currentBoundingBox[0].X), (float)(point.Y - _currentBoundingBox[0].Y));
            // Projects the offset from corner 0 onto edge 0→1 and edge 0→3, each divided by that
            // edge's squared length. For corners (0,0), (200,0), (200,100), (0,100), point (50,75)
            // gives u = 50·200/40000 = 0.25 and v = 75·100/10000 = 0.75. Four corners are
            // expected.
            var u = new Vector2((float)(_currentBoundingBox[1].X - _currentBoundingBox[0].X),
                                       (float)(_currentBoundingBox[1].Y - _currentBoundingBox[0].Y));
            var v = new Vector2((float)(_currentBoundingBox[3].X - _currentBoundingBox[0].X),
                                       (float)(_currentBoundingBox[3].Y - _currentBoundingBox[0].Y));

            // Dividing by the squared length, not the length, turns the projection into a 0-to-1
            // fraction along the edge. Values outside that range mean the point lies outside along
            // that axis.
            float x = Vector2.Dot(pos, u) / Vector2.Dot(u, u);
            float y = Vector2.Dot(pos, v) / Vector2.Dot(v, v);
            return new Vector2(x, y);
        }

        ///Triangle is represented by the three points passed to the function
        ///Decomposes the bounding box (or any other shape) into three points, and computes two of its sides using these three points
        ///Uses dot product to get the vector of R
        ///Using this new vector of R, computes the projection magnitude using A, B, and C
        ///Computes the value of u and v to see whether those values are between 0 and 1, representing the ratio of the two lengths
        ///If so, the point is contained in the bounding box
        private bool PointInTriangle(Point A, Point B, Point C, Point P)
        {
            // u weights the edge A→C and v weights A→B. For A(0,0), B(0,10), C(10,0) and P(2,3):
            // dot00 = 100, dot01 = 0, dot02 = 20, dot11 = 100, dot12 = 30. That gives u = 0.2 and
            // v = 0.3; their sum, 0.5, is below 1, so P is inside.
            var v0 = new Vector2((float)(C.X - A.X), (float)(C.Y - A.Y));
            var v1 = new Vector2((float)(B.X - A.X), (float)(B.Y - A.Y));
            var v2 = new Vector2((float)(P.X - A.X), (float)(P.Y - A.Y));
            // Compute dot products
            float dot00 = Vector2.Dot(v0, v0);
            float dot01 = Vector2.Dot(v0, v1);
            float dot02 = Vector2.Dot(v0, v2);
            float dot11 = Vector2.Dot(v1, v1);
            float dot12 = Vector2.Dot(v1, v2);

            // Compute barycentric coordinates
            float invDenom = 1 / (dot00 * dot11 - dot01 * dot01);
            float u = (dot11 * dot02 - dot01 * dot12) * invDenom;
            float v = (dot00 * dot12 - dot01 * dot02) * invDenom;

            // The strict u + v < 1 leaves out points exactly on edge B-C. For the box's two
            // triangles those are the outer edges 1-2 and 2-3, while the shared diagonal 0-2 stays
            // included.
            return (u >= 0) && (v >= 0) && (u + v < 1);
        }

        private bool IsHandleVisible(int handleIndex)
        {
            if (_boundingBoxHandleStyle == BoundingBoxHandleStyle.cornerAndSideHandles)
            {
                return true;
            }
            else if (_boundingBoxHandleStyle == BoundingBoxHandleStyle.sideHandles)
            {
                // Odd slots are the edge midpoints.
                return (handleIndex % 2 != 0);
            }
            else if (_boundingBoxHandleStyle == BoundingBoxHandleStyle.verticalSideHandles)
            {
                // Slots 3 and 7 lie on the edges 1-2 and 3-0.
                return (handleIndex == 3 || handleIndex == 7);
            }
            else if (_boundingBoxHandleStyle == BoundingBoxHandleStyle.horizontalSideHandles)
            {
                // Slots 1 and 5 lie on the edges 0-1 and 2-3.
                return (handleIndex == 1 || handleIndex == 5);
            }
            else if (_boundingBoxHandleStyle == BoundingBoxHandleStyle.noHandles)
            {
                return false;
            }
            return true;
        }

        ///Computes Euclidean distance between the point and handle
        ///This distance is compared to the radius to see if the point is within the handle, which sets the type and location of the handle
        public bool IsPointWithinHandleRadius(Point point)
        {
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            Point normalizedPoint = new Point(point.X * scale.X, point.Y * scale.Y);
            // Resetting before the loop means a miss leaves _hitHandleIndex at 8 and both anchor
            // indices at 0.
            _hitHandleIndex = 0;
            _anchorPointIndex = 0;
            _anchorNextPointIndex = 0;
            for(int j = 0; j < (4 * 2); j++)
            {
                // Slots are tried in index order within the 40-unit radius, so where two overlap
                // on a small box the lower index wins.
                Point handlePoint = _handlePoints[j];
                if(!IsHandleVisible(j))
                {
                    ++_hitHandleIndex;
                    continue;
                }
                if (GetDistance(normalizedPoint, handlePoint) <= _radius)
                {
                    if(_hitHandleIndex < (4 * 2))
                    {
                        // Anchors are the opposite slot and the slot after it. Hitting slot 1 (top
                        // middle) gives anchor 5 and next 6; hitting corner 2 gives anchor 6 and
                        // next 7.
                        _anchorPointIndex = (_hitHandleIndex + 4) % 8;
                        _anchorNextPointIndex = (_hitHandleIndex + 5) % 8;
                        // A corner, at an even slot, scales both axes; an edge midpoint scales
                        // one.
                        _scaleBothDirections = _hitHandleIndex % 2 == 0;
                        // Returned points come from the unpadded slots, converted back to unscaled
                        // coordinates.
                        _hitHandlePoint = new Point(_layerHandlePoints[_hitHandleIndex].X / scale.X, _layerHandlePoints[_hitHandleIndex].Y / scale.Y);
                        _hitAnchorPoint = new Point(_layerHandlePoints[_anchorPointIndex].X / scale.X, _layerHandlePoints[_anchorPointIndex].Y / scale.Y);
                        _hitAnchorNextPoint = new Point(_layerHandlePoints[_anchorNextPointIndex].X / scale.X, _layerHandlePoints[_anchorNextPointIndex].Y / scale.Y);
                        return true;
                    }
                }
                ++_hitHandleIndex;
            }
            return false;
        }

        /// <summary>
        /// Same search as IsPointWithinHandleRadius, but only within the drawn ring radius of 10
        /// instead of 40.
        /// </summary>
        public bool IsPointWithinHandle(Point point)
        {
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            Point normalizedPoint = new Point(point.X * scale.X, point.Y * scale.Y);
            _hitHandleIndex = 0;
            _anchorPointIndex = 0;
            _anchorNextPointIndex = 0;
            foreach (Point handlePoint in _handlePoints)
            {
                if (!IsHandleVisible(_hitHandleIndex))
                {
                    ++_hitHandleIndex;
                    continue;
                }
                if (GetDistance(normalizedPoint, handlePoint) <= _handleRadius)
                {
                    if (_hitHandleIndex < (4 * 2))
                    {
                        _anchorPointIndex = (_hitHandleIndex + 4) % 8;
                        _anchorNextPointIndex = (_hitHandleIndex + 5) % 8;
                        _scaleBothDirections = _hitHandleIndex % 2 == 0;
                        _hitHandlePoint = new Point(_layerHandlePoints[_hitHandleIndex].X / scale.X, _layerHandlePoints[_hitHandleIndex].Y / scale.Y);
                        _hitAnchorPoint = new Point(_layerHandlePoints[_anchorPointIndex].X / scale.X, _layerHandlePoints[_anchorPointIndex].Y / scale.Y);
                        _hitAnchorNextPoint = new Point(_layerHandlePoints[_anchorNextPointIndex].X / scale.X, _layerHandlePoints[_anchorNextPointIndex].Y / scale.Y);
                        return true;
                    }
                }
                ++_hitHandleIndex;
            }
            return false;
        }
        ///Same hit testing as the method above but for the rotation handle that isn't part of the corner handles
        public bool IsPointWithinLollipopHandleRadius(Point point)
        {
            // Scale handles take precedence. When one is within 40 units this returns false, yet
            // the hit fields now describe that scale handle.
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            Point normalizedPoint = new Point(point.X * scale.X, point.Y * scale.Y);
            _anchorPointIndex = 4 * 2 + 1;
            if (!IsPointWithinHandleRadius(point))
            {
                foreach (Point lollipopPoint in _lollipopPoints)
                {
                    // Both the top midpoint and the knob count. The _hitHandleIndex == 8 test
                    // holds after the failed handle search above.
                    if (GetDistance(normalizedPoint, lollipopPoint) <= _radius && _hitHandleIndex == 8)
                    {
                        _scaleBothDirections = false;
                        // For rotation the handle is the knob and the anchor is the unpadded
                        // centroid, both unscaled. There is no second anchor, so it is set to the
                        // origin.
                        _hitHandlePoint = new Point(_lollipopPoints[1].X / scale.X, _lollipopPoints[1].Y / scale.Y);
                        _hitAnchorPoint = new Point(_centroid.X / scale.X, _centroid.Y / scale.Y);
                        _hitAnchorNextPoint = new Point(0, 0);
                        return true;
                    }
                }
            }
            return false;
        }

        public Point HitHandlePoint()
        {
            return _hitHandlePoint;
        }

        public int HitHandleIndex()
        {
            return _hitHandleIndex;
        }
        public Point AnchorHandlePoint()
        {
            return _hitAnchorPoint;
        }

        public Point AnchorHandleNextPoint()
        {
            return _hitAnchorNextPoint;
        }

        public bool ScaleBothDirections()
        {
            return _scaleBothDirections;
        }
        public bool IsRotationStarted()
        {
            return _rotationStarted;
        }

        public void UpdateRotationStarted()
        {
            double angle = _boundingBoxOverlayBridge.GetInProgressRotation();
            // Rotation starts only once the in-progress angle passes 2 degrees, so a small jitter
            // on a scale drag does not pop up the readout; the flag is cleared once the angle
            // falls back to 2 degrees or less.
            if (!_rotationStarted)
            {
                // Compares the absolute value, so turning either way past 2 degrees counts.
                if (Math.Abs(angle) > 2)
                {
                    _rotationStarted = true;
                    // Fades the readout in only on the transition to started, not on every update.
                    DisplayRotationHUDPopup();
                }
            }
            else if (Math.Abs(angle) <= 2)
            {
                _rotationStarted = false;
            }
        }

        ///Computes the Euclidean distance between two points
        private double GetDistance(Point p1, Point p2)
        {
            return Math.Sqrt(Math.Pow(p1.X - p2.X, 2) + Math.Pow(p1.Y - p2.Y, 2));
        }

        ///Adds up the four points defining four corners of the bounding box and divides them each by four to get the centroid
        private void UpdateCentroid()
        {
            // Uses the unpadded corners, so padding and the minimum-size change do not move the
            // rotation pivot or the readout position.
            _centroid.X = (_boundingBoxPoints[0].X +
                                  _boundingBoxPoints[1].X +
                                  _boundingBoxPoints[2].X +
                                  _boundingBoxPoints[3].X) / 4;
            _centroid.Y = (_boundingBoxPoints[0].Y +
                                  _boundingBoxPoints[1].Y +
                                  _boundingBoxPoints[2].Y +
                                  _boundingBoxPoints[3].Y) / 4;
        }

        public Point GetCentroid()
        {
            // Converts the scaled centroid back to unscaled coordinates.
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            return new Point(_centroid.X / scale.X, _centroid.Y / scale.Y);
        }

        private void ApplyBoundingBoxPadding(ProjectiveTransform transform)
        {
            // The vector of edge 0→1; its length becomes paddingWidth below.
            Vector2 oldHalfWidth = new Vector2((float)(_boundingBoxPoints[0].X - _boundingBoxPoints[1].X),
                                             (float)(_boundingBoxPoints[0].Y - _boundingBoxPoints[1].Y));
            // The vector of edge 1→2; its length becomes paddingHeight below.
            Vector2 oldHalfHeight = new Vector2((float)(_boundingBoxPoints[1].X - _boundingBoxPoints[2].X),
                                              (float)(_boundingBoxPoints[1].Y - _boundingBoxPoints[2].Y));
            double paddingWidth = oldHalfWidth.Length();
            double paddingHeight = oldHalfHeight.Length();
            double decorationWidth = 0;
            double decorationHeight = 0;
            if (_boundingBoxTransformType == BoundingBoxTransformType.stencil)
            {
                // Stencils pad by a fixed 25 units on each axis. Text has no decoration unless it
                // is a motion path, which leaves its scale factors at 1.
                decorationWidth = decorationHeight = 25;
            }
            else if (_bridgeContainer.EditStateBridge(bridge => bridge.IsMotionPathTransform()))
            {
                // With both edges zero-length there is nothing to scale, and the divisions below
                // would divide by zero.
                if (paddingWidth == 0.0 && paddingHeight == 0.0)
                {
                    return;
                }
                Size cPaddingForBoundingBox = _bridgeContainer.MotionBridge(bridge => bridge.BoundingBoxPaddingForPaths());
                decorationWidth = cPaddingForBoundingBox.Width;
                decorationHeight = cPaddingForBoundingBox.Height;
            }
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            // The factor grows the edge by the decoration in scaled units. For an edge of 200,
            // decoration 25 and scale 2: (200 + 50) / 200 = 1.25, which adds 25 scaled units on
            // each side of the centroid.
            double scaleX = (paddingWidth + decorationWidth * scale.X) / paddingWidth;
            double scaleY = (paddingHeight + decorationHeight * scale.Y) / paddingHeight;
            UpdateCentroid();
            double angle = transform.getRotation();
            // Moves the centroid to the origin, undoes the box's rotation, scales along the box's
            // own axes, then rotates and moves back. This lets the padding follow a rotated box
            // instead of the screen axes.
            Matrix3x2 paddingTransform = Matrix3x2.CreateTranslation((float)-_centroid.X,
                                                                     (float)-_centroid.Y) *
                                            Matrix3x2.CreateRotation((float)-angle) *
                                            Matrix3x2.CreateScale((float)scaleX, (float)scaleY) *
                                            Matrix3x2.CreateRotation((float)angle) *
                                            Matrix3x2.CreateTranslation((float)_centroid.X,
                                                                        (float)_centroid.Y);
            // The padded transform is applied to the original untransformed corners.
            // _boundingBoxPoints keeps the unpadded result.
            ProjectiveTransform paddedTransform = ProjectiveTransform.multiply(transform, new ProjectiveTransform(paddingTransform));
            _currentBoundingBox.Clear();
            foreach (Point point in _rectPoints)
            {
                var point2 = new Point(point.X, point.Y);
                point2 = paddedTransform.transform(point2);
                _currentBoundingBox.Add(point2);
            }
        }

        private void UpdateRect(ProjectiveTransform transform)
        {
            // Every update rebuilds the corners from the bridge's current bounds, so no earlier
            // padding or size change carries over.
            _currentBoundingBox.Clear();
            _boundingBoxPoints.Clear();
            Rect bounds = _boundingBoxOverlayBridge.GetBounds();
            var pointsList = new List<Point>() { new Point(bounds.Left, bounds.Top),
                                                        new Point(bounds.Right, bounds.Top),
                                                        new Point(bounds.Right, bounds.Bottom),
                                                        new Point(bounds.Left, bounds.Bottom)
                                                      };
            _rectPoints.Clear();
            _rectPoints.Add(pointsList[0]);
            _rectPoints.Add(pointsList[1]);
            _rectPoints.Add(pointsList[2]);
            _rectPoints.Add(pointsList[3]);

            // Each transformed corner goes into both lists. Later steps change only
            // _currentBoundingBox.
            foreach (Point point in _rectPoints) {
                Point pointToTransform = point;
                pointToTransform = transform.transform(pointToTransform);
                _currentBoundingBox.Add(pointToTransform);
                _boundingBoxPoints.Add(pointToTransform);
            }

            if (_boundingBoxTransformType == BoundingBoxTransformType.stencil
                || _boundingBoxTransformType == BoundingBoxTransformType.text
                || _bridgeContainer.EditStateBridge(bridge => bridge.IsMotionPathTransform()))
            {
                // Padding runs for stencils, text and motion paths; for text without a motion path
                // the factor is 1.
                ApplyBoundingBoxPadding(transform);
            }
            // Perspective bounds replace the outline completely, including any padding just
            // applied. The unpadded corners and centroid still come from the ordinary bounds.
            if (_boundingBoxOverlayBridge.HasPerspectiveTransform())
            {
                var perspectiveBounds = _boundingBoxOverlayBridge.GetPerspectiveBounds();
                var perspectivePointsList = new List<Point>();
                perspectivePointsList.Add(new Point(perspectiveBounds.Left, perspectiveBounds.Top));
                perspectivePointsList.Add(new Point(perspectiveBounds.Right, perspectiveBounds.Top));
                perspectivePointsList.Add(new Point(perspectiveBounds.Right, perspectiveBounds.Bottom));
                perspectivePointsList.Add(new Point(perspectiveBounds.Left, perspectiveBounds.Bottom));
                _currentBoundingBox.Clear();

                foreach (var point in perspectivePointsList)
                {
                    Point pointToTransform = point;
                    pointToTransform = transform.transform(pointToTransform);
                    _currentBoundingBox.Add(pointToTransform);
                }
            }

            UpdateCentroid();
            // Read as true when the selected tool is the Transform tool. The condition below then
            // applies the minimum size outside that tool, and inside it only for affine
            // scale-and-rotate transforms.
            bool isLayersMobilityUIReleased = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Transform;
            TransformSubToolType transformSubToolType = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedTransformSubTool());
            // Outside the transform tool the minimum size always applies; inside it, only for an
            // affine transform on the scale-and-rotate sub-tool.
            if (!isLayersMobilityUIReleased || (transform.isAffine() && transformSubToolType == TransformSubToolType.scaleAndRotate))
                SetBoundingBoxSize(transform);

            // Recomputed after the size change so the knob sits above the final top edge. DrawRect
            // also recomputes it.
            _lollipopPoints[1] = getLollipopHandle();


            if (transform.isAffine() && transformSubToolType == TransformSubToolType.scaleAndRotate)
            {
                // The rotation readout is repositioned and refreshed on every affine
                // scale-and-rotate update. SetRotationHUDView must have been called before this
                // path runs.
                CreateRotationHUDPopup();
                double angle = _boundingBoxOverlayBridge.GetRotationAngleInDegrees();
                UpdateRotationStarted();
                UpdateRotationAngleView(angle);
            }
        }

        private void DrawRect()
        {
            // A hidden overlay draws nothing and leaves the handle slots from the last draw in
            // place for the hit tests.
            if (_boundingBoxOverlayBridge.Hidden())
            {
                return;
            }
            _boundingBoxColor = _boundingBoxOverlayBridge.BoundingBoxColor();
            // The box colour is fetched each draw and its alpha replaced by _strokeOpacity.
            // Handles are white at the same alpha.
            _boundingBoxColor = Color.FromArgb(Convert.ToByte(_strokeOpacity), _boundingBoxColor.R, _boundingBoxColor.G, _boundingBoxColor.B);
            _handleCircleColor = Color.FromArgb(Convert.ToByte(_strokeOpacity),255,255,255);

            // Outlines are drawn first so handles paint over them. The handle step also refreshes
            // the slots the hit tests read, and the icon is drawn last, on top.
            DrawOutlines();
            UpdateAndDrawHandles();
            UpdateCentroid();
            UpdateAndDrawAlignmentGuides();
            DrawBoundingBoxTopLeftIcon();
        }

        private void DrawBoundingBoxTopLeftIcon()
        {
            string iconPath = _boundingBoxOverlayBridge.BoundingBoxTopLeftIconPath();
            if (!string.IsNullOrEmpty(iconPath))
            {
                // A 30 by 30 square centred on corner 0, offset up and left by the icon radius.
                Rect iconRect = new Rect(_currentBoundingBox[0].X - kBoundingBoxTopLeftIconRadius, _currentBoundingBox[0].Y - kBoundingBoxTopLeftIconRadius, kBoundingBoxTopLeftIconWidth, kBoundingBoxTopLeftIconHeight);
                _boundingBoxOverlayBridge.DrawImage(ref iconRect, iconPath);
            }
        }

        private void UpdateAndDrawAlignmentGuides()
        {
            IList<Point> alignmentGuidePoints = _bridgeContainer.DocBridge(bridge => bridge.alignmentGuidePoints());
            // With no guides the previous mapped points are kept but nothing is drawn.
            if (alignmentGuidePoints == null)
            {
                return;
            }
            _alignmentGuidePoints.Clear();

            (Vector2 scale, Matrix3x2 viewMatrix) = _bridgeContainer.DrawingViewBridge(bridge => (bridge.PlatformViewScale, bridge.DrawingViewTransform));
            // Guide points go through the view transform first and then the platform scale, into
            // the same space as the box.
            viewMatrix = Matrix3x2.Multiply(viewMatrix, Matrix3x2.CreateScale(scale.X, scale.Y));
            foreach (Point point in alignmentGuidePoints)
            {
                Point viewPoint = new Point(point.X, point.Y);
                // Row-vector form of Matrix3x2: x' = M11·x + M21·y + M31 and y' = M12·x + M22·y +
                // M32.
                viewPoint.X = viewMatrix.M11 * point.X + viewMatrix.M21 * point.Y + viewMatrix.M31;
                viewPoint.Y = viewMatrix.M12 * point.X + viewMatrix.M22 * point.Y + viewMatrix.M32;
                _alignmentGuidePoints.Add(viewPoint);
            }
            // Points are read in pairs, each pair being one segment's endpoints.
            for (int i = 0; i < _alignmentGuidePoints.Count; i += 2)
            {
                // Guides are drawn thicker, at 2 units, while the grid is on, and 1 unit
                // otherwise.
                float strokeWidth = _bridgeContainer.GridViewBridge(bridge => bridge.IsGridEnabled()) ? 2.0f : 1.0f;
                _boundingBoxOverlayBridge.DrawLine((float)_alignmentGuidePoints[i].X,
                                                          (float)_alignmentGuidePoints[i].Y,
                                                          (float)_alignmentGuidePoints[i + 1].X,
                                                          (float)_alignmentGuidePoints[i + 1].Y,
                                                          ref _constraintLineColor,
                                                          strokeWidth);
            }
        }

        private void DrawOutlines()
        {
            // Four segments close the loop 0-1-2-3-0 over the drawn outline.
            _boundingBoxOverlayBridge.DrawLine((float)_currentBoundingBox[0].X,
                                           (float)_currentBoundingBox[0].Y,
                                           (float)_currentBoundingBox[1].X,
                                           (float)_currentBoundingBox[1].Y,
                                           ref _boundingBoxColor,
                                           _strokeWidth);
            _boundingBoxOverlayBridge.DrawLine((float)_currentBoundingBox[1].X,
                                           (float)_currentBoundingBox[1].Y,
                                           (float)_currentBoundingBox[2].X,
                                           (float)_currentBoundingBox[2].Y,
                                           ref _boundingBoxColor,
                                           _strokeWidth);
            _boundingBoxOverlayBridge.DrawLine((float)_currentBoundingBox[2].X,
                                           (float)_currentBoundingBox[2].Y,
                                           (float)_currentBoundingBox[3].X,
                                           (float)_currentBoundingBox[3].Y,
                                           ref _boundingBoxColor,
                                           _strokeWidth);
            _boundingBoxOverlayBridge.DrawLine((float)_currentBoundingBox[3].X,
                                           (float)_currentBoundingBox[3].Y,
                                           (float)_currentBoundingBox[0].X,
                                           (float)_currentBoundingBox[0].Y,
                                           ref _boundingBoxColor,
                                           _strokeWidth);
            // Constraint lines appear only after the last inside test hit the box.
            if (!_isLayerTransform)
            {
                return;
            }
            BridgeTransformConstraint tc = _boundingBoxOverlayBridge.GetTransformConstraint();
            float strokeWidth = _bridgeContainer.GridViewBridge(bridge => bridge.IsGridEnabled()) ? 2.0f : 1.0f;
            // An x-axis constraint draws a horizontal line through the centroid from x 0 to x
            // 3000. A y-axis constraint draws a vertical line through it over the same range.
            if (tc == BridgeTransformConstraint.xAxis)
            {
                _boundingBoxOverlayBridge.DrawLine(0f,
                       (float)_centroid.Y,
                       3000f,
                       (float)_centroid.Y,
                       ref _constraintLineColor,
                       strokeWidth);
            }
            else if (tc == BridgeTransformConstraint.yAxis)
            {
                _boundingBoxOverlayBridge.DrawLine((float)_centroid.X,
                                               0f,
                                               (float)_centroid.X,
                                               3000f,
                                               ref _constraintLineColor,
                                               strokeWidth);
            }

        }

        private void DrawHandleAtIndex(int index)
        {
            // Strokes a ring in the box colour, then fills a smaller white disc over its centre.
            _boundingBoxOverlayBridge.DrawCircle((float)_handlePoints[index].X,
                                                (float)_handlePoints[index].Y,
                                                _handleRadius,
                                                ref _boundingBoxColor,
                                                _strokeWidth);
            _boundingBoxOverlayBridge.FillCircle((float)_handlePoints[index].X,
                                                (float)_handlePoints[index].Y,
                                                _handleBoundary,
                                                ref _handleCircleColor);
        }

        private void UpdateAndDrawHandles()
        {
            //   0---1---2
            //   |       |
            //   7       3
            //   |       |
            //   6---5---4
            var p0 = _currentBoundingBox[0];
            // Drawn and hit-tested slots come from the possibly padded or resized outline. The
            // slots reported to callers are built from the unpadded corners further down.
            var p1 = _currentBoundingBox[1];
            var p2 = _currentBoundingBox[2];
            var p3 = _currentBoundingBox[3];
            _handlePoints[0] = p0;
            _handlePoints[1] = new Point((p0.X + p1.X) / 2, (p0.Y + p1.Y) / 2);
            _handlePoints[2] = p1;
            _handlePoints[3] = new Point((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2);
            _handlePoints[4] = p2;
            _handlePoints[5] = new Point((p2.X + p3.X) / 2, (p2.Y + p3.Y) / 2);
            _handlePoints[6] = p3;
            _handlePoints[7] = new Point((p3.X + p0.X) / 2, (p3.Y + p0.Y) / 2);  

            // The knob line starts at the top midpoint, slot 1.
            _lollipopPoints[0] = _handlePoints[1];
            _lollipopPoints[1] = getLollipopHandle();

            var bp0 = _boundingBoxPoints[0];
            var bp1 = _boundingBoxPoints[1];
            var bp2 = _boundingBoxPoints[2];
            var bp3 = _boundingBoxPoints[3];
            _layerHandlePoints[0] = bp0;
            _layerHandlePoints[1] = new Point((bp0.X + bp1.X) / 2, (bp0.Y + bp1.Y) / 2);
            _layerHandlePoints[2] = bp1;
            _layerHandlePoints[3] = new Point((bp1.X + bp2.X) / 2, (bp1.Y + bp2.Y) / 2);
            _layerHandlePoints[4] = bp2;
            _layerHandlePoints[5] = new Point((bp2.X + bp3.X) / 2, (bp2.Y + bp3.Y) / 2);
            _layerHandlePoints[6] = bp3;
            _layerHandlePoints[7] = new Point((bp3.X + bp0.X) / 2, (bp3.Y + bp0.Y) / 2);

            // The knob is drawn before the handles, so slot 1's handle covers the start of its
            // line.
            if (_boundingBoxOverlayBridge.showRotationHandle())
            {
                _boundingBoxOverlayBridge.DrawLine((float)_handlePoints[1].X,
                                                          (float)_handlePoints[1].Y,
                                                          (float)_lollipopPoints[1].X,
                                                          (float)_lollipopPoints[1].Y,
                                                          ref _boundingBoxColor,
                                                          _strokeWidth);

                _boundingBoxOverlayBridge.DrawCircle((float)_lollipopPoints[1].X,
                                                    (float)_lollipopPoints[1].Y,
                                                    _handleRadius,
                                                    ref _boundingBoxColor,
                                                    _strokeWidth);
                _boundingBoxOverlayBridge.FillCircle((float)_lollipopPoints[1].X,
                                                    (float)_lollipopPoints[1].Y,
                                                    _handleBoundary,
                                                    ref _handleCircleColor);
            }
            if (_boundingBoxHandleStyle == BoundingBoxHandleStyle.noHandles)
            {
                return;
            }

            if (_boundingBoxHandleStyle == BoundingBoxHandleStyle.cornerAndSideHandles)
            {
                // All eight slots are drawn for cornerAndSideHandles.
                for (int i = 0; i < 8; ++i)
                {
                    DrawHandleAtIndex(i);
                }
                return;
            }
            // For sideHandles both blocks below run, drawing slots 1, 5, 3 and 7. For vertical
            // styles only 3 and 7 are drawn, and for horizontal only 1 and 5.
            if (_boundingBoxHandleStyle != BoundingBoxHandleStyle.verticalSideHandles)
            {
                DrawHandleAtIndex(1);
                DrawHandleAtIndex(5);
            }
            if (_boundingBoxHandleStyle != BoundingBoxHandleStyle.horizontalSideHandles)
            {
                DrawHandleAtIndex(3);
                DrawHandleAtIndex(7);
            }
        }

        ///Retrieves right above the middle point of the top (handle) of the bounding box
        ///Rotates it with the help of the bounding box because the bounding box is rotated if its layer is rotated
        private Point getLollipopHandle()
        {
            // Corners are unscaled first so the 50-unit offset stays the same at any platform
            // scale. The result is then scaled back into box space.
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            var normalizedPoints = new Point[4];
            for (int i = 0; i < 4; i++) {
                normalizedPoints[i] = new Point(_currentBoundingBox[i].X / scale.X, _currentBoundingBox[i].Y / scale.Y);
            }

            // The bridge places the knob using corners 0, 1 and 2 and the fixed length.
            Point tunedPoint = GeometricConstructionBridge.PointAlongNormalAtDistance(ref normalizedPoints[0],
                                                                                            ref normalizedPoints[1],
                                                                                            ref normalizedPoints[2],
                                                                                            kLollipopHandleLength);

            return new Point(tunedPoint.X * scale.X, tunedPoint.Y * scale.Y);
        }

        ///Called when the user does a transformation action reaching the min widths and heights of the bounding box
        ///Sets up the boundaries
        ///Using the boundaries, transforms the corner points by using the inverse of the ProjectiveTransform
        ///Sets an updated bounding box after updating the corner points
        public void SetBoundingBoxSize(ProjectiveTransform transform)
        {
            // Maps the corners back into the content's untransformed space, where width is the x
            // span of 0→1 and height is the y span of 0→3.
            var pProjectiveTransformInverse = transform.inverse();
            var pNewBoundingBoxPoints = new Point[4];
            Point pPoint = new Point();
            foreach (int i in Enumerable.Range(0, 4))
            {
                pPoint = pProjectiveTransformInverse.transform(_currentBoundingBox[i]);
                pNewBoundingBoxPoints[i] = pPoint;
            }
            // getScales gives the transform's per-axis scale. It converts the local size to
            // on-screen size for the comparison below.
            Point scr = transform.getScales();
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            // Twice each absolute scale, used to turn the minimum on-screen size into a local
            // half-size.
            Point p = new Point(2 * Math.Abs(scr.X), 2 * Math.Abs(scr.Y));
            double centerX = pNewBoundingBoxPoints[0].X + (pNewBoundingBoxPoints[1].X - pNewBoundingBoxPoints[0].X) / 2;
            double centerY = pNewBoundingBoxPoints[0].Y + (pNewBoundingBoxPoints[3].Y - pNewBoundingBoxPoints[0].Y) / 2;
            double newBoundingBoxWidth = pNewBoundingBoxPoints[1].X - pNewBoundingBoxPoints[0].X;
            double newBoundingBoxHeight = pNewBoundingBoxPoints[3].Y - pNewBoundingBoxPoints[0].Y;
            double minimumWidth = kMinBoxSize * scale.X;
            double minimumHeight = kMinBoxSize * scale.Y;
            // Below the minimum, the x span is reset about its centre so the transformed width
            // equals the minimum. For a minimum of 64, platform scale 1, x scale 0.5 and width
            // 100: 100 × 0.5 = 50 < 64. The half-width becomes 64 / (2 × 0.5) = 64, so the local
            // width is 128 and the on-screen width is 64.
            if (Math.Abs(newBoundingBoxWidth * scr.X) < minimumWidth)
            {
                pNewBoundingBoxPoints[0].X = centerX - minimumWidth / p.X;
                pNewBoundingBoxPoints[1].X = centerX + minimumWidth / p.X;
                pNewBoundingBoxPoints[2].X = centerX + minimumWidth / p.X;
                pNewBoundingBoxPoints[3].X = centerX - minimumWidth / p.X;
            }

            // Corners 0 and 1 form the top and 2 and 3 the bottom, so they take opposite offsets
            // from the vertical centre.
            if (Math.Abs(newBoundingBoxHeight * scr.Y) < minimumHeight)
            {
                pNewBoundingBoxPoints[0].Y = centerY - minimumHeight / p.Y;
                pNewBoundingBoxPoints[1].Y = centerY - minimumHeight / p.Y;
                pNewBoundingBoxPoints[2].Y = centerY + minimumHeight / p.Y;
                pNewBoundingBoxPoints[3].Y = centerY + minimumHeight / p.Y;
            }
            foreach (int i in Enumerable.Range(0, 4))
            {
                // Widened corners are mapped forward again into box space.
                pPoint = transform.transform(pNewBoundingBoxPoints[i]);
                pNewBoundingBoxPoints[i] = pPoint;
            }

            // Each corner is replaced in place, which keeps the list at four entries in order.
            _currentBoundingBox.RemoveAt(0);
            _currentBoundingBox.Insert(0, pNewBoundingBoxPoints[0]);

            _currentBoundingBox.RemoveAt(1);
            _currentBoundingBox.Insert(1, pNewBoundingBoxPoints[1]);

            _currentBoundingBox.RemoveAt(2);
            _currentBoundingBox.Insert(2, pNewBoundingBoxPoints[2]);

            _currentBoundingBox.RemoveAt(3);
            _currentBoundingBox.Insert(3, pNewBoundingBoxPoints[3]);
        }

        // See GMLMatrixUtils::Scale
        private Point GetScales(Matrix3x2 transform)
        {
            // Each scale is the length of a matrix row. The sign is taken from the diagonal entry,
            // so a zero or negative M11 or M22 gives a negative scale.
            var r0 = new Point(transform.M11, transform.M12);
            var r1 = new Point(transform.M21, transform.M22);
            var scales = new Point(r0.ToVector2().Length(),
                                          r1.ToVector2().Length());

            if (Math.Sign(r0.X) <= 0) {
                scales.X = -scales.X;
            }
            if (Math.Sign(r1.Y) <= 0) {
                scales.Y = -scales.Y;
            }
            return scales;
        }

        // See GMLMatrixUtils::OrientedArea
        private double OrientedArea(Vector2 a, Vector2 b)
        {
            // The 2D cross product. It is negative when the row vectors form a mirrored basis.
            return (a.X * b.Y - a.Y * b.X);
        }

        // See GMLMatrixUtils::Angle.
        private double GetRotationAngle(Matrix3x2 transform)
        {
            // Flip rotation direction for determinant < 0
            var r0 = new Vector2(transform.M11, transform.M12);
            // For a mirrored matrix r0 is negated before Atan2, so the angle is measured from the
            // unmirrored direction. The result is in radians, in the range -π to π.
            var r1 = new Vector2(transform.M21, transform.M22);

            if (OrientedArea(r0, r1) < 0) {
                r0 = Vector2.Multiply(r0, -1.0f);
            }
            return Math.Atan2(r0.Y, r0.X);
        }

        public void UpdateRotationAngleView(double angle)
        {
            bool isSnapped = false;
            int angleSnappingPoints = 0;
            // Snapping from settings uses the bridge's snapping angle. Zero means no snapping
            // check.
            if (gemini_uwp_bridge.AppSettingsBridge.GetRotationSnappingEnabled())
            {
                angleSnappingPoints = _boundingBoxOverlayBridge.GetSnappingAngle();
            }

            // Keeps the readout from showing a sign it does not need. -0.04 prints as 0.0, and
            // -179.97 becomes 179.97, printed as 180.0.
            angle = Math.Abs(angle) <= 0.05 || angle <= -179.95 ? Math.Abs(angle) : angle;
            string orientationString = string.Format("{0:F1}", angle);

            if (_bridgeContainer.ToolsBridge(bridge => bridge.GetTouchModifierState()) == TouchModifierStateType.PrimaryActive)
            {
                // An active primary modifier replaces the step with its own angle, even when
                // snapping is off in settings.
                angleSnappingPoints = _boundingBoxOverlayBridge.GetPrimaryModifierRotationSnappingAngle();
            }

            if (angleSnappingPoints > 0)
            {
                // Check to make sure that the angle is snapped to constant increments of angleSnappingPoints
                double angleSnappingThreshold = angleSnappingPoints * 0.5 * (angle < 0 ? -1 : 1);
                // Tests whether the angle is within 2 degrees of a multiple of the step. For a
                // step of 15 and angle 44: 51.5 - 15 × 3 - 7.5 = -1, which is snapped. For angle
                // 40: 47.5 - 45 - 7.5 = -5, which is not. For -44 the result is 1, which is
                // snapped.
                double snappedAngle = angle + angleSnappingThreshold;

                isSnapped = Math.Abs(snappedAngle - angleSnappingPoints * Math.Truncate(snappedAngle / angleSnappingPoints) - angleSnappingThreshold) <= 2;
            }
            // The readout also shows snapped when the edit state reports a snapped transform.
            _rotationAngleView.IsSnapped = isSnapped || _bridgeContainer.EditStateBridge(bridge => bridge.TransformSnapped());

            // The localized format string receives the one-decimal angle text as its first
            // argument.
            orientationString = string.Format(LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_ROTATION_HUD_DEGREES"), orientationString);
            _rotationAngleView.RotationValue = orientationString;
        }

        public void SetRotationHUDView(RotationAngleView view)
        {
            _rotationAngleView = view;
        }

        public void CreateRotationHUDPopup()
        {
            Vector2 scale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            // Places the readout's top-left corner so that its 48 by 32 extent is centred on the
            // unscaled centroid.
            _rotationAngleView.Margin = new Thickness(-kHUDHalfWidth + _centroid.X / scale.X, -kHUDHalfHeight + _centroid.Y / scale.Y, 0.0, 0.0);
        }

        public void DisplayRotationHUDPopup()
        {
            Storyboard storyboard = new Storyboard();
            // Fades opacity from 0 to 1 over the duration 0.1, in whatever unit the storyboard
            // helper uses, and makes the view visible at once.
            storyboard.AddNewDoubleAnimationToStoryboard(0.0, 1.0, 0.1, _rotationAngleView, "(UIElement.Opacity)");
            storyboard.Begin();
            _rotationAngleView.Visibility = Visibility.Visible;
        }

        ///Hides the rotation HUD by animating its opacity to 0, then collapses it
        public void HideRotationHUDPopup()
        {
            if (_rotationAngleView != null)
            {
                Storyboard storyboard = new Storyboard();
                // Collapses the view only when the fade completes, so it stays laid out while
                // fading. It is skipped if no readout view was ever set.
                storyboard.AddNewDoubleAnimationToStoryboard(1.0, 0.0, 500.0, _rotationAngleView, "(UIElement.Opacity)");
                storyboard.Begin();
                storyboard.Completed += delegate { _rotationAngleView.Visibility = Visibility.Collapsed; }; 
            }
        }
        public void UpdateBoundingBoxOpacity(double opacity)
        {
            // Takes a fraction from 0 to 1. It changes alpha from the next DrawRect on; values
            // outside that range make Convert.ToByte throw there.
            _strokeOpacity = opacity * 255;
        }
    }
}
