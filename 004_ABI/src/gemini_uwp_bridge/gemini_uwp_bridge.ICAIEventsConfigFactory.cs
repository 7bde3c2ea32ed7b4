/*
 * Declares a factory that builds a CAIEventsConfig from a DocumentBridge. The Overload attribute
 * gives the native method the name CreateInstance1, while C# calls it as CreateInstance.
 */
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using WinRT;

namespace gemini_uwp_bridge
{
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[global::System.Runtime.InteropServices.Guid("A14C1640-B14B-3422-B949-2DAD703CA627")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICAIEventsConfigFactory))]
	internal interface __ICAIEventsConfigFactory
	{
		[Overload("CreateInstance1")]
		CAIEventsConfig CreateInstance(global::gemini_uwp_bridge.DocumentBridge bridge);
	}
}
