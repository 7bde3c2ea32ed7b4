using System;
using Windows.Foundation;

namespace gemini_ui
{
    public sealed class PointUtils
    {
        /// <summary>
        /// Returns the squared distance, with no square root; for (0,0) and (3,4) the result is 25,
        /// not 5. It is fine for comparing distances.
        /// </summary>
        public static double DistanceBetweenPoints(Point p1, Point p2)
        {
            return Math.Pow(p1.X - p2.X, 2) + Math.Pow(p1.Y - p2.Y, 2);
        }

        /*
         Assumption: The segments are non-parallel.
         This assumption holds true because when we call this method,
         we are passing the line AB and the line identified by the two
         snapping neighbors, and the neighbors are on either side of the
         candidate point
         */
        public static Point IntersectionPointOfLines(Point startPoint1, Point endPoint1, Point startPoint2, Point endPoint2)
        {
            // This is the 2D cross product of the two direction vectors, and it is zero when the
            // lines are parallel.
            double denom = (endPoint1.X - startPoint1.X) * (endPoint2.Y - startPoint2.Y) - (endPoint2.X - startPoint2.X) * (endPoint1.Y - startPoint1.Y);
            if (Math.Abs(denom) < 0.0001)
            {
                /*
                We shouldn't get here because the segments are parallel. But if we do, then return an invalid point (0,0).
                The caller is supposed to handle this validity check. An invalid point implies that they are parallel.
                */
                return new Point(0, 0);
            }
            // The result is an intersection of infinite lines and may lie outside both segments.
            // For (0,0)-(2,2) and (0,2)-(2,0) the result is (1,1).
            double px = ((endPoint1.X * startPoint1.Y - startPoint1.X * endPoint1.Y) * (endPoint2.X - startPoint2.X) - 
                        (endPoint2.X * startPoint2.Y - startPoint2.X * endPoint2.Y) * (endPoint1.X - startPoint1.X)) / denom;
            double py = ((endPoint1.X * startPoint1.Y - startPoint1.X * endPoint1.Y) * (endPoint2.Y - startPoint2.Y) -
                        (endPoint2.X * startPoint2.Y - startPoint2.X * endPoint2.Y) * (endPoint1.Y - startPoint1.Y)) / denom;
            
            return new Point(px, py);
        }
    }
}
