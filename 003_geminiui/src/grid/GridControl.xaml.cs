/*
 * Renders a square or perspective drawing guide into a Win2D CanvasControl hosted inside HostGrid,
 * and tracks raw pointer contacts to decide how manipulation gestures are forwarded. Each Draw
 * event clears the canvas, derives a yaw-based hue shift, applies the stored transform and draws
 * either an evenly spaced square lattice or a perspective grid built from three vanishing points
 * returned by Data. The perspective path also draws a wireframe cube in edit mode, projecting two
 * faces through a 4x4 matrix and a divide by the viewing distance. Pointer handlers keep counts
 * and a movement threshold that HostGrid_ManipulationDelta reads to choose between one-finger and
 * two-finger pan callbacks on Delegate.
 */
using gemini_uwp_bridge;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Windows.Devices.Input;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;
using Windows.UI;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Colors = Microsoft.UI.Colors;

namespace gemini_ui.grid
{
    public sealed partial class GridControl : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Source of grid type, spacing, orientation angles, center and viewing distance; every
        /// Draw event reads it, so it must be set before the canvas first draws.
        /// </summary>
        public IGridData Data { get; set; }

        // Drawing options
        public bool IsEditMode { get; set; }

        /// <summary>
        /// Receives the pan, two-finger pan, pinch and rotation updates from
        /// HostGrid_ManipulationDelta; it is called without a null check, so it must be set before
        /// manipulation events arrive.
        /// </summary>
        public IGridControlDelegate Delegate { get; set; }
        public Matrix3x2 Transform { get; set; }

        /// <summary>
        /// Assigned only in the constructor; it becomes the drawing session transform for every
        /// draw, and its scale factor enters the cube's perspective distance.
        /// </summary>
        private Matrix3x2 transform;

        // MARK: Appearance values

        private Color cubeColor = Colors.White;
        /// <summary>
        /// Read from the "ThemeManager" application resource when the control is constructed, so
        /// that resource must already be loaded; it colors the square lattice and horizon line and
        /// is the base hue for the left and right vanishing point colors.
        /// </summary>
        private Color baseTintColor = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumStaticBlue600Brush.Color;

        // MARK: State variables

        private Windows.Foundation.Size gridSize;
        /// <summary>
        /// Fixed at construction; all line counts, clip bounds and the grid center are computed
        /// from this size.
        /// </summary>
        public Windows.Foundation.Size GridSize => gridSize;

        // MARK: Magic numbers

        private const double M_PI_2 = Math.PI / 2;

        /// <summary>
        /// Created in code rather than declared in XAML, and kept so redrawGrid can invalidate it.
        /// </summary>
        CanvasControl canvasControl;

        // MARK: Object creation

        public GridControl(Windows.Foundation.Size size, Matrix3x2 transform)
        {
            // Must run first because HostGrid, which receives the canvas and the pointer handlers,
            // comes from the XAML markup.
            this.InitializeComponent();

            canvasControl = new CanvasControl();
            canvasControl.Draw += CanvasControl_Draw;
            this.HostGrid.Children.Add(canvasControl);

            this.gridSize = size;
            this.transform = transform;

            // Counters start at zero so the first press is treated as the start of a new gesture.
            initializeVariablesForGestures();
            this.HostGrid.PointerPressed += Grid_PointerPressed;
            this.HostGrid.PointerReleased += Grid_PointerReleased;
            // Cancel and capture loss share the release handler so a pointer that vanishes without
            // a release still leaves activePointers and the counts go back to zero.
            this.HostGrid.PointerCanceled += Grid_PointerReleased;
            this.HostGrid.PointerCaptureLost += Grid_PointerReleased;
            this.HostGrid.PointerMoved += Grid_PointerMoved;
        }

        // MARK: Drawing

        public void redrawGrid()
        {
            // Only schedules a new Draw event; changes to Data stay invisible until this is
            // called.
            canvasControl.Invalidate();
        }

        private void CanvasControl_Draw(Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl sender, Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            // Clearing to transparent keeps whatever lies under the control visible between the
            // grid lines.
            args.DrawingSession.Clear(Microsoft.UI.Colors.Transparent);

            // Converts yaw to degrees and peaks the shift at 45°: yaw 45° gives (45 - 0) / 10 =
            // 4.5, capped to 1, so the shift is 0.15; yaw 5° gives 0.5, so 0.075; yaw 0° gives 0;
            // yaw -10° gives -1, so the shift becomes -0.15 and the left and right hues swap
            // direction.
            hueShift = maxHueShift * (float)Math.Min(1.0, (45 - Math.Abs(Data.Yaw / Math.PI * 180 - 45))/10);

            this.updateGridLines(args);
        }

        /// <summary>
        /// Refreshed by updateVanishingPointView on each perspective draw and then reused for the
        /// receding and parallel line sets, so that call has to come before the line drawing.
        /// </summary>
        Color leftVPColor;
        Color rightVPColor;
        Color verticalVPColor;
        float hueShift = 0;
        const float maxHueShift = 0.15f;

        const float vanishingPointSize = 20.0f;
        const float vanishingPointStroke = 3.0f;

        /// <summary>
        /// Needs at least three entries ordered left, right, vertical; with fewer it draws nothing
        /// and leaves the color fields as they were. Only points of type Point get a filled circle
        /// of radius 10 with a white 3-unit border, and since this runs before the lines are drawn,
        /// the lines end up drawn over the circles.
        /// </summary>
        private void updateVanishingPointView(IList<GridVanishingPoint> vanishingPoints, Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            if (vanishingPoints.Count < 3)
            {
                return;
            }

            updateVanishingPointColors();

            GridVanishingPoint leftVanishingPoint = vanishingPoints[0];
            GridVanishingPoint rightVanishingPoint = vanishingPoints[1];
            GridVanishingPoint verticalVanishingPoint = vanishingPoints[2];

            if (leftVanishingPoint.Type == VanishingPointType.Point)
            {
                createVanishingPoint(leftVanishingPoint.Location, 10, 3, leftVPColor, Colors.White, args);
            }
            if (rightVanishingPoint.Type == VanishingPointType.Point)
            {
                createVanishingPoint(rightVanishingPoint.Location, 10, 3, rightVPColor, Colors.White, args);
            }
            if (verticalVanishingPoint.Type == VanishingPointType.Point)
            {
                createVanishingPoint(verticalVanishingPoint.Location, 10, 3, verticalVPColor, Colors.White, args);
            }
        }

        private void createVanishingPoint(Vector2 centerPoint,
                                          float radius,
                                          float strokeWidth,
                                          Windows.UI.Color fillColor,
                                          Windows.UI.Color borderColor,
                                          Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            args.DrawingSession.FillCircle(centerPoint, radius, fillColor);
            args.DrawingSession.DrawCircle(centerPoint, radius, borderColor, strokeWidth);
        }

        /// <summary>
        /// The left and right colors are the tint hue moved by opposite amounts of hueShift, so the
        /// two horizontal directions drift apart as yaw nears 45°; the vertical one is always
        /// green.
        /// </summary>
        private void updateVanishingPointColors()
        {
            this.leftVPColor = leftVanishingPointColor();
            this.rightVPColor = rightVanishingPointColor();
            this.verticalVPColor = verticalVanishingPointColor();
        }


        private Color leftVanishingPointColor()
        {
            return hueShiftedColor(-hueShift);
        }

        private Color rightVanishingPointColor()
        {
            return hueShiftedColor(hueShift);
        }

        private Color verticalVanishingPointColor()
        {
            return Colors.Green;
        }

        /// <summary>
        /// Moves only the hue, keeping saturation and brightness of baseTintColor, and returns an
        /// opaque color.
        /// </summary>
        private Color hueShiftedColor(float shift)
        {
            float[] baseHSB = ColorUtils.RGBToNormalizedHSB(baseTintColor.R, baseTintColor.G, baseTintColor.B);
            byte[] shiftedColorBytes = ColorUtils.HSBToRGB(baseHSB[0] + shift, baseHSB[1], baseHSB[2]);
            
            return Color.FromArgb(255, shiftedColorBytes[0], shiftedColorBytes[1], shiftedColorBytes[2]);
        }

        private void updateGridLines(Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            // Everything after this is drawn in grid coordinates and mapped to the canvas by the
            // constructor's transform.
            args.DrawingSession.Transform = transform;

            switch (Data.Type)
            {
                case GridType.Square:
                    double spacing = Data.Spacing;
                    // A zero or negative spacing draws nothing, which also keeps the divisions
                    // below from producing infinite line counts.
                    if (spacing <= 0)
                    {
                        break;
                    }

                    Vector2 centerPoint = new Vector2((float)(this.gridSize.Width / 2), (float)(this.gridSize.Height / 2));
                    // Lines are laid out from the center outward so one line always passes through
                    // the center; for width 1000 and spacing 100 the center is 500, five steps fit
                    // on each side and x runs -5..5, giving 11 vertical lines at 0, 100, … 1000.
                    int noHorizontalLinesInTranslatedRect = (int)Math.Floor(centerPoint.X / spacing);
                    int noVerticalLinesInTranslatedRect = (int)Math.Floor((gridSize.Width - centerPoint.X) / spacing);
                    int noHorizontalLinesInFlippedRect = (int)Math.Floor(centerPoint.Y / spacing);
                    int noVerticalLinesInFlippedRect = (int)Math.Floor((gridSize.Height - centerPoint.Y) / spacing);

                    for (int x = -noHorizontalLinesInTranslatedRect; x <= noVerticalLinesInTranslatedRect; x++)
                    {
                        float xValue = (float)(centerPoint.X + x * spacing);

                        Vector2 point1 = new Vector2(xValue, 0);
                        Vector2 point2 = new Vector2(xValue, (float)this.gridSize.Height);

                        args.DrawingSession.DrawLine(point1, point2, baseTintColor, 1);
                    }

                    // Same layout for rows: height 600 and spacing 100 give center 300, three
                    // steps each way and 7 horizontal lines at 0, 100, … 600.
                    for (int y = -noHorizontalLinesInFlippedRect; y <= noVerticalLinesInFlippedRect; y++)
                    {
                        float yValue = (float)(centerPoint.Y + y * spacing);

                        Vector2 point1 = new Vector2(0, yValue);
                        Vector2 point2 = new Vector2((float)this.gridSize.Width, yValue);

                        args.DrawingSession.DrawLine(point1, point2, baseTintColor, 1);
                    }

                    break;
                case GridType.Perspective:
                    {
                        Windows.Foundation.Rect gridBounds = new Windows.Foundation.Rect(0, 0, this.gridSize.Width, this.gridSize.Height);
                        // Vanishing points are computed with the identity matrix because the
                        // drawing session already carries the transform; a null result skips the
                        // whole perspective drawing.
                        IList<GridVanishingPoint> vanishingPoints = Data.computeVanishingPoints(this.gridSize, Matrix3x2.Identity);

                        if (vanishingPoints == null)
                        {
                            break;
                        }

                        // Draws the vanishing point markers and also refreshes the three line
                        // colors used below.
                        updateVanishingPointView(vanishingPoints, args);

                        GridVanishingPoint leftVanishingPoint = vanishingPoints[0];
                        GridVanishingPoint rightVanishingPoint = vanishingPoints[1];
                        GridVanishingPoint verticalVanishingPoint = vanishingPoints[2];

                        // The roll is shifted by π before it orients the horizon and the receding
                        // line fans.
                        double roll = Data.Roll - Math.PI;
                        double spacingOfHorizontalLines = Data.Spacing;

                        // draw vanishing lines from infinite vanishing points
                        Vector2 gridCenter = new Vector2((float)this.gridSize.Width / 2, (float)this.gridSize.Height / 2);
                        if (spacingOfHorizontalLines > 0)
                        {
                            // draw horizontal lines
                            double diagonalLength = Math.Sqrt(gridSize.Width * gridSize.Width + gridSize.Height * gridSize.Height) * 1.0;
                            // The horizon half-length is the left point's distance from the center
                            // plus the grid diagonal, long enough that the segment passes both
                            // grid edges before clipping.
                            double distanceToHorizontalVP = (gridCenter - leftVanishingPoint.Location).Length() + diagonalLength;
                            Vector2 turnedRollVector = rightVanishingPoint.Location;

                            // The horizon passes through the right vanishing point along the roll
                            // direction, extending the same distance each way, and is drawn 4
                            // units wide.
                            Point horVPPoint1 = new Point(turnedRollVector.X - Math.Cos(roll) * distanceToHorizontalVP, turnedRollVector.Y - Math.Sin(roll) * distanceToHorizontalVP);
                            Point horVPPoing2 = new Point(turnedRollVector.X + Math.Cos(roll) * distanceToHorizontalVP, turnedRollVector.Y + Math.Sin(roll) * distanceToHorizontalVP);

                            drawOnScreenGridLineFromPoint(baseTintColor, 4, horVPPoint1, horVPPoing2, gridBounds, args);

                            // Left and Right vanishing points define the horizontal plane
                            if (leftVanishingPoint.Type == VanishingPointType.Point)
                            {
                                // A finite point gives a fan of rays from it; a point of another
                                // type is drawn as a family of parallel lines at its stored angle
                                // instead.
                                drawRecedingLinesFromVanishingPoint(leftVPColor, leftVanishingPoint.Location, this.gridSize, spacingOfHorizontalLines, Math.PI + roll, gridBounds, args);
                            }
                            else
                            {
                                drawParallellinesWithGridCenter(leftVPColor, gridCenter, rightVanishingPoint.Location, spacingOfHorizontalLines, leftVanishingPoint.Angle + 0, gridBounds, args);
                            }

                            if (rightVanishingPoint.Type == VanishingPointType.Point)
                            {
                                drawRecedingLinesFromVanishingPoint(rightVPColor, rightVanishingPoint.Location, this.gridSize, spacingOfHorizontalLines, roll, gridBounds, args);
                            }
                            else
                            {
                                drawParallellinesWithGridCenter(rightVPColor, gridCenter, leftVanishingPoint.Location, spacingOfHorizontalLines, rightVanishingPoint.Angle + 0, gridBounds, args);
                            }

                            // Vertical vanishing point defines the vertical direction of the grid, perpendicular to the horizontal plane
                            if (verticalVanishingPoint.Type == VanishingPointType.Point)
                            {
                                // The vertical fan's base angle is a quarter turn from the roll,
                                // on one side when pitch is zero or positive and on the other when
                                // it is negative.
                                drawRecedingLinesFromVanishingPoint(verticalVPColor, verticalVanishingPoint.Location, this.gridSize, spacingOfHorizontalLines, (Data.Pitch >= 0) ? (roll - M_PI_2) : (roll + M_PI_2), gridBounds, args);
                            }
                            else
                            {
                                drawParallellinesWithGridCenter(verticalVPColor, gridCenter, verticalVanishingPoint.Location, spacingOfHorizontalLines, verticalVanishingPoint.Angle + 0, gridBounds, args);
                            }

                            // The cube is only reached when spacing is positive, and updateCube
                            // draws nothing outside edit mode.
                            updateCube(IsEditMode, args);
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// Draws a series of lines starting from a given vanishing point.
        /// </summary>
        /// <param name="vanishingPoint">The coordinates of the point from where all the lines defined here must start.</param>
        /// <param name="gridSize">The size of the grid.</param>
        /// <param name="spacing">How much spacing should there be between two rendered lines (bearing in mind that if they are differentially distant in some infinite space, they will converge at the clipped region.</param>
        /// <param name="rotation">The rotation of this series of lines, in radians.</param>
        /// <param name="clipRect">The region beyond which points are ignored.</param>
        /// <param name="args">The canvas drawing event arguments.</param>
        private void drawRecedingLinesFromVanishingPoint(Windows.UI.Color lineColor, Vector2 vanishingPoint, Windows.Foundation.Size gridSize, double spacing, double rotation, Windows.Foundation.Rect clipRect, Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            // The angular step is chosen so neighbouring rays are about spacing apart. With an
            // 800×600 grid (diagonal 1000) and spacing 50, atan2(50, 500) ≈ 0.0997, π/2 divided by
            // that is 15.76, rounded up to 16, so trueMaxAngle ≈ 0.0982 splits a quarter turn into
            // 16 equal steps.
            double diagonalLength = Math.Sqrt(gridSize.Width * gridSize.Width + gridSize.Height * gridSize.Height);
            Vector2 gridCenter = new Vector2((float)gridSize.Width / 2, (float)gridSize.Height / 2);

            double maxAngle = M_PI_2;
            double maxAngleMultiplier = Math.Ceiling(M_PI_2 / Math.Atan2(spacing, diagonalLength / 2));
            double trueMaxAngle = maxAngle / maxAngleMultiplier;

            double vpDistanceToCenter = Vector2.Subtract(gridCenter, vanishingPoint).Length();
            double minDistance = vpDistanceToCenter + diagonalLength;
            // A distant vanishing point gets a smaller step so rays are still about spacing apart
            // near the grid center: at distance 1000, atan2(50, 1000) ≈ 0.04996 beats 0.0982, then
            // floor(π / 0.04996) = 62 and the loop draws 124 rays around the whole circle starting
            // at rotation.
            double minAngle = Math.Min(trueMaxAngle, Math.Atan2(spacing, vpDistanceToCenter));
            int noLines = (int)Math.Floor(Math.PI / minAngle);

            for (int index = -noLines; index < noLines; ++index)
            {
                double angle = rotation + index * minAngle;
                // Each ray runs vpDistanceToCenter + diagonal from the vanishing point, so it
                // always reaches past the far side of the grid before being clipped.
                Point newPoint = new Point(vanishingPoint.X + Math.Cos(angle) * minDistance, vanishingPoint.Y + Math.Sin(angle) * minDistance);

                drawOnScreenGridLineFromPoint(lineColor, 1, new Windows.Foundation.Point(vanishingPoint.X, vanishingPoint.Y), newPoint, clipRect, args);
            }
        }

        /// <summary>
        /// Draws a series of parallel lines laid out around a given origin.
        /// </summary>
        /// <param name="origin">The point the lines are laid out around.</param>
        /// <param name="spacing">How much spacing should there be between two rendered lines (bearing in mind that if they are differentially distant in some infinite space, they will converge at the clipped region.</param>
        /// <param name="rotation">The rotation of this series of lines, in radians.</param>
        /// <param name="clipRect">The region beyond which points are ignored.</param>
        /// <param name="args">The canvas drawing event arguments.</param>
        private void drawParallellinesWithGridCenter(Windows.UI.Color lineColor, Vector2 gridCenter, Vector2 origin, double spacing, double rotation, Windows.Foundation.Rect clipRect, Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            // Lines are offset from origin along the perpendicular (rotation + π/2) in steps of
            // spacing. With a 1000 diagonal and origin (300, 400), whose length is 500, distance
            // is 1500, spacing 50 gives 30, and indices -30..29 produce 60 lines, each extending
            // 1500 both ways along rotation. Callers pass a positive spacing.
            double diagonalLength = Math.Sqrt(clipRect.Width * clipRect.Width + clipRect.Height * clipRect.Height);
            double distance = origin.Length() + diagonalLength;
            int noLines = (int)(distance / spacing);

            for (int index = -noLines; index < noLines; ++index)
            {
                Vector2 startPoint = origin + new Vector2((float)(Math.Cos(rotation + M_PI_2) * spacing * index), (float)(Math.Sin(rotation + M_PI_2) * spacing * index));
                Point fromPoint = new Point(startPoint.X - Math.Cos(rotation) * distance, startPoint.Y - Math.Sin(rotation) * distance);
                Point toPoint = new Point(startPoint.X + Math.Cos(rotation) * distance, startPoint.Y + Math.Sin(rotation) * distance);

                drawOnScreenGridLineFromPoint(lineColor, 1, fromPoint, toPoint, clipRect, args);
            }
        }


        /// <summary>
        /// Draws a rendered line with a given inclination from a given point in the render view
        /// </summary>
        /// <param name="startPoint">The start point of the line</param>
        /// <param name="endPoint">The end point of the line (assumes that Norm2(endPoint - startPoint) >> 0)</param>
        /// <param name="bounds">The clipping rect</param>
        /// <param name="args">The drawing arguments</param>
        private void drawOnScreenGridLineFromPoint(Windows.UI.Color lineColor, float lineWidth, Windows.Foundation.Point startPoint, Windows.Foundation.Point endPoint, Windows.Foundation.Rect bounds, Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            // Calculate actual intersection points
            
            // first vertex of rectangle with right angle
            double stepX = endPoint.X - startPoint.X;
            // Reduces each direction component to -1, 0 or +1; only its sign is used to decide
            // which end of the segment enters the bounds.
            if (Math.Abs(stepX) > 0)
            {
                stepX /= Math.Abs(stepX);
            }

            double stepY = endPoint.Y - startPoint.Y;
            if (Math.Abs(stepY) > 0)
            {
                stepY /= Math.Abs(stepY);
            }

            // Crossings with the full lines through the left and right edges; a crossing only
            // counts below when its y falls strictly between top and bottom.
            Point leftIntersection = PointUtils.IntersectionPointOfLines(startPoint, endPoint, new Point(bounds.Left, bounds.Top), new Point(bounds.Left, bounds.Bottom));
            Point rightIntersection = PointUtils.IntersectionPointOfLines(startPoint, endPoint, new Point(bounds.Right, bounds.Top), new Point(bounds.Right, bounds.Bottom));

            // For a segment heading right, a start left of the bounds is moved to the left edge
            // crossing and the end is moved to the right edge crossing; the end moves there even
            // if it already lay inside, so a visible line is stretched to the edge. A segment
            // heading left is handled the same way mirrored.
            if (startPoint.X < bounds.Left && leftIntersection.Y > bounds.Top && leftIntersection.Y < bounds.Bottom && stepX > 0)
            {
                startPoint = leftIntersection;
            }
            if (startPoint.X < bounds.Right && rightIntersection.Y > bounds.Top && rightIntersection.Y < bounds.Bottom && stepX > 0)
            {
                endPoint = rightIntersection;
            }
            if (startPoint.X > bounds.Right && rightIntersection.Y > bounds.Top && rightIntersection.Y < bounds.Bottom && stepX < 0)
            {
                startPoint = rightIntersection;
            }
            if (startPoint.X > bounds.Left && leftIntersection.Y > bounds.Top && leftIntersection.Y < bounds.Bottom && stepX < 0)
            {
                endPoint = leftIntersection;
            }


            // second vertex of rectangle with right angle
            Point topIntersection = PointUtils.IntersectionPointOfLines(startPoint, endPoint, new Point(bounds.Left, bounds.Top), new Point(bounds.Right, bounds.Top));
            Point bottomIntersection = PointUtils.IntersectionPointOfLines(startPoint, endPoint, new Point(bounds.Left, bounds.Bottom), new Point(bounds.Right, bounds.Bottom));

            if (startPoint.Y < bounds.Top && topIntersection.X > bounds.Left && topIntersection.X < bounds.Right && stepY > 0)
            {
                startPoint = topIntersection;
            }
            if (startPoint.Y < bounds.Bottom && bottomIntersection.X > bounds.Left && bottomIntersection.X < bounds.Right && stepY > 0)
            {
                endPoint = bottomIntersection;
            }
            if (startPoint.Y > bounds.Bottom && bottomIntersection.X > bounds.Left && bottomIntersection.X < bounds.Right && stepY < 0)
            {
                startPoint = bottomIntersection;
            }
            if (startPoint.Y > bounds.Top && topIntersection.X > bounds.Left && topIntersection.X < bounds.Right && stepY < 0)
            {
                endPoint = topIntersection;
            }

            // A negative offset grows the test rect by 10 units past the left and top edges,
            // giving some tolerance for endpoints landing just outside; the right and bottom edges
            // stay at bounds.
            double boundsOffset = -10;
            Rect newBounds = new Rect(bounds.X + boundsOffset, bounds.Y + boundsOffset, bounds.Width - boundsOffset, bounds.Height - boundsOffset);

            // A line is drawn only if both adjusted endpoints lie in the test rect; otherwise it
            // is skipped entirely rather than partially drawn.
            if (newBounds.Contains(startPoint) && newBounds.Contains(endPoint))
            {
                args.DrawingSession.DrawLine((float)startPoint.X, (float)startPoint.Y, (float)endPoint.X, (float)endPoint.Y, lineColor, lineWidth);
            }
        }

        /// <summary>
        /// Updates the canvas to show the current cube.
        /// </summary>
        private void updateCube(bool editing, Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            if (!editing)
            {
                return;
            }

            // Data.Center is measured from the grid center with y pointing up, hence the
            // subtraction for y.
            Vector2 virtualCenter = new Vector2((float)(this.gridSize.Width / 2 + Data.Center.X),
                                                (float)(this.gridSize.Height / 2 - Data.Center.Y));
            // The perspective distance grows with the drawing transform's scale so the cube
            // shrinks consistently when the view is zoomed.
            double distance = Data.ViewingDistance * AffineTransformUtils.AffineTransformGetScale(this.transform);

            // Scales the 300-unit cube to the grid and shrinks it further at short distances: a
            // 1560×1170 grid gives 1170 / 1560 = 0.75, and a distance of 390 gives 2 × 390 / 1560
            // = 0.5, so cubeSize becomes 0.375.
            float cubeSize = (float)(Math.Min(this.gridSize.Width, this.gridSize.Height) / 1560);
            cubeSize *= (float)Math.Min(1.0, 2.0 * distance / 1560);

            // The on-screen center is turned about the grid center by the roll, so the cube
            // follows the rotated grid.
            Vector2 rotatedVirtualCenter = Vector2.Transform(virtualCenter, Matrix3x2.CreateRotation((float)this.Data.Roll, new Vector2((float)(this.gridSize.Width / 2), (float)(this.gridSize.Height / 2))));
            Matrix4x4 transformMatrix = Matrix4x4.Identity;
            // M34 holds -1/distance; the visible foreshortening of the corners comes from
            // vector3ToVector2.
            transformMatrix.M34 = (float)(-1 / distance);

            transformMatrix = Matrix4x4.CreateScale(cubeSize, cubeSize, cubeSize) * transformMatrix;

            // System.Numerics multiplies row vectors, so the left factor acts first: a corner is
            // pitched about the horizontal axis (cos yaw, 0, sin yaw), then rotated by yaw about
            // Y, then scaled, and the roll added on the right acts last.
            transformMatrix = Matrix4x4.Multiply(Matrix4x4.CreateRotationY((float)this.Data.Yaw), transformMatrix);
            transformMatrix = Matrix4x4.Multiply(Matrix4x4.CreateFromQuaternion(Quaternion.CreateFromAxisAngle(new Vector3((float)Math.Cos((float)this.Data.Yaw), 0, (float)Math.Sin((float)this.Data.Yaw)), (float)this.Data.Pitch)), transformMatrix);

            transformMatrix = Matrix4x4.Multiply(transformMatrix, new Matrix4x4(Matrix3x2.CreateRotation((float)this.Data.Roll)));

            // Edge width follows cube size: 20 × 0.375 gives a 7.5-unit border.
            float borderWidth = vanishingPointSize * cubeSize;

            this.drawCube(transformMatrix, rotatedVirtualCenter, borderWidth, args);
        }

        private void drawCube(Matrix4x4 transform, Vector2 cubePosition, float borderWidth, Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)
        {
            // Draw front face
            Matrix4x4 newTransform;
            
            float size = 300;
            float radius = size / 2;

            // Each face is a 300-unit square pushed 150 units forward or back along z, which
            // together gives the cube.
            newTransform = Matrix4x4.CreateTranslation(0, 0, radius) * transform;
            Vector2[] frontCorners = this.applyTransformToCubeFace(size, newTransform, cubePosition);

            // Draw back face
            newTransform = Matrix4x4.CreateTranslation(0, 0, -radius) * transform;
            // The back face is also turned half a turn about Y, which negates its x; this makes
            // the back corner order mirrored relative to the front, and drawLinesForCube relies on
            // that pairing.
            newTransform = Matrix4x4.CreateRotationY((float)Math.PI) * newTransform;
            Vector2[] backCorners = this.applyTransformToCubeFace(size, newTransform, cubePosition);

            this.drawLinesForCube(frontCorners, backCorners, this.cubeColor, borderWidth, args);
        }

        private Vector2[] applyTransformToCubeFace(float size, Matrix4x4 cubeTransform, Vector2 cubePosition)
        {
            // A square centered on the origin, so the face transform rotates it about the cube's
            // center.
            Windows.Foundation.Rect cubeRect = new Windows.Foundation.Rect(-size / 2, -size / 2, size, size);
            return this.rectApply3DTransform(cubeRect, cubePosition, cubeTransform);
        }

        private Vector2[] rectApply3DTransform(Windows.Foundation.Rect rect, Vector2 offset, Matrix4x4 transform)
        {
            Vector3 topLeftVector = new Vector3((float)rect.Left, (float)rect.Top, 0);
            Vector3 bottomLeftVector = new Vector3((float)rect.Left, (float)rect.Bottom, 0);
            Vector3 topRightVector = new Vector3((float)rect.Right, (float)rect.Top, 0);
            Vector3 bottomRightVector = new Vector3((float)rect.Right, (float)rect.Bottom, 0);

            // Corners come out in the order top-left, top-right, bottom-right, bottom-left, so
            // consecutive entries share an edge; the screen offset is added after projection.
            return new Vector2[] { this.vector3ToVector2(Vector3.Transform(topLeftVector, transform)) + offset,
                                   this.vector3ToVector2(Vector3.Transform(topRightVector, transform)) + offset,
                                   this.vector3ToVector2(Vector3.Transform(bottomRightVector, transform)) + offset,
                                   this.vector3ToVector2(Vector3.Transform(bottomLeftVector, transform)) + offset
            };
        }

        private Vector2 vector3ToVector2(Vector3 point)
        {
            // Simple perspective divide: with a viewing distance of 1000, a corner at z = 150 is
            // scaled by 1000 / 850 ≈ 1.18, so nearer points spread out; this uses the unscaled
            // ViewingDistance.
            float distance = (float)(Data.ViewingDistance / (Data.ViewingDistance - point.Z));

            return new Vector2(distance * point.X, distance * point.Y);
        }

        private void drawLinesForCube(Vector2[] frontCorners, Vector2[] backCorners, Color color, float borderWidth, Microsoft.Graphics.Canvas.UI.Xaml.CanvasDrawEventArgs args)

        {
            float halfBorderWidth = borderWidth / 2;
            int noOfCorners = frontCorners.Length;

            // Exactly four corners are expected; any other count draws nothing.
            if (noOfCorners != 4)
            {
                return;
            }

            for (int i = 0; i < noOfCorners; i++)
            {
                // Wraps from the last corner to the first to close each face outline.
                int j = (i + 1) % noOfCorners;

                args.DrawingSession.DrawLine(frontCorners[i], frontCorners[j], color, borderWidth);
                args.DrawingSession.DrawLine(backCorners[i], backCorners[j], color, borderWidth);

                // Because the back face is mirrored in x, front corner 0 matches back 1, 1 matches
                // 0, 2 matches 3 and 3 matches 2; even indices use the next back corner, odd ones
                // the previous, so these four lines are the cube's depth edges.
                if (i % 2 == 0)
                {
                    args.DrawingSession.DrawLine(frontCorners[i], backCorners[j], color, borderWidth);
                }
                else
                {
                    args.DrawingSession.DrawLine(frontCorners[i], backCorners[i - 1], color, borderWidth);
                }

                // Dots of half the border width round off the joints where edges meet.
                args.DrawingSession.FillCircle(frontCorners[i], halfBorderWidth, color);
                args.DrawingSession.FillCircle(backCorners[i], halfBorderWidth, color);
            }
        }

        /// <summary>
        /// Reference value for detecting a non-zero translation.
        /// </summary>
        Point pointZero = new Point(0, 0);

        private void HostGrid_ManipulationDelta(object sender, ManipulationDeltaRoutedEventArgs e)
        {
            ManipulationDelta delta = e.Delta;

            // A translation is forwarded only when the tracked touch count is 1 or 2; with any
            // other count it is dropped. Scale and rotation are forwarded whatever the count.
            if (delta.Translation != this.pointZero)
            {
                if (this.numberOfTouches == 1)
                {
                    this.Delegate.updateGridForPan(delta.Translation);
                }
                else if (this.numberOfTouches == 2)
                {
                    this.Delegate.updateGridForTwoFingerPan(delta.Translation);
                }
            }

            if (delta.Scale != 1)
            {
                this.Delegate.updateGridForPinch(delta.Scale);
            }

            if (delta.Rotation != 0)
            {
                this.Delegate.updateGridForRotation(delta.Rotation);
            }

        }

        /// <summary>
        /// numberOfTouches is the gesture's classified finger count and never exceeds 2;
        /// numberOfTouchesActual is how many pointers are down right now.
        /// </summary>
        int numberOfTouches;
        int numberOfTouchesActual;
        /// <summary>
        /// Pointer ids already seen, so a repeated press or a release for an unknown id leaves the
        /// counts unchanged.
        /// </summary>
        HashSet<uint> activePointers = new HashSet<uint>();
        /// <summary>
        /// Movement threshold for a single contact, in the coordinates of XamlRoot.Content.
        /// </summary>
        const double epsilon = 50.0;
        /// <summary>
        /// Latched true once a second contact arrives or the first has moved past epsilon; after
        /// that numberOfTouches stops changing until every pointer is lifted.
        /// </summary>
        bool discardTouches;
        Point initialPointOfContact;
        Point finalPointOfContact;

        /// <summary>
        /// Resets the gesture state; called at construction and when the last pointer lifts.
        /// </summary>
        private void initializeVariablesForGestures()
        {
            numberOfTouches = 0;
            numberOfTouchesActual = 0;
            discardTouches = false;
            initialPointOfContact = new Point(0, 0);
            finalPointOfContact = new Point(0, 0);
        }
        private void Grid_PointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            if (!activePointers.Add(e.Pointer.PointerId))
            {
                return;
            }
            numberOfTouchesActual += 1;

            // The first contact records its start position and classifies the gesture as one
            // finger.
            if (numberOfTouches == 0)
            {
                initialPointOfContact = e.GetCurrentPoint(this.XamlRoot.Content).Position;
                numberOfTouches += 1;
                return;
            }
            else
            {
                // Only the first extra contact raises the count to 2. If the single finger already
                // moved past epsilon, discardTouches is set and a later second finger leaves the
                // count at 1, so that pan is reported through updateGridForPan.
                if (!discardTouches) {
                    numberOfTouches += 1;
                    discardTouches = true;
                }
            }
        }

        private void Grid_PointerReleased(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            if (!activePointers.Remove(e.Pointer.PointerId))
            {
                return;
            }
            numberOfTouchesActual -= 1;

            // State resets only once every pointer is up, so lifting one of two fingers keeps the
            // current classification.
            if (numberOfTouchesActual == 0)
            {
                initializeVariablesForGestures();
            }
        }

        private void Grid_PointerMoved(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            // Position is checked only while one finger is down and the gesture is still open;
            // once past 50 units the latch stays set until all pointers lift.
            if (numberOfTouches == 1 && !discardTouches)
            {
                finalPointOfContact = e.GetCurrentPoint(this.XamlRoot.Content).Position;
                if (PointUtils.DistanceBetweenPoints(finalPointOfContact, initialPointOfContact) > epsilon)
                {
                    discardTouches = true;
                }
            }
        }
    }
}
