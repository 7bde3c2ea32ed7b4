namespace GeminiAppUICommon;

/// <summary>
/// Common configuration for gesture classes
/// </summary>
public static class GestureConfig
{
    /// <summary>
    /// Duration of long press (hold down) gesture
    /// </summary>
    public const ulong kDuration = 300000UL; // 0.3 seconds in microseconds
    public const double kPanTriggerDistance = 15;
    public const uint kPinchMaxTouches = 2;
    public const uint kPinchThreshold = 2;

    public const double kRotationSlop = 0.008;
    public const uint kRotateMaxTouches = 2;

    public const uint kFailureDistance = 8;

    /// <summary>
    /// In radians, these thresholds are about 8 and 27 degrees.
    /// </summary>
    public const float kRotationThresholdPrimary = 0.139626f;
    public const float kRotationThresholdSecondary = 0.471239f;

    /// <summary>
    /// Fractions of the starting finger distance, so 0.12 means 12%.
    /// </summary>
    public const float kScalingThresholdPercentagePrimary = 0.12f;
    public const float kScalingThresholdPercentageSecondary = 0.35f;

    public const uint kTransformMaxTouches = 2;
    /// <summary>
    /// The threshold is in microseconds and is compared with elapsed time plus scaled travel
    /// distance.
    /// </summary>
    public const uint kTransformFailureThresold = (uint)200000.0; // 200 millisecond                          

    public static double kMinPredictedDistance = 0;
    public static double kMaxPredictedDistance = 40;
}
