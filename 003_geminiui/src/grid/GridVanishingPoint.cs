/*
 * Holds a vanishing point as an immutable value. The location, angle and type are set once by the
 * constructor, kept in readonly fields and exposed through getter-only properties.
 */
using System.Numerics;

namespace gemini_ui.grid
{
    public sealed class GridVanishingPoint
    {
        private readonly Vector2 _location;
        private readonly double _angle;
        private readonly VanishingPointType _type;

        public GridVanishingPoint(Vector2 location, double angle, VanishingPointType type)
        {
            _location = location;
            _angle = angle;
            _type = type;
        }

        public Vector2 Location
        {
            get { return _location; }
        }

        public double Angle
        {
            get { return _angle; }
        }

        public VanishingPointType Type
        {
            get { return _type; }
        }
    }
}
