/*
 * Declares the internal interface for reading a symmetry bridge's state through parameterless
 * methods, with five events that pass the new handle, center, count, type or enabled value as
 * their event argument.
 */
using WinRT;

namespace gemini_uwp_bridge
{
	/// <summary>
	/// The Guid identifies this interface when the runtime queries a native object for it, so it
	/// has to match the native definition exactly.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[global::System.Runtime.InteropServices.Guid("198752FD-49B0-35F4-974F-9B4A2EBDF2CE")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtuals))]
	internal interface __IDocumentSymmetryBridgePublicNonVirtuals
	{
		bool Enabled();
		bool TransformEnabled();
		global::gemini_uwp_bridge.DocumentSymmetryType Type();
		global::Windows.Foundation.Point Center();
		global::Windows.Foundation.Point Handle();
		int Count();
		global::Windows.Foundation.Point DefaultCenter();
		global::Windows.Foundation.Point DefaultHandle();
		global::gemini_uwp_bridge.DocumentSymmetryOrientation DefaultOrientation();
		event global::System.EventHandler<global::Windows.Foundation.Point> HandleChanged;
		event global::System.EventHandler<global::Windows.Foundation.Point> CenterChanged;
		event global::System.EventHandler<System.Int32> CountChanged;
		event global::System.EventHandler<global::gemini_uwp_bridge.DocumentSymmetryType> TypeChanged;
		event global::System.EventHandler<bool> EnabledChanged;
	}
}
