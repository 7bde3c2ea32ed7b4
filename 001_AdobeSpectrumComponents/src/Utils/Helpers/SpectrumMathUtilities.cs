/*
 * Interpolates along a polyline of four-component points and maps a point on it back to a t in
 * [0,1]. Segments share t evenly unless tOffsets gives one t per point. In that case t is remapped
 * piecewise between those offsets. TValueFromPointInLineSegments and LerpBetweenLineSegments work
 * in opposite directions over the same spacing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Numerics;

namespace Adobe.SpectrumComponents.Utils.Helpers;

internal static class SpectrumMathUtilities
{
    /// <summary>
    /// A point counts as on the segment when its distances to both ends sum to the segment length
    /// within epsilon. Example: ends (0,0) and (10,0), point (4,0.1): 4.0012 + 6.0008 = 10.002,
    /// inside 0.01.
    /// </summary>
    private static bool IsPointBetweenPoints(Vector4 point, Vector4 firstPoint, Vector4 secondPoint, double epsilon)
    {
        var A = point - firstPoint;
        var B = secondPoint - firstPoint;
        var C = secondPoint - point;
        var AC = A.Length() + C.Length();
        var AB = B.Length();
        
        return AC >= (AB-epsilon) && AC <= (AB+epsilon);
    }

    /// <summary>
    /// Clamps x to [a,b], then maps it linearly onto [c,d]. A zero-width source returns c. Example:
    /// 0.75 over [0.5,1] to [0,10] gives 5.
    /// </summary>
    private static double MapXFromABtoCD(double x, double a, double b, double c, double d)
    {
        if(b-a == 0)
            return c;

        x = Math.Min(Math.Max(x, a), b);
        return c + (x-a) * ((d-c)/(b-a));
    }

    /// <summary>
    /// Projects the point onto the unclamped line through each consecutive pair, with the last
    /// point reusing its predecessor's direction. It returns the nearest projection.
    /// </summary>
    private static Vector4 FitPointToLineSegments(Vector4 point, List<Vector4> linePoints)
    {
        if(linePoints.Count == 0)
            return point;
        if(linePoints.Count == 1)
            return linePoints.First();

        foreach(var p in linePoints)
        {
            if(point == p)
            {
                return point;
            }
        }

        List<Vector4> newPoints = new();

        for(var i = 0; i != linePoints.Count; i++)
        {
            Vector4 normal;
            Vector4 current = linePoints[i];

            if(i < linePoints.Count - 1)
            {
                normal = linePoints[i+1] - current;
            }
            else
            {
                normal = current - linePoints[i-1];
            }

            var dot = Vector4.Dot(point - linePoints[i], normal);            
            Vector4 p = current + Vector4.Multiply(normal, Convert.ToSingle(dot)) / Vector4.Dot(normal, normal);
            newPoints.Add(p);
        }

        double distance = 0;
        bool isInitialized = false;
        Vector4 closestPoint = new(0,0,0,0);
        foreach(var p in newPoints)
        {
            var dist = Vector4.DistanceSquared(point, p);
            if( !isInitialized || dist < distance)
            {
                isInitialized = true;
                distance = dist;
                closestPoint = p;
            }
        }

        return closestPoint;
    }

    internal static double TValueFromPointInLineSegments(Vector4 point, List<Vector4> linePoints, List<double> tOffsets)
    {
        int count = linePoints.Count;
        int offsetCount = tOffsets.Count;
        // Offsets, when given, must number one per point.
        if(count < 2 || (offsetCount > 0 && offsetCount != count))
            return 0;

        Vector4 A = new(0,0,0,0), B = new(0,0,0,0);
        int bIndex = 0;
        // Takes the first segment within 0.01; the last index pairs the final point with itself.
        // If none matches, A and B stay zero, so t is 0, or tOffsets[0] with offsets.
        for(var i = 0; i != count; i++)
        {
            Vector4 a = linePoints[i];
            int currentIndex = linePoints.Count > i+1 ? i+1 : i;
            Vector4 c = linePoints[currentIndex];

            if(IsPointBetweenPoints(point, a, c, 0.01))
            {
                A = a;
                B = c;
                bIndex = i;
                break;
            }
        }

        double distanceI = bIndex;
        double totalDistance = 1 / (count - 1.0);
        double tMinBound = totalDistance * bIndex;
        double tMaxBound = Math.Min(tMinBound + totalDistance, 1);

        double tMin = tMinBound;
        double tMax = tMaxBound;

        if(offsetCount > 0)
        {
            if(bIndex == offsetCount-1)
            {
                tMax = tOffsets[bIndex];
                tMin = tOffsets[bIndex-1];
            }
            else
            {
                tMin = tOffsets[bIndex];
                tMax = tOffsets[bIndex+1];
            }
        }

        var segmentWidth = B - A;
        var distance = (point - A);
        double segmentLength = segmentWidth.Length();
        // Fraction along the segment plus its index, over the segment count. Example: three
        // points, halfway along the second segment: (0.5+1)/2 = 0.75. With offsets [0, 0.2, 1],
        // that maps from [0.5,1] to [0.2,1], giving 0.6.
        double segmentT = ((segmentLength > 0 ? distance.Length() / segmentLength : 0) + distanceI);
        double numberOfLineSegments = count - 1;

        double t = segmentT / numberOfLineSegments;

        if(offsetCount > 0)
        {
            t = MapXFromABtoCD(t, tMinBound, tMaxBound, tMin, tMax);
        }

        return t;
    }

    internal static Vector4 LerpBetweenLineSegments(double t, List<Vector4> linePoints, List<double> tOffsets)
    {
        int count = linePoints.Count;
        int offsetCount = tOffsets.Count;
        if(count == 0 || (offsetCount > 0 && offsetCount != count))
            return new(0,0,0,0);

        // One point or t ≤ 0 gives the first point; t ≥ 1 gives the last.
        if(count == 1 || t <= 0)
            return linePoints.First();

        if(t >= 1)
        {
            return linePoints.Last();
        }

        int minIndex = 0, maxIndex = 0;

        double minBound = 0, maxBound = 1;

        if(offsetCount > 0)
        {
            // Takes the first offset pair bracketing t. Failing that, it uses the final pair, and
            // MapXFromABtoCD clamps t into it.
            for(var i = 0; i != offsetCount; i++)
            {
                if(i == offsetCount-1)
                {
                    minIndex = i-1;
                    maxIndex = i;
                    minBound = tOffsets[i-1];
                    maxBound = tOffsets[i];
                    break;
                }

                double min = tOffsets[i];
                double max = tOffsets[i+1];
                if(t >= min && t <= max)
                {
                    minIndex = i;
                    maxIndex = i+1;
                    minBound = min;
                    maxBound = max;
                    break;
                }
            }
        }
        else
        {
            // Example: three points, t 0.75 gives 1.5, so points 1 and 2, bounds 0.5 and 1. A
            // whole product makes both indices equal and returns that point.
            var val = ((count-1)*t);
            minIndex = (int)Math.Floor(val);
            maxIndex = (int)Math.Ceiling(val);
            var interval = 1.0/(count-1);
            minBound = interval * minIndex;
            maxBound = interval * maxIndex;
        }

        minIndex = Math.Max(minIndex, 0);
        maxIndex = Math.Min(maxIndex, count-1);

        var p1 = linePoints[minIndex];
        var p2 = linePoints[maxIndex];

        // Each component is interpolated separately, and the result keeps the X, Y, Z, W order.
        float alpha = (float)MapXFromABtoCD(t, minBound, maxBound, p1.W, p2.W);
        float hue = (float)MapXFromABtoCD(t, minBound, maxBound, p1.X, p2.X);
        float saturation = (float)MapXFromABtoCD(t, minBound, maxBound, p1.Y, p2.Y);
        float brightness = (float)MapXFromABtoCD(t, minBound, maxBound, p1.Z, p2.Z);


        return new(hue, saturation, brightness, alpha);
    }
}
