/*
 * Declares a coaching interface: one CoachingContextEvent, an argument-less AddWatchers and
 * RemoveWatchers, and two methods that each take one enum value, a user event type or a coachmark
 * type.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("AC6CA247-950B-3CBF-A85E-5843B7D4CE09")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtuals))]
    interface __ICoachingContextBridgePublicNonVirtuals
    {
        event global::gemini_uwp_bridge.CoachingContextEventHandler CoachingContextEvent;
        void AddWatchers();
        void RemoveWatchers();
        void RecordUserEvent(global::gemini_uwp_bridge.CoachingUserEventType userEventType);
        void DeactivateCoachmark(global::gemini_uwp_bridge.CoachingCoachmarkType coachmarkType);
    }
}
