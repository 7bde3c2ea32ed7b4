/*
 * Holds a rectangle's bounds as minimum and maximum X and Y values.
 */
namespace gemini_ui
{
    public struct DoubleVec4
    {
        public double MinX { get; set; }
        public double MinY { get; set; }
        public double MaxX { get; set; }
        public double MaxY { get; set; }

        /// <summary>
        /// Arguments fill MinX, MinY, MaxX and MaxY in order.
        /// </summary>
        public DoubleVec4(double w, double x, double y, double z)
        {
            MinX = w;
            MinY = x;
            MaxX = y;
            MaxY = z;
        }
    }
}
