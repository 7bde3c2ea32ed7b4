/*
 * Holds display state set from outside, an orientation and a (scale, DPI) pair, and raises
 * OrientationChangedEvent with the stored orientation when OnDisplayChanged is called.
 */
using System;
using Windows.Graphics.Display;

namespace gemini_ui
{
    // Class to provide display specific utils
    public static class DisplayUtils
    {
        // Events
        public static event OrientationChanged OrientationChangedEvent;

        // Private properties
        private static DisplayOrientations _currentOrientation = DisplayOrientations.None;

        // Display info : Item1 = DisplayScale; Item2 = DPI
        private static ValueTuple<float, float> _displayInfo = new ValueTuple<float, float>(1.0f, 96f);

        /// <summary>
        /// Starts as DisplayOrientations.None and changes only through this setter, which raises no
        /// event.
        /// </summary>
        public static DisplayOrientations CurrentOrientation
        {
            get
            {
                return _currentOrientation;
            }
            set
            {
                _currentOrientation = value;
            }
        }

        public static float DisplayScale
        {
            get
            {
                return _displayInfo.Item1;
            }
        }

        public static float DPI
        {
            get
            {
                return _displayInfo.Item2;
            }
        }

        /// <summary>
        /// Write-only; DisplayScale and DPI read its Item1 and Item2, which stay 1.0 and 96 until
        /// it is set.
        /// </summary>
        public static ValueTuple<float, float> DisplayInfo
        {
            set
            {
                _displayInfo = value;
            }
        }

        /// <summary>
        /// Re-announces the stored orientation instead of reading the display, so subscribers get
        /// whatever was last assigned to CurrentOrientation.
        /// </summary>
        public static void OnDisplayChanged()
        {
            OnScreenOrientationChanged(_currentOrientation);
        }

        private static void OnScreenOrientationChanged(DisplayOrientations currOrientation)
        {
            OrientationChangedEvent?.Invoke(currOrientation);
        }

        /// <summary>
        /// Has the DisplayInformation event signature and forwards the sender's current
        /// orientation.
        /// </summary>
        private static void OnScreenOrientationChanged(DisplayInformation sender, object args)
        {
            OnScreenOrientationChanged(sender.CurrentOrientation);
        }
    }
}
