/*
 * Plain copies of pointer data for the gesture classes. CanvasPointerPointProperties lifts id,
 * position, timestamp, eraser flag, device type, pressure and tilt out of a PointerPoint.
 * CanvasTouchPoint builds the per-event object the gestures read: it normalizes non-pen input and
 * attaches a one-level list of intermediate points.
 */
using gemini_ui;
using Microsoft.UI.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using WEF = Windows.Foundation;

namespace GeminiAppUICommon
{
    public class CanvasPointerPointProperties
    {
        public uint PointerId { get; set; }
        public WEF.Point Position { get; set; }
        public ulong Timestamp { get; set; }
        public bool IsEraser { get; set; }
        public PointerDeviceType PointerDeviceType { get; set; }
        public Single Pressure { get; set; }

        public Single XTilt { get; set; }

        public Single YTilt { get; set; }

        public CanvasPointerPointProperties(uint pointerId,WEF.Point position, ulong timestamp,bool isEraser, PointerDeviceType pointerDeviceType, Single pressure, Single xTilt, Single yTilt)
        {
            PointerId = pointerId;
            Position = position;
            Timestamp = timestamp;
            IsEraser = isEraser;
            PointerDeviceType = pointerDeviceType;
            Pressure = pressure;
            XTilt = xTilt;
            YTilt = yTilt;
        }
        /// <summary>
        /// Copies the fields one to one, with eraser, pressure and tilt taken from
        /// PointerPoint.Properties.
        /// </summary>
        public static CanvasPointerPointProperties ToCanvasPointerPointProperties(PointerPoint pointerPoint)
        {            
            return new CanvasPointerPointProperties(pointerPoint.PointerId, pointerPoint.Position, pointerPoint.Timestamp, 
                pointerPoint.Properties.IsEraser,pointerPoint.PointerDeviceType, pointerPoint.Properties.Pressure, 
                pointerPoint.Properties.XTilt, pointerPoint.Properties.YTilt);
        }

        /// <summary>
        /// Produces one entry per input point, in the same order.
        /// </summary>
        public static List<CanvasPointerPointProperties> ToCanvasPointerPointPropertiesList(IList<PointerPoint> pointerPoints)
        {
            var list = new List<CanvasPointerPointProperties>();
            foreach (var pointerPoint in pointerPoints )
            {
                var c = new CanvasPointerPointProperties(pointerPoint.PointerId, pointerPoint.Position, pointerPoint.Timestamp,
               pointerPoint.Properties.IsEraser, pointerPoint.PointerDeviceType, pointerPoint.Properties.Pressure,
               pointerPoint.Properties.XTilt, pointerPoint.Properties.YTilt);
                list.Add(c);
            }
            return list;
                
            
        }
    }

    public class CanvasTouchPoint
    {
        /// <summary>
        /// Leaves IntermediatePoints null.
        /// </summary>
        public CanvasTouchPoint() { }

        /// <summary>
        /// The pointerDeviceType argument, not the device type stored in the properties, decides
        /// how pressure and tilt are treated.
        /// </summary>
        public CanvasTouchPoint(CanvasPointerPointProperties canvasPointerPointProperties,
            PointerDeviceType pointerDeviceType,
            IEnumerable<CanvasPointerPointProperties>? intermediatePoints,
            bool isItermediatePoint = false)
        {
            PointerId = canvasPointerPointProperties.PointerId;
            Position = canvasPointerPointProperties.Position;
            Timestamp = canvasPointerPointProperties.Timestamp;
            IsEraser = canvasPointerPointProperties.IsEraser; 
            PointerDeviceType = pointerDeviceType;
           
            // Only pens keep their reported pressure and tilt. Other input gets pressure 0.5 and
            // zero tilt.
            if (PointerDeviceType == PointerDeviceType.Pen)
            {
                Pressure = canvasPointerPointProperties.Pressure;
                XTilt = canvasPointerPointProperties.XTilt;
                YTilt = canvasPointerPointProperties.YTilt;
            }
            else
            {
                Pressure = 0.5f;
                XTilt = 0.0f;
                YTilt = 0.0f;
            }

            // Intermediate points get no list of their own, which keeps nesting one level deep.
            // When null is passed, the list stays null.
            if (!isItermediatePoint && intermediatePoints != null)
            {
                IntermediatePoints = new List<CanvasTouchPoint>();
                var intermsList = intermediatePoints.ToList();
                // Walks backwards and stops before index 0. For inputs [a,b,c,d] the list becomes
                // [d,c,b].
                for (int i = intermsList.Count - 1; i > 0; --i)
                {
                    IntermediatePoints.Add(new CanvasTouchPoint(intermsList[i], pointerDeviceType, null, true));
                }
            }
        }
        public uint PointerId { get; set; }
        public WEF.Point Position { get; set; }
        public ulong Timestamp { get; set; }
        public bool IsEraser { get; set; }
        public Single Pressure { get; set; } 
        public PointerDeviceType PointerDeviceType { get; set; }

        public Single XTilt { get; set; }

        public Single YTilt { get; set; }

        /// <summary>
        /// Null unless the main constructor was given a non-null intermediate collection.
        /// </summary>
        public IList<CanvasTouchPoint> IntermediatePoints { get; set; }
    }
}
