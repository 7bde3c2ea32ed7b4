using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILayerBridgePublicNonVirtualsMethods
    {
    }
}
