using System.Collections.Generic;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Hands out the input device state that the controls share, one instance per device id.
    /// </summary>
    public static class SpectrumDevice
    {
        /// <summary>
        /// Id of the pointer device (mouse, pen or touch).
        /// </summary>
        public const uint PointerDevice = 0;

        private static readonly Dictionary<uint, SpectrumPointerDevice> devices = new Dictionary<uint, SpectrumPointerDevice>();

        /// <summary>
        /// Returns the state of the device with the given id, created on first use.
        /// </summary>
        public static SpectrumPointerDevice GetCurrentDevice(uint deviceId)
        {
            lock (devices)
            {
                if (!devices.TryGetValue(deviceId, out SpectrumPointerDevice device))
                {
                    device = new SpectrumPointerDevice();
                    devices[deviceId] = device;
                }
                return device;
            }
        }
    }
}
