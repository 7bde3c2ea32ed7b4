using System;
using gemini_ui;
using Windows.Foundation;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// The pen tilt to altitude/azimuth conversion (TiltUtil) and the line intersection the grid
    /// control clips its lines with (PointUtils).
    /// </summary>
    public class PenAndGeometryTests
    {
        [Theory]
        [InlineData(0.0, 0.0, Math.PI / 2)]
        [InlineData(45.0, 0.0, Math.PI / 4)]
        [InlineData(0.0, -45.0, Math.PI / 4)]
        public void AltitudeFallsFromUprightAsThePenTilts(double xTilt, double yTilt, double altitude)
        {
            Assert.Equal(altitude, new TiltUtil(xTilt, yTilt).GetTiltAngles(xTilt, yTilt).Item1, 9);
        }

        [Fact]
        public void AzimuthStaysContinuousWhileThePenCirclesThroughEveryQuadrant()
        {
            // A pen tilted 30 degrees circles once and a bit: each 5 degree step turns the
            // azimuth by about 5 degrees, with no jump at a quadrant change.
            TiltUtil tilt = new TiltUtil(30, 2.6);
            double previous = double.NaN;
            for (int step = 1; step <= 73; step++)
            {
                double angle = (5 + step * 5) * Math.PI / 180;
                double azimuth = tilt.GetTiltAngles(30 * Math.Cos(angle), 30 * Math.Sin(angle)).Item2;
                if (!double.IsNaN(previous))
                {
                    Assert.InRange(azimuth - previous, 0.05, 0.12);
                }
                previous = azimuth;
            }
        }

        [Fact]
        public void PenTiltedOnlyAlongYPointsAQuarterTurn()
        {
            // With no X tilt the azimuth is the quarter turn itself, as a pen tilted a hair along
            // X gets, not the arctangent of it (about 1.004).
            Assert.Equal(Math.PI / 2, new TiltUtil(0, 30).GetTiltAngles(0, 30).Item2, 9);
        }

        [Fact]
        public void GridLineMeetsTheBoundsEdgeWhereBothLinesCross()
        {
            // As GridControl clips a diagonal grid line with the right edge x = 3.
            Point crossing = PointUtils.IntersectionPointOfLines(new Point(0, 0), new Point(1, 1), new Point(3, 0), new Point(3, 5));
            Assert.Equal(3, crossing.X, 9);
            Assert.Equal(3, crossing.Y, 9);
        }

        [Fact]
        public void ParallelLinesGiveTheInvalidOrigin()
        {
            Point crossing = PointUtils.IntersectionPointOfLines(new Point(0, 0), new Point(1, 1), new Point(0, 2), new Point(2, 4));
            Assert.Equal(new Point(0, 0), crossing);
        }
    }
}
