/*
 * Converts pen X and Y tilt angles in degrees into an altitude and an azimuth in radians. The
 * instance remembers the quadrant of the previous tilt and an offset that GetQuadrentOffset
 * carries from quadrant to quadrant as the pen moves. Successive readings of one stroke must
 * therefore go through the same instance. The constructor seeds both values from the first
 * reading.
 */
using System;

namespace gemini_ui
{
    public class TiltUtil
    {
        /// <summary>
        /// Offset added to the raw arctangent; it is updated only when the quadrant changes.
        /// </summary>
        double _currentOffset;
        Quadrant _lastQuadrent;

        enum Quadrant
        {
            I,
            II,
            III,
            IV
        };
        
        public TiltUtil(double XTilt, double YTilt)
        {
            _lastQuadrent = GetQuadrant(XTilt, YTilt);
            _currentOffset = GetDefaultOffsetForQuadrent(_lastQuadrent);
        }

        
        // Returns a tuple of Altitude and Azimuth after converting Pen InClination of EittherX or Y coordinates from (0,90) to (0,180)
        public Tuple<double, double> GetTiltAngles(double XTilt, double YTilt)
        {
            double altitude = 0;

            double fx = Math.Tan(XTilt * Math.PI / 180);
            double fy = Math.Tan(YTilt * Math.PI / 180);

            // Angle between the pen and the surface: tilts 0 and 0 give asin(1) = PI/2, an upright
            // pen, and X 45 with Y 0 gives asin(1 / sqrt 2) = PI/4.
            altitude = Math.Asin(1 / Math.Sqrt(1 + fx * fx + fy * fy));

            double azimuth = 0;
                        
            Quadrant currentQuadrant = GetQuadrant(XTilt, YTilt);
            
            // This call also updates the stored quadrant and offset whenever the quadrant has
            // changed.
            double currentQuadrantOffset = GetQuadrentOffset(currentQuadrant);

            // When fx is 0, Sign(fy)*PI/2 is used directly as the angle, so the result is PI/2
            // in magnitude. For fx and fy both 0 it is 0.
            azimuth = fx != 0 ? Math.Atan(fy / fx) : Math.Sign(fy) * Math.PI / 2;
            // Example: created at tilts 0,0 (quadrant IV, offset 0), then read at X -10, Y 10. The
            // reading is in quadrant III, so the offset becomes PI/2. atan(-1) + PI/2 gives PI/4,
            // and the III rule below adds PI/2 for 3PI/4.
            azimuth += currentQuadrantOffset;

            switch (currentQuadrant)
            {
                case Quadrant.I:
                    azimuth = currentQuadrantOffset > 0? azimuth + Math.PI / 2 : azimuth;
                    break;
                case Quadrant.II:
                    azimuth = currentQuadrantOffset < 0 ? azimuth - Math.PI / 2 : azimuth;
                    break;
                case Quadrant.III:
                    azimuth = currentQuadrantOffset > 0 ? azimuth + Math.PI / 2 : azimuth;
                    break;
                case Quadrant.IV:
                    azimuth = currentQuadrantOffset < 0 ? azimuth - Math.PI / 2 : azimuth;
                    break;
            }

            return Tuple.Create<double,double>(altitude, azimuth);

        }

        double GetDefaultOffsetForQuadrent(Quadrant quadrant)
        {
            double defaultOffset = 0;


            switch (quadrant)
            {
                case Quadrant.II:
                    defaultOffset = Math.PI;
                    break;

                case Quadrant.III:
                    defaultOffset = Math.PI / 2;
                    break;
                default:
                    defaultOffset = 0;
                    break;
            }

            return defaultOffset;
        }
        
        /// <summary>
        /// Zero counts as non-negative: tilts 0,0 fall in IV, X 5 with Y -5 in I, X -5 with Y 5 in
        /// III, and both negative in II.
        /// </summary>
        Quadrant GetQuadrant(double Xtilt, double Ytilt) 
        {
            if (Xtilt >= 0)
            {
                return Ytilt >= 0 ? Quadrant.IV : Quadrant.I;

            }
            else
            {
                return Ytilt >= 0 ? Quadrant.III : Quadrant.II;
            }

        }

        double GetQuadrentOffset(Quadrant currentQuadrant)
        {
            double quadrantOffset = _currentOffset;

            // Same quadrant as last time: the stored offset is returned unchanged.
            if (currentQuadrant != _lastQuadrent)
            {
                //determine type of movement
                bool offsetCalculated = false;
                switch (_lastQuadrent)
                {
                    case Quadrant.I:
                        if(currentQuadrant == Quadrant.II)
                        {
                            quadrantOffset -= Math.PI / 2;
                            offsetCalculated = true;
                        }
                        else if (currentQuadrant == Quadrant.IV)
                        {
                            quadrantOffset = quadrantOffset != 0 ? quadrantOffset + Math.PI / 2 : quadrantOffset;
                            offsetCalculated = true;
                        }
                        break;
                    case Quadrant.II:
                        if (currentQuadrant == Quadrant.I)
                        {
                            quadrantOffset += Math.PI / 2;
                            offsetCalculated = true;
                        }
                        else if (currentQuadrant == Quadrant.III)
                        {
                            quadrantOffset -= Math.PI / 2;
                            offsetCalculated = true;
                        }
                        break;
                    case Quadrant.III:
                        if (currentQuadrant == Quadrant.II)
                        {
                            quadrantOffset += Math.PI / 2;
                            offsetCalculated = true;
                        }
                        else if (currentQuadrant == Quadrant.IV)
                        {
                            quadrantOffset -= Math.PI / 2;
                            offsetCalculated = true;
                        }
                        break;
                    case Quadrant.IV:
                        if (currentQuadrant == Quadrant.III)
                        {
                            quadrantOffset += Math.PI / 2;
                            offsetCalculated = true;
                        }
                        else if (currentQuadrant == Quadrant.I)
                        {
                            quadrantOffset = quadrantOffset != 0 ? quadrantOffset - Math.PI / 2 : quadrantOffset;
                            offsetCalculated = true;
                        }
                        break;

                }


                if (!offsetCalculated)
                {
                    quadrantOffset = GetDefaultOffsetForQuadrent(currentQuadrant);
                }

                _currentOffset = quadrantOffset;

                _lastQuadrent = currentQuadrant;
            }

            return quadrantOffset;
        }
    }


}
