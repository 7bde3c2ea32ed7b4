/*
 * Shows the pressure-curve editor container in a popup anchored to the caller's element, and fades
 * it out and raises a dismissed event when the editor's Cancel or Done fires. Show and Hide must
 * pair up: each Show adds Hide to both events, and Hide removes it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;

using gemini_ui;

using Windows.Foundation;

namespace GeminiAppUICommon;

public delegate void StylusPressureCurveEditorPopupDismissHandler(StylusPressureCurveEditorPopup sender);

public class StylusPressureCurveEditorPopup
{
	public event StylusPressureCurveEditorPopupDismissHandler StylusPressureCurveEditorPopupDismissedEvent;
	readonly StylusPressureCurveEditorContainer _stylusPressureCurveEditorContainer;
	readonly AppPopup _stylusPressureCurveEditorPopup;

	public StylusPressureCurveEditorPopup(object sender)
	{
		_stylusPressureCurveEditorContainer = new StylusPressureCurveEditorContainer();
		// A sender that is not a UIElement leaves ParentElement null.
		_stylusPressureCurveEditorPopup = new AppPopup
		{
			Child = _stylusPressureCurveEditorContainer,
			XamlRoot = XamlUtils.RootElement,
			IsOpen = false,
		HorizontalOffset = 0d,
			VerticalOffset = 0d,
			ParentElement = sender as UIElement,
		};
	}

	public void Show()
	{
		_stylusPressureCurveEditorContainer.StylusPressureCurveEditorCancelButtonEvent += Hide;
		_stylusPressureCurveEditorContainer.StylusPressureCurveEditorDoneButtonEvent += Hide;

		_stylusPressureCurveEditorPopup.IsOpen = true;
		// Resets opacity; the previous Hide stopped its fade to 0 once the popup had closed.
		_stylusPressureCurveEditorPopup.Opacity = 1;
	}

	void Hide()
	{
		_stylusPressureCurveEditorContainer.StylusPressureCurveEditorCancelButtonEvent -= Hide;
		_stylusPressureCurveEditorContainer.StylusPressureCurveEditorDoneButtonEvent -= Hide;

		// Fades opacity from 1 to 0 over 200. The popup closes, the storyboard stops and the
		// dismissed event fires only once the fade completes.
		var storyboard = _stylusPressureCurveEditorPopup.PopupElement.AnimateDoubleProperty("(UIElement.Opacity)",1, 0,200);
		storyboard.Completed += (sender, e) =>
		{
			_stylusPressureCurveEditorPopup.IsOpen = false;
			storyboard.Stop();
StylusPressureCurveEditorPopupDismissedEvent?.Invoke(this);
		};
		storyboard.Begin();
}
}
