namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AnalyticsEventType : int
    {
        /// <summary>
        /// None is zero, the default. Values are sent as int, so keep numbering fixed.
        /// </summary>
        None = 0,
        Click = 1,
        Resize = 2,
        Click3dTouch = 3,
        Slider = 4,
        Render = 5,
        Launch = 6,
        Check = 7,
        Import = 8,
        Open = 9,
        LongPress = 10,
        Input = 11,
        Parse = 12,
        Save = 13,
        Success = 14,
        Error = 15,
        Gesture = 16,
        Failure = 17,
        Close = 18,
        EventCount = 19,
        Navigation = 20,
        PERFORMANCE = 21,
        UsageWorkFlowType = 22,
        docPerformance = 23,
        docUsage = 24,
    };
}
