/*
 * Declares static commands that change document symmetry. Each command takes the symmetry bridge
 * together with whichever view, history or edit state bridges it works with, so no shared instance
 * state is involved.
 */
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[Guid("FF5176C0-CE48-30BA-B5E9-579C7F710EAE")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISymmetryCommandsBridgeStatics))]
	internal interface __ISymmetryCommandsBridgeStatics
	{
		void SetEnabled(global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled);

		/// <summary>
		/// count is a byte, whereas DocumentSymmetryBridge reports Count as an int. Passing an int
		/// variable holding 300 therefore needs a cast, which in an unchecked context yields 44.
		/// </summary>
		void SetPreset(global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.DocumentSymmetryType type, byte count, global::gemini_uwp_bridge.DocumentSymmetryOrientation orientation);

		void SetTransformEnabled(global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled);

		void ResetTransform(global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.EditStateBridge editState);
	}
}
