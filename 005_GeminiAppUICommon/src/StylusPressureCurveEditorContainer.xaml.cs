/*
 * Hosts the pressure-curve editor declared in markup together with a brush preview, and acts as
 * the editor's delegate so that curve and sensitivity edits go straight to app settings. The
 * constructor opens a document session, builds the preview and sets the brush. Loaded wires the
 * editor's buttons, adds the preview and seeds the editor from saved settings; Unloaded undoes
 * these steps and releases the session. Because Unloaded nulls the preview field, a later Loaded
 * builds a new preview on a new session. Cancel and Done clicks are only forwarded as this class's
 * own events.
 */
using System.Collections.Generic;

using Microsoft.UI.Xaml;

using gemini_ui;
using gemini_uwp_bridge;

using Windows.Foundation;


namespace GeminiAppUICommon;

public sealed partial class StylusPressureCurveEditorContainer : Microsoft.UI.Xaml.Controls.RelativePanel, IStylusPressureCurveEditorDelegate
{
BrushPreviewView _brushPreviewView;
BridgeContainer _bridgeContainer;

public event StylusPressureCurveEditorCancelButtonHandler StylusPressureCurveEditorCancelButtonEvent;
public event StylusPressureCurveEditorDoneButtonHandler StylusPressureCurveEditorDoneButtonEvent;

public StylusPressureCurveEditorContainer()
{
	InitializeComponent();
	CreateBrushPreview();

	_stylusPressureCurveEditor.Delegate = this;
	Loaded += StylusPressureCurveEditorContainerLoaded;
	Unloaded += StylusPressureCurveEditorContainerUnloaded;
}

/// <summary>
/// Opens a document session with its gesture manager and the brush preview; Unloaded releases them.
/// </summary>
private void CreateBrushPreview()
{
	_bridgeContainer = new BridgeContainer();
	_bridgeContainer.Initialize();

	// The gesture manager is created on the fresh session before the preview view is built on the
	// same container.
	_bridgeContainer.DocBridge(bridge => bridge.CreateCanvasGestureManager());

	_brushPreviewView = new BrushPreviewView(_bridgeContainer, true);
	_bridgeContainer.ToolsBridge(bridge => bridge.SetBrushForStylusPressureCurveEditor());
}

private void StylusPressureCurveEditorContainerLoaded(object sender, RoutedEventArgs e)
{
	_stylusPressureCurveEditor.StylusPressureCurveEditorCancelButtonClickedEvent += StylusPressureCurveEditorCancelButtonTapped;
	_stylusPressureCurveEditor.StylusPressureCurveEditorDoneButtonClickedEvent += StylusPressureCurveEditorDoneButtonTapped;
	if (_brushPreviewView == null)
	{
		CreateBrushPreview();
	}
	AddBrushPreviewView();
	_stylusPressureCurveEditor.LoadCurrentStylusPressureCurveSliderValue(LoadCurrentSliderValue());
	_stylusPressureCurveEditor.LoadCurrentStylusPressureCurveData(LoadCurrentCurve());
	_stylusPressureCurveEditor.Focus(FocusState.Programmatic);
}

private void StylusPressureCurveEditorContainerUnloaded(object sender, RoutedEventArgs e)
{
	_stylusPressureCurveEditor.StylusPressureCurveEditorCancelButtonClickedEvent -= StylusPressureCurveEditorCancelButtonTapped;
	_stylusPressureCurveEditor.StylusPressureCurveEditorDoneButtonClickedEvent -= StylusPressureCurveEditorDoneButtonTapped;
	// The brush is reset and the preview dropped while the session is still held, and only then is
	// the session released.
	_stylusPressureCurveEditor?.RemoveBrushPreview();
	_bridgeContainer.ToolsBridge(bridge => bridge.ResetBrushFromStylusPressureCurveEditor());
	_brushPreviewView = null;

	_bridgeContainer.ReleaseDocumentSession();
}

private void AddBrushPreviewView()
{
	// Unloaded clears this field; Loaded re-creates it before calling here.
	if (_brushPreviewView != null)
	{
		_stylusPressureCurveEditor.AddBrushPreviewView(_brushPreviewView);
		_brushPreviewView.SetIsInStylusPressureCurveEditor(true);
	}
}

public void StylusPressureCurveEditorCancelButtonTapped()
{
	StylusPressureCurveEditorCancelButtonEvent?.Invoke();
}

public void StylusPressureCurveEditorDoneButtonTapped()
{
	StylusPressureCurveEditorDoneButtonEvent?.Invoke();
}

/// <summary>
/// Settings hold the curve as a flat list read in triples, and only the first two values of each
/// triple become a point's X and Y. A null list yields an empty curve. For example, [0, 0, a, 1, 1,
/// b] gives (0,0) and (1,1).
/// </summary>
public IList<Point> LoadCurrentCurve()
{
	IList<double> curveData = AppSettingsBridge.GetGlobalPressureCurve();
	IList<Point> convertedCurveData = new List<Point>();

	if (curveData == null)
	{
		return convertedCurveData;
	}

	for (var i = 0; i < curveData.Count; i += 3)
	{
		// Values pass through float, so they keep only single precision.
		Point point = new Point((float)curveData[i], (float)curveData[i + 1]);
		convertedCurveData.Add(point);
	}

	return convertedCurveData;
}

public PressureSensitivity LoadCurrentSliderValue()
{
	return AppSettingsBridge.GetPressureSensitivity();
}

void IStylusPressureCurveEditorDelegate.clearTestAreaPreviewView()
{
	_brushPreviewView.ClearPreview();
}

void IStylusPressureCurveEditorDelegate.didChangeCurveData(IList<double> curveData)
{
	AppSettingsBridge.SetGlobalPressureCurve(curveData);
}

/// <summary>
/// Saves the chosen level, then returns the preset curve looked up by the enum's numeric value, or
/// an empty list for Custom.
/// </summary>
IList<Point> IStylusPressureCurveEditorDelegate.didChangeSliderValue(PressureSensitivity pressureSensitivity)
{
	AppSettingsBridge.SetPressureSensitivity(pressureSensitivity);

IList<Point> curveData = new List<Point>();

	if (pressureSensitivity != PressureSensitivity.Custom)
	{
		curveData = _bridgeContainer.ToolsBridge(bridge => bridge.GlobalPressureCurveFromIndex((uint)pressureSensitivity));
	}
	return curveData;
}

void IStylusPressureCurveEditorDelegate.hapticFeedback(HapticFeedback feedback, uint pointerID)
{
	_bridgeContainer.DocBridge(bridge =>
	{
		// The pen id is set before the feedback call on the same bridge.
		bridge.SetHapticPenId(pointerID);
		bridge.ProvideHapticFeedback(feedback, 1.0f);
	});
}
}
