/*
 * Holds one native document session and lends its feature bridges (layers, tools, color, text and
 * others) to the UI through delegates instead of handing the objects out. Each constructor picks
 * one DocumentBridge factory, such as preview, open PSD, create, import, export or open by index
 * or id, and keeps the result in a strong field. Each accessor fetches its sub-bridge from that
 * document on first use, keeps it in a strong field plus a weak reference, and runs the delegate
 * only while the weak reference still resolves. ReleaseDocumentSession drops every strong field
 * and tells the document to release its session.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using gemini_uwp_bridge;
using Windows.Security.Authentication.Identity;

namespace gemini_ui
{
    public class BridgeContainer
    {
        // DocumentBridge heirarchy of bridges
        private GridViewBridge _gridViewBridge = null;
        /// <summary>
        /// The strong fields keep each fetched sub-bridge alive while the session is open. The
        /// accessors never call through these fields, only through the matching weak reference.
        /// ClearStrongReferences nulls every one of them.
        /// </summary>
        private ColorStateBridge _colorStateBridge = null;
        private DrawingViewBridge _drawingViewBridge = null;
        private ShapesBridge _shapesBridge = null;
        private TextBridge _textBridge = null;
        private EditStateBridge _editStateBridge = null;
        private LayersBridge _layersBridge = null;
        private StencilViewContainerBridge _stencilViewContainerBridge = null;
        private ToolsBridge _toolsBridge = null;
        private LiquifyCommandsBridge _liquifyCommandsBridge = null;
        private MotionBridge _motionBridge = null;
        private AnnotationViewContainerBridge _annotationViewContainerBridge = null;
        private AssetsBridge _assetsBridge = null;
        private TextKeyboardInputBridge _textKeyboardInputBridge = null;
        private DocumentViewStateBridge _documentViewStateBridge = null;
        private FontBrowserBridge _fontBrowserBridge = null;
        private EyedropperMediatorBridge _eyedropperMediatorBridge = null;
        private ColorPalettePopupBridge _colorPalettePopupBridge = null;
        private ActionLogEnabledBridge _actionLogEnabledBridge = null;

        /// <summary>
        /// Managed like the fields above: it is set on first use of its accessor and nulled by
        /// ClearStrongReferences.
        /// </summary>
        private KeyboardShortcutBridge _keyboardShortcutBridge = null;

        // DocumentBridge heirarchy of bridges
        private DocumentBridge _docBridge = null;
        /// <summary>
        /// This is created on the first DocBridge or ReleaseDocumentSession call.
        /// IsDocumentSessionValid reads it, so it sees no session until one of those has been
        /// called at least once.
        /// </summary>
        private WeakReference<DocumentBridge> _docBridgeRef = null;

        // WeakReferences of bridges directly attached to DocumentBridge
        private WeakReference<LayersBridge> _layersBridgeRef = null;
        /// <summary>
        /// A null weak reference means the sub-bridge has not been fetched yet. Each accessor
        /// fetches only in that case, so once set, a reference is never replaced, even after its
        /// target has been collected.
        /// </summary>
        private WeakReference<ToolsBridge> _toolsBridgeRef = null;
        private WeakReference<LiquifyCommandsBridge> _liquifyCommandsBridgeRef = null;
        private WeakReference<ColorStateBridge> _colorStateBridgeRef = null;
        private WeakReference<EditStateBridge> _editStateBridgeRef = null;
        private WeakReference<MotionBridge> _motionBridgeRef = null;
        private WeakReference<ShapesBridge> _shapesBridgeRef = null;
        private WeakReference<KeyboardShortcutBridge> _keyboardShortcutBridgeRef = null;
        private WeakReference<DrawingViewBridge> _drawingViewBridgeRef = null;
        private WeakReference<AnnotationViewContainerBridge> _annotationViewContainerBridgeRef = null;
        private WeakReference<GridViewBridge> _gridViewBridgeRef = null;
        private WeakReference<DocumentViewStateBridge> _documentViewStateBridgeRef = null;
        /// <summary>
        /// It has no initializer, but a reference-type field defaults to null, so the first-use
        /// check in TextBridge behaves the same as for the other references.
        /// </summary>
        private WeakReference<TextBridge> _textBridgeRef;
        private WeakReference<StencilViewContainerBridge> _stencilViewContainerBridgeRef = null;
        private WeakReference<AssetsBridge> _assetsBridgeRef = null;
        private WeakReference<TextKeyboardInputBridge> _textKeyboardInputBridgeRef = null;
        private WeakReference<FontBrowserBridge> _fontBrowserBridgeRef = null;
        private WeakReference<EyedropperMediatorBridge> _eyedropperMediatorBridgeRef = null;
        private WeakReference<ColorPalettePopupBridge> _colorPalettePopupBridgeRef = null;
        private WeakReference<ActionLogEnabledBridge> _actionLogEnabledBridgeRef = null;

        

        /// <summary>
        /// Builds a container around a session made for the preview view instead of around a stored
        /// or newly created document.
        /// </summary>
        public BridgeContainer()
        {
            _docBridge = DocumentBridge.CreateSessionForPreviewView();
        }

        /// <summary>
        /// Wraps a document the engine has already made, such as the child bridge of a finished
        /// create operation.
        /// </summary>
        public BridgeContainer(DocumentBridge documentBridge)
        {
            // There is no null check. If documentBridge is null, IsDocumentBridgePresent returns
            // false and every accessor returns default or skips its delegate.
            _docBridge = documentBridge;
        }

        public BridgeContainer(ImportAssetAsyncProgressBridge importProgressBridge, AsyncProgressBridge openProgressBridge)
        {
            // The two progress bridges are passed straight to the import-and-open call. This
            // container keeps only the DocumentBridge that the call returns.
            _docBridge = DocumentBridge.OpenImportedAsset(importProgressBridge, openProgressBridge);
        }

        public BridgeContainer(string path, AsyncProgressBridge asyncProgress)
        {
            // Opens the PSD file at path and passes asyncProgress along. The container wraps
            // whatever bridge comes back, before the open has necessarily finished.
            _docBridge = DocumentBridge.OpenPSDAsync(path, asyncProgress);
        }

        public BridgeContainer(DocumentFormat format, AsyncProgressBridge asyncProgress, string documentName, bool dummy)
        {
            // This overload differs from the next one only by the trailing bool, and that bool is
            // what makes the compiler choose CreateGEMAsync here instead of CreateCPSDAsync.
            _docBridge = DocumentBridge.CreateGEMAsync(format, documentName, asyncProgress);
        }

        public BridgeContainer(DocumentFormat format, AsyncProgressBridge asyncProgress, string documentName)
        {
            // Creates a new CPSD document in the given format under documentName.
            _docBridge = DocumentBridge.CreateCPSDAsync(format, documentName, asyncProgress);
        }

        public BridgeContainer(int index, AsyncProgressBridge asyncProgress, string psdExportPath)
        {
            // Exports the stored document at index as a PSD to psdExportPath. The container then
            // holds the bridge that the export returns.
            _docBridge = DocumentBridge.ExportDocumentAtIndexAsPSD(index, asyncProgress, psdExportPath);
        }

        public BridgeContainer(int index, AsyncProgressBridge asyncProgress, bool isSharedDoc)
        {
            // Opens the stored document at index. isSharedDoc is passed to the engine unchanged.
            _docBridge = DocumentBridge.OpenDocumentAtIndex(index, asyncProgress, isSharedDoc);
        }

        public BridgeContainer(string cloudID, string localId, AsyncProgressBridge asyncProgress, bool openTriggeredExternally)
        {
            // Opens a document by its cloud id and local id. openTriggeredExternally is forwarded
            // as given.
            _docBridge = DocumentBridge.OpenDocumentWithId(cloudID, localId, asyncProgress, openTriggeredExternally);
        }

        /// <summary>
        /// This creates _docBridgeRef from the strong field if needed. It does nothing if the
        /// target has already been collected.
        /// </summary>
        public void ReleaseDocumentSession()
        {
            // Preemptive attempt to clear the current session so that the handle is released, allowing file modifications
            DocumentBridge docBridge;

            // Builds the weak reference even if no accessor has run yet, so the release below
            // still reaches the document.
            if (_docBridgeRef == null && _docBridge != null)
            {
                _docBridgeRef = new WeakReference<DocumentBridge>(_docBridge);
            }

            // On a repeat call _docBridge is already null. Whether the release runs again then
            // depends only on whether the target is still alive.
            if(_docBridgeRef != null && _docBridgeRef.TryGetTarget(out docBridge))
            {
                // Clear strong references
                ClearStrongReferences();
                // The local docBridge keeps the target alive after ClearStrongReferences has
                // nulled _docBridge. That is why the fields can be cleared before this call.
                docBridge.ReleaseDocumentSession();
            }
        }

        public void Initialize()
        {
            // Goes through the strong field, not the weak reference. It needs a non-null
            // _docBridge, so it must be called before ReleaseDocumentSession.
            _docBridge.Initialize();
        }

        /// <summary>
        /// A container made from an existing bridge sets up here the weak reference that every call
        /// goes through (DocBridge makes it on first use otherwise), so the session checks see the
        /// document before the editor reads the container.
        /// </summary>
        public Task InitializeDocumentProperties()
        {
            if (_docBridgeRef == null && _docBridge != null)
            {
                _docBridgeRef = new WeakReference<DocumentBridge>(_docBridge);
            }
            // No work is awaited, so callers can await this without yielding.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Asks the document for a transform-tool event bridge on each call, without caching it.
        /// The result is null once the document can no longer be reached.
        /// </summary>
        public TransformToolEventBridge TransformToolEventBridge() => DocBridge(docBridge => docBridge.TransformToolEventBridge());

        /// <summary>
        /// Names the current view for app-insights data; made on first use.
        /// </summary>
        public static AppInsightsViewNameBridge AppInsightsViewNameBridge => _appInsightsViewNameBridge ??= new AppInsightsViewNameBridge();
        /// <summary>
        /// Static, so one instance is shared by all containers and outlives any document session.
        /// </summary>
        private static AppInsightsViewNameBridge _appInsightsViewNameBridge;

        /// <summary>
        /// The strong field answers first. After a release, the answer depends only on whether the
        /// weakly held document has been collected.
        /// </summary>
        public bool IsDocumentBridgePresent()
        {
            if (_docBridge != null)
            {
                return true;
            }
            else
            {
                DocumentBridge docBridge;
                if (_docBridgeRef != null && _docBridgeRef.TryGetTarget(out docBridge))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsDocumentSessionValid()
        {
            DocumentBridge docBridge;
            // All three checks must pass, and the last one asks the engine itself. For example, a
            // container built from a path with no accessor or InitializeDocumentProperties call
            // yet returns false, because _docBridgeRef is still null.
            return IsDocumentBridgePresent() && (_docBridgeRef != null && _docBridgeRef.TryGetTarget(out docBridge)) && docBridge.IsDocumentSessionValid();
        }

        /// <summary>
        /// Builds the weak reference on first use and then returns the delegate's result. If the
        /// document is gone it returns default(T) instead: null, 0 or false.
        /// </summary>
        public T DocBridge<T>(Func<DocumentBridge, T> func)
        {
            if(_docBridgeRef == null && _docBridge != null)
            {
                _docBridgeRef = new WeakReference<DocumentBridge>(_docBridge);
            }
            return RunBridgeMethod(_docBridgeRef, func);
        }

        /// <summary>
        /// Action form of DocBridge. When the document can't be reached, the delegate is skipped
        /// and the caller gets no signal.
        /// </summary>
        public void DocBridge(Action<DocumentBridge> func)
        {
            if (_docBridgeRef == null && _docBridge != null)
            {
                _docBridgeRef = new WeakReference<DocumentBridge>(_docBridge);
            }
            RunBridgeMethod(_docBridgeRef, func);
        }

        /// <summary>
        /// The first call fetches the layers bridge from the document. If ReleaseDocumentSession
        /// ran before any call, _docBridge is null, so nothing is fetched and the result is
        /// default.
        /// </summary>
        public T LayersBridge<T>(Func<LayersBridge, T> func)
        {
            if (_layersBridgeRef == null && _docBridge != null)
            {
                _layersBridge = _docBridge.LayersBridge();
                _layersBridgeRef = new WeakReference<LayersBridge>(_layersBridge);
            }
            return RunBridgeMethod(_layersBridgeRef, func);
        }

        /// <summary>
        /// Shares the same fetched layers bridge with the Func form, whichever of the two is called
        /// first.
        /// </summary>
        public void LayersBridge(Action<LayersBridge> func)
        {
            if (_layersBridgeRef == null && _docBridge != null)
            {
                _layersBridge = _docBridge.LayersBridge();
                _layersBridgeRef = new WeakReference<LayersBridge>(_layersBridge);
            }
            RunBridgeMethod(_layersBridgeRef, func);
        }

        /// <summary>
        /// Same first-use fetch for the tools bridge. Later calls reuse the weak reference without
        /// asking the document again.
        /// </summary>
        public T ToolsBridge<T>(Func<ToolsBridge, T> func)
        {
            if (_toolsBridgeRef == null && _docBridge != null)
            {
                _toolsBridge = _docBridge.ToolsBridge();
                _toolsBridgeRef = new WeakReference<ToolsBridge>(_toolsBridge);
            }
            return RunBridgeMethod(_toolsBridgeRef, func);
        }

        /// <summary>
        /// Skips the delegate silently when the tools bridge has been collected.
        /// </summary>
        public void ToolsBridge(Action<ToolsBridge> func)
        {
            if (_toolsBridgeRef == null && _docBridge != null)
            {
                _toolsBridge = _docBridge.ToolsBridge();
                _toolsBridgeRef = new WeakReference<ToolsBridge>(_toolsBridge);
            }
            RunBridgeMethod(_toolsBridgeRef, func);
        }

        /// <summary>
        /// Fetches the liquify commands bridge on first use. The type name in the WeakReference is
        /// fully qualified, but it is the same type as the field's.
        /// </summary>
        public T LiquifyCommandsBridge<T>(Func<LiquifyCommandsBridge, T> func)
        {
            if (_liquifyCommandsBridgeRef == null && _docBridge != null)
            {
                _liquifyCommandsBridge = _docBridge.LiquifyCommandsBridge();
                _liquifyCommandsBridgeRef = new WeakReference<gemini_uwp_bridge.LiquifyCommandsBridge>(_liquifyCommandsBridge);
            }
            return RunBridgeMethod(_liquifyCommandsBridgeRef, func);
        }

        /// <summary>
        /// Action form for liquify commands; it does nothing once the bridge can't be reached.
        /// </summary>
        public void LiquifyCommandsBridge(Action<LiquifyCommandsBridge> func)
        {
            if (_liquifyCommandsBridgeRef == null && _docBridge != null)
            {
                _liquifyCommandsBridge = _docBridge.LiquifyCommandsBridge();
                _liquifyCommandsBridgeRef = new WeakReference<gemini_uwp_bridge.LiquifyCommandsBridge>(_liquifyCommandsBridge);
            }
            RunBridgeMethod(_liquifyCommandsBridgeRef, func);
        }

        /// <summary>
        /// The color state bridge is fetched once and then reached only through its weak reference.
        /// </summary>
        public T ColorStateBridge<T>(Func<ColorStateBridge, T> func)
        {
            if (_colorStateBridgeRef == null && _docBridge != null)
            {
                _colorStateBridge = _docBridge.ColorStateBridge();
                _colorStateBridgeRef = new WeakReference<ColorStateBridge>(_colorStateBridge);
            }
            return RunBridgeMethod(_colorStateBridgeRef, func);
        }

        /// <summary>
        /// The color state delegate runs only while the bridge is alive.
        /// </summary>
        public void ColorStateBridge(Action<ColorStateBridge> func)
        {
            if (_colorStateBridgeRef == null && _docBridge != null)
            {
                _colorStateBridge = _docBridge.ColorStateBridge();
                _colorStateBridgeRef = new WeakReference<ColorStateBridge>(_colorStateBridge);
            }
            RunBridgeMethod(_colorStateBridgeRef, func);
        }

        /// <summary>
        /// Fetches the edit state bridge on first call. A default result can mean either that no
        /// document was present or that the bridge was collected.
        /// </summary>
        public T EditStateBridge<T>(Func<EditStateBridge, T> func)
        {
            if (_editStateBridgeRef == null && _docBridge != null)
            {
                _editStateBridge = _docBridge.EditStateBridge();
                _editStateBridgeRef = new WeakReference<EditStateBridge>(_editStateBridge);
            }
            return RunBridgeMethod(_editStateBridgeRef, func);
        }

        /// <summary>
        /// Edit state delegates are skipped once the bridge is gone.
        /// </summary>
        public void EditStateBridge(Action<EditStateBridge> func)
        {
            if (_editStateBridgeRef == null && _docBridge != null)
            {
                _editStateBridge = _docBridge.EditStateBridge();
                _editStateBridgeRef = new WeakReference<EditStateBridge>(_editStateBridge);
            }
            RunBridgeMethod(_editStateBridgeRef, func);
        }

        /// <summary>
        /// The motion bridge is fetched lazily like the others.
        /// </summary>
        public T MotionBridge<T>(Func<MotionBridge, T> func)
        {
            if (_motionBridgeRef == null && _docBridge != null)
            {
                _motionBridge = _docBridge.MotionBridge();
                _motionBridgeRef = new WeakReference<MotionBridge>(_motionBridge);
            }
            return RunBridgeMethod(_motionBridgeRef, func);
        }

        /// <summary>
        /// Action form for motion; it does nothing after collection.
        /// </summary>
        public void MotionBridge(Action<MotionBridge> func)
        {
            if (_motionBridgeRef == null && _docBridge != null)
            {
                _motionBridge = _docBridge.MotionBridge();
                _motionBridgeRef = new WeakReference<MotionBridge>(_motionBridge);
            }
            RunBridgeMethod(_motionBridgeRef, func);
        }

        /// <summary>
        /// Fetches the shapes bridge on first use. Its strong field keeps it alive until a release.
        /// </summary>
        public T ShapesBridge<T>(Func<ShapesBridge, T> func)
        {
            if (_shapesBridgeRef == null && _docBridge != null)
            {
                _shapesBridge = _docBridge.ShapesBridge();
                _shapesBridgeRef = new WeakReference<ShapesBridge>(_shapesBridge);
            }
            return RunBridgeMethod(_shapesBridgeRef, func);
        }

        /// <summary>
        /// The shapes delegate is skipped when the bridge can't be reached.
        /// </summary>
        public void ShapesBridge(Action<ShapesBridge> func)
        {
            if (_shapesBridgeRef == null && _docBridge != null)
            {
                _shapesBridge = _docBridge.ShapesBridge();
                _shapesBridgeRef = new WeakReference<ShapesBridge>(_shapesBridge);
            }
            RunBridgeMethod(_shapesBridgeRef, func);
        }

        /// <summary>
        /// The keyboard shortcut bridge is fetched on first call. Its strong field is cleared on
        /// release like the rest.
        /// </summary>
        public T KeyboardShortcutBridge<T>(Func<KeyboardShortcutBridge, T> func)
        {
            if (_keyboardShortcutBridgeRef == null && _docBridge != null)
            {
                _keyboardShortcutBridge = _docBridge.KeyboardShortcutBridge();
                _keyboardShortcutBridgeRef = new WeakReference<KeyboardShortcutBridge>(_keyboardShortcutBridge);
            }
            return RunBridgeMethod(_keyboardShortcutBridgeRef, func);
        }

        /// <summary>
        /// Action form for keyboard shortcuts.
        /// </summary>
        public void KeyboardShortcutBridge(Action<KeyboardShortcutBridge> func)
        {
            if (_keyboardShortcutBridgeRef == null && _docBridge != null)
            {
                _keyboardShortcutBridge = _docBridge.KeyboardShortcutBridge();
                _keyboardShortcutBridgeRef = new WeakReference<KeyboardShortcutBridge>(_keyboardShortcutBridge);
            }
            RunBridgeMethod(_keyboardShortcutBridgeRef, func);
        }

        /// <summary>
        /// Fetches the drawing view bridge on first use.
        /// </summary>
        public T DrawingViewBridge<T>(Func<DrawingViewBridge, T> func)
        {
            if (_drawingViewBridgeRef == null && _docBridge != null)
            {
                _drawingViewBridge = _docBridge.DrawingViewBridge();
                _drawingViewBridgeRef = new WeakReference<DrawingViewBridge>(_drawingViewBridge);
            }
            return RunBridgeMethod(_drawingViewBridgeRef, func);
        }

        /// <summary>
        /// The drawing view delegate runs only while the bridge is alive.
        /// </summary>
        public void DrawingViewBridge(Action<DrawingViewBridge> func)
        {
            if (_drawingViewBridgeRef == null && _docBridge != null)
            {
                _drawingViewBridge = _docBridge.DrawingViewBridge();
                _drawingViewBridgeRef = new WeakReference<DrawingViewBridge>(_drawingViewBridge);
            }
            RunBridgeMethod(_drawingViewBridgeRef, func);
        }

        /// <summary>
        /// The annotation view container bridge is fetched on first call.
        /// </summary>
        public T AnnotationViewContainerBridge<T>(Func<AnnotationViewContainerBridge, T> func)
        {
            if (_annotationViewContainerBridgeRef == null && _docBridge != null)
            {
                _annotationViewContainerBridge = _docBridge.AnnotationViewContainerBridge();
                _annotationViewContainerBridgeRef = new WeakReference<AnnotationViewContainerBridge>(_annotationViewContainerBridge);
            }
            return RunBridgeMethod(_annotationViewContainerBridgeRef, func);
        }

        /// <summary>
        /// Action form for annotations; it is skipped after collection.
        /// </summary>
        public void AnnotationViewContainerBridge(Action<AnnotationViewContainerBridge> func)
        {
            if (_annotationViewContainerBridgeRef == null && _docBridge != null)
            {
                _annotationViewContainerBridge = _docBridge.AnnotationViewContainerBridge();
                _annotationViewContainerBridgeRef = new WeakReference<AnnotationViewContainerBridge>(_annotationViewContainerBridge);
            }
            RunBridgeMethod(_annotationViewContainerBridgeRef, func);
        }

        /// <summary>
        /// Fetches the grid view bridge on first use.
        /// </summary>
        public T GridViewBridge<T>(Func<GridViewBridge, T> func)
        {
            if (_gridViewBridgeRef == null && _docBridge != null)
            {
                _gridViewBridge = _docBridge.GridViewBridge();
                _gridViewBridgeRef = new WeakReference<GridViewBridge>(_gridViewBridge);
            }
            return RunBridgeMethod(_gridViewBridgeRef, func);
        }

        /// <summary>
        /// The grid view delegate is skipped when the bridge is gone.
        /// </summary>
        public void GridViewBridge(Action<GridViewBridge> func)
        {
            if (_gridViewBridgeRef == null && _docBridge != null)
            {
                _gridViewBridge = _docBridge.GridViewBridge();
                _gridViewBridgeRef = new WeakReference<GridViewBridge>(_gridViewBridge);
            }
            RunBridgeMethod(_gridViewBridgeRef, func);
        }

        /// <summary>
        /// The document view state bridge is fetched on first call.
        /// </summary>
        public T DocumentViewStateBridge<T>(Func<DocumentViewStateBridge, T> func)
        {
            if (_documentViewStateBridgeRef == null && _docBridge != null)
            {
                _documentViewStateBridge = _docBridge.DocumentViewStateBridge();
                _documentViewStateBridgeRef = new WeakReference<DocumentViewStateBridge>(_documentViewStateBridge);
            }
            return RunBridgeMethod(_documentViewStateBridgeRef, func);
        }

        /// <summary>
        /// Action form for document view state.
        /// </summary>
        public void DocumentViewStateBridge(Action<DocumentViewStateBridge> func)
        {
            if (_documentViewStateBridgeRef == null && _docBridge != null)
            {
                _documentViewStateBridge = _docBridge.DocumentViewStateBridge();
                _documentViewStateBridgeRef = new WeakReference<DocumentViewStateBridge>(_documentViewStateBridge);
            }
            RunBridgeMethod(_documentViewStateBridgeRef, func);
        }

        /// <summary>
        /// Fetches the text bridge on first use. Its weak field starts null by default.
        /// </summary>
        public T TextBridge<T>(Func<TextBridge, T> func)
        {
            if (_textBridgeRef == null && _docBridge != null)
            {
                _textBridge = _docBridge.TextBridge();
                _textBridgeRef = new WeakReference<TextBridge>(_textBridge);
            }
            return RunBridgeMethod(_textBridgeRef, func);
        }

        /// <summary>
        /// The text delegate runs only while the bridge is alive.
        /// </summary>
        public void TextBridge(Action<TextBridge> func)
        {
            if (_textBridgeRef == null && _docBridge != null)
            {
                _textBridge = _docBridge.TextBridge();
                _textBridgeRef = new WeakReference<TextBridge>(_textBridge);
            }
            RunBridgeMethod(_textBridgeRef, func);
        }

        /// <summary>
        /// The stencil view container bridge is fetched on first call.
        /// </summary>
        public T StencilViewContainerBridge<T>(Func<StencilViewContainerBridge, T> func)
        {
            if (_stencilViewContainerBridgeRef == null && _docBridge != null)
            {
                _stencilViewContainerBridge = _docBridge.StencilViewContainerBridge();
                _stencilViewContainerBridgeRef = new WeakReference<StencilViewContainerBridge>(_stencilViewContainerBridge);
            }
            return RunBridgeMethod(_stencilViewContainerBridgeRef, func);
        }

        /// <summary>
        /// Action form for stencils.
        /// </summary>
        public void StencilViewContainerBridge(Action<StencilViewContainerBridge> func)
        {
            if (_stencilViewContainerBridgeRef == null && _docBridge != null)
            {
                _stencilViewContainerBridge = _docBridge.StencilViewContainerBridge();
                _stencilViewContainerBridgeRef = new WeakReference<StencilViewContainerBridge>(_stencilViewContainerBridge);
            }
            RunBridgeMethod(_stencilViewContainerBridgeRef, func);
        }

        /// <summary>
        /// Fetches the assets bridge on first use.
        /// </summary>
        public T AssetsBridge<T>(Func<AssetsBridge, T> func)
        {
            if (_assetsBridgeRef == null && _docBridge != null)
            {
                _assetsBridge = _docBridge.AssetsBridge();
                _assetsBridgeRef = new WeakReference<AssetsBridge>(_assetsBridge);
            }
            return RunBridgeMethod(_assetsBridgeRef, func);
        }

        /// <summary>
        /// The assets delegate is skipped after collection.
        /// </summary>
        public void AssetsBridge(Action<AssetsBridge> func)
        {
            if (_assetsBridgeRef == null && _docBridge != null)
            {
                _assetsBridge = _docBridge.AssetsBridge();
                _assetsBridgeRef = new WeakReference<AssetsBridge>(_assetsBridge);
            }
            RunBridgeMethod(_assetsBridgeRef, func);
        }


        /// <summary>
        /// The text keyboard input bridge is fetched on first call.
        /// </summary>
        public T TextKeyboardInputBridge<T>(Func<TextKeyboardInputBridge, T> func)
        {
            if (_textKeyboardInputBridgeRef == null && _docBridge != null)
            {
                _textKeyboardInputBridge = _docBridge.TextKeyboardInputBridge();
                _textKeyboardInputBridgeRef = new WeakReference<TextKeyboardInputBridge>(_textKeyboardInputBridge);
            }
            return RunBridgeMethod(_textKeyboardInputBridgeRef, func);
        }

        /// <summary>
        /// Action form for text keyboard input.
        /// </summary>
        public void TextKeyboardInputBridge(Action<TextKeyboardInputBridge> func)
        {
            if (_textKeyboardInputBridgeRef == null && _docBridge != null)
            {
                _textKeyboardInputBridge = _docBridge.TextKeyboardInputBridge();
                _textKeyboardInputBridgeRef = new WeakReference<TextKeyboardInputBridge>(_textKeyboardInputBridge);
            }
            RunBridgeMethod(_textKeyboardInputBridgeRef, func);
        }



        /// <summary>
        /// Fetches the font browser bridge on first use.
        /// </summary>
        public T FontBrowserBridge<T>(Func<FontBrowserBridge, T> func)
        {
            if (_fontBrowserBridgeRef == null && _docBridge != null)
            {
                _fontBrowserBridge = _docBridge.FontBrowserBridge();
                _fontBrowserBridgeRef = new WeakReference<FontBrowserBridge>(_fontBrowserBridge);
            }
            return RunBridgeMethod(_fontBrowserBridgeRef, func);
        }

        /// <summary>
        /// The font browser delegate runs only while the bridge is alive.
        /// </summary>
        public void FontBrowserBridge(Action<FontBrowserBridge> func)
        {
            if (_fontBrowserBridgeRef == null && _docBridge != null)
            {
                _fontBrowserBridge = _docBridge.FontBrowserBridge();
                _fontBrowserBridgeRef = new WeakReference<FontBrowserBridge>(_fontBrowserBridge);
            }
            RunBridgeMethod(_fontBrowserBridgeRef, func);
        }

        /// <summary>
        /// The eyedropper mediator bridge is fetched on first call.
        /// </summary>
        public T EyedropperMediatorBridge<T>(Func<EyedropperMediatorBridge, T> func)
        {
            if (_eyedropperMediatorBridgeRef == null && _docBridge != null)
            {
                _eyedropperMediatorBridge = _docBridge.EyedropperMediatorBridge();
                _eyedropperMediatorBridgeRef = new WeakReference<EyedropperMediatorBridge>(_eyedropperMediatorBridge);
            }
            return RunBridgeMethod(_eyedropperMediatorBridgeRef, func);
        }

        /// <summary>
        /// Action form for the eyedropper.
        /// </summary>
        public void EyedropperMediatorBridge(Action<EyedropperMediatorBridge> func)
        {
            if (_eyedropperMediatorBridgeRef == null && _docBridge != null)
            {
                _eyedropperMediatorBridge = _docBridge.EyedropperMediatorBridge();
                _eyedropperMediatorBridgeRef = new WeakReference<EyedropperMediatorBridge>(_eyedropperMediatorBridge);
            }
            RunBridgeMethod(_eyedropperMediatorBridgeRef, func);
        }

        /// <summary>
        /// Only an Action form exists for this bridge, so any result has to be captured inside the
        /// delegate.
        /// </summary>
        public void ColorPalettePopupBridge(Action<ColorPalettePopupBridge> func)
        {
            if (_colorPalettePopupBridgeRef == null && _docBridge != null)
            {
                _colorPalettePopupBridge = _docBridge.ColorPalettePopupBridge();
                _colorPalettePopupBridgeRef = new WeakReference<ColorPalettePopupBridge>(_colorPalettePopupBridge);
            }
            RunBridgeMethod(_colorPalettePopupBridgeRef, func);
        }

        /// <summary>
        /// Action-only like the color palette accessor. It fetches the action log bridge on first
        /// use.
        /// </summary>
        public void ActionLogEnabledBridge(Action<ActionLogEnabledBridge> func)
        {
            if (_actionLogEnabledBridgeRef == null && _docBridge != null)
            {
                _actionLogEnabledBridge = _docBridge.ActionLogEnabledBridge();
                _actionLogEnabledBridgeRef = new WeakReference<ActionLogEnabledBridge>(_actionLogEnabledBridge);
            }
            RunBridgeMethod(_actionLogEnabledBridgeRef, func);
        }

        private void ClearStrongReferences()
        {
            // Every strong sub-bridge field is assigned only while _docBridge is set. So when
            // _docBridge is null, they are already null and there is nothing to clear.
            if (_docBridge != null)
            {
                _layersBridge = null;
                _toolsBridge = null;
                _liquifyCommandsBridge = null;
                _colorStateBridge = null;
                _editStateBridge = null;
                _motionBridge = null;
                _shapesBridge = null;
                _keyboardShortcutBridge = null;
                _drawingViewBridge = null;
                _annotationViewContainerBridge = null;
                _gridViewBridge = null;
                _documentViewStateBridge = null;
                _textBridge = null;
                _stencilViewContainerBridge = null;
                _assetsBridge = null;
                _fontBrowserBridge = null;
                _eyedropperMediatorBridge = null;
                _colorPalettePopupBridge = null;
                _actionLogEnabledBridge = null;
                _textKeyboardInputBridge = null;
                // The document field is cleared last. The weak references are left in place, so
                // later calls still reach any bridge the engine keeps alive.
                _docBridge = null;
            }
        }

        #region Private Methods
        private void RunBridgeMethod<U>(WeakReference<U> bridgeWeakRef, Action<U> func) where U : class
        {
            U bridge;

            // A null reference here means the bridge was never fetched, because no document was
            // present at first use.
            if(bridgeWeakRef != null && bridgeWeakRef.TryGetTarget(out bridge))
            {
                func(bridge);
            }
        }

        /// <summary>
        /// The value-returning twin of the method above. It gives the caller default(T) when the
        /// bridge can't be reached.
        /// </summary>
        private T RunBridgeMethod<T, U>(WeakReference<U> bridgeWeakRef,Func<U, T> func) where U : class
        {
            U bridge;

            if(bridgeWeakRef != null && bridgeWeakRef.TryGetTarget(out bridge))
            {
                return func(bridge);
            }

            return default(T);
        }
        #endregion
    }
}
