/*
 * Reports a failed recovery across Windows Runtime. Three flags classify the failure, ErrorCode
 * returns an integer code, and Retry and Discard are the two responses. CanDiscardChanges can be
 * read before calling Discard.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("BCCAC454-B7BF-3750-BDA6-6C1DAD22A1AD")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals))]
    internal interface __IRecoveryFailedStatusPublicNonVirtuals
    {
        public bool IsGenericError { get; }

        public bool CanDiscardChanges { get; }

        public bool IsFatalFailure { get; }

        public void Retry();

        public void Discard();

        public int ErrorCode();
    }
}
