// The IID holders that the projection's classes name but that were not in this tree, written from their
// callers: each member gives the IID of the interface or delegate that its caller marshals, as the
// served runtime's GuidGenerator computes it from that type's metadata.
internal static class wt
{
    internal static byte[] dhd() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.UpdateRotationStartedEvent)).ToByteArray();
    internal static byte[] dhe() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler)).ToByteArray();
    internal static byte[] dhf() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.UserActionRequiredHandler)).ToByteArray();
    internal static byte[] dhi() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.WillChangeRollbackCountHandler)).ToByteArray();
}
