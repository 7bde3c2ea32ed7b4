/*
 * Supplies the fields of an abuse report as method calls instead of properties: email, name,
 * reason and the chosen option type.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("A98345C8-AE86-3B99-A51A-08040A7AD297")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals))]
    internal interface __IReportAbuseSourceDataPublicNonVirtuals
    {
        public string Email();

        public string Name();

        public global::gemini_uwp_bridge.ReportAbuseChoiceOptionType OptionType();

        public string Reason();
    }
}
