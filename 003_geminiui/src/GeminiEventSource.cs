using System.Diagnostics.Tracing;

namespace gemini_ui
{
    /// <summary>
    /// Events are written only while Enable(true) has left an instance in place; LogPanelOpenEvent
    /// does nothing otherwise.
    /// </summary>
    [EventSource(Name = "GeminiEventSource")]
    public sealed class GeminiEventSource : EventSource
    {
        // Available instance reference (required for EventSource initialization)
        private static GeminiEventSource _instance = default;

        // Private constructor since this class should only be initialised once
        private GeminiEventSource() { }

        /** This method will be called when panel ux feature is enabled and we open a panel using ux calls.
         */
        [Event(1, Level = EventLevel.Informational)]
        private void WritePanelOpenEvent()
        {
            // The id passed to WriteEvent must match the Event attribute id of 1.
            WriteEvent(1);
        }

        /** 
         * This method will allow us to enable an eventsource which will monitor for events being sent on OpenPanel method
         * and will track the panel open state
        */
        public static void Enable(bool enable)
        {
            if (enable == true)
            {
                // Enable the singleton instance for usage
                if (_instance == null)
                {
                    // Only one instance is created; a repeated Enable(true) keeps the existing
                    // one.
                    _instance = new GeminiEventSource();
                }
            }
            else
            {
                // Disable the singleton instance
                _instance = null;
            }
        }

        /** This methdod will be called from ux and will write the panel open event when the event source is enabled.
         */
        public static void LogPanelOpenEvent()
        {
            _instance?.WritePanelOpenEvent();
        }
    }
}
