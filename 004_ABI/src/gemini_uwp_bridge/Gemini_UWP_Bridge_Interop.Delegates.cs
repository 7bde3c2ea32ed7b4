/*
 * Declares the managed delegate types that bridge objects in the gemini_uwp_bridge Windows Runtime
 * component invoke to call back into C# code. Each delegate carries a WindowsRuntimeType attribute
 * that ties it to that component's metadata. Each also carries a WindowsRuntimeHelperType
 * attribute naming a same-named type under the ABI namespace, which the WinRT runtime uses to
 * convert between this managed delegate and its native form whenever a handler crosses the
 * boundary. Every delegate returns void, so data moves one way only, from the caller into the
 * handler's arguments, and a handler cannot send a result back through its return value.
 */
using WinRT;

namespace gemini_uwp_bridge
{
	/// <summary>
	/// The sender is a HomeViewBridge and assetsReady is the only payload, so a handler that needs
	/// more state has to query the sender. The same shape recurs for OrganizerViewBridge and
	/// SharedViewBridge below. C# delegate types with identical signatures do not convert to one
	/// another, so one handler method can serve several of them only if a separate delegate of each
	/// type is created from it.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.HomeViewAssetContextChangeHandler))]
	public delegate void HomeViewAssetContextChangeHandler(HomeViewBridge sender, bool assetsReady);

	/// <summary>
	/// Only an int position is passed, not an asset object, so a handler has to resolve the index
	/// against data it can reach on its own, for example through the sender.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler))]
	public delegate void HomeViewDeleteAssetAtIndexEventHandler(HomeViewBridge sender, int index);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler))]
	public delegate void HomeViewInsertAssetAtIndexEventHandler(HomeViewBridge sender, int index);

	/// <summary>
	/// fromIndex and toIndex are plain ints, and the delegate itself applies no range check. Any
	/// validation, such as rejecting a negative index or one past the end of the handler's list,
	/// has to happen in the handler.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.HomeViewMovedAssetEventHandler))]
	public delegate void HomeViewMovedAssetEventHandler(HomeViewBridge sender, int fromIndex, int toIndex);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler))]
	public delegate void HomeViewReloadAssetAtIndexEventHandler(HomeViewBridge sender, int index);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.HomeViewReloadViewEventHandler))]
	public delegate void HomeViewReloadViewEventHandler(HomeViewBridge sender);

	/// <summary>
	/// finished and error arrive in the same call, and the signature sets no relation between them.
	/// A handler therefore has to inspect both, rather than assume error is set only when finished
	/// is false.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ImportAssetFinishedEventHandler))]
	public delegate void ImportAssetFinishedEventHandler(ImportAssetAsyncProgressBridge sender, bool finished, ErrorBridge error);

	/// <summary>
	/// The URL and the error come in one call, and the signature makes neither optional, so the
	/// handler decides which of the two to act on.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.JumptokenResponseHandler))]
	public delegate void JumptokenResponseHandler(UWPJumpTokenURLBridge sender, string jumpUrl, ErrorBridge error);

	/// <summary>
	/// There is no sender parameter, so the arguments alone do not tell the handler which object
	/// raised the call. RecoveryFailedHandler, SelectLayerCompletedHandler and UpdateEventHandler
	/// below share this shape.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.KeyErrorEvent))]
	public delegate void KeyErrorEvent(ErrorBridge error);

	/// <summary>
	/// The delegate returns void, so nothing in it can be awaited. The outcome reaches the handler
	/// as the success flag together with an ErrorBridge.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync))]
	public delegate void LaunchDesktopApplicationResponseHandlerAsync(ShareToDesktopApplicationBridge sender, bool success, ErrorBridge error);

	/// <summary>
	/// Both identifiers are strings with the parent first. Swapping them still compiles, so
	/// argument order has to be kept by hand. LayerDeletionHandler uses the same order.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerAdditionHandler))]
	public delegate void LayerAdditionHandler(LayersBridge sender, string parentIdentifier, string layerIdentifier);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler))]
	public delegate void LayerCreationFailedErrorToastEventHandler(TextBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerDeletionHandler))]
	public delegate void LayerDeletionHandler(LayersBridge sender, string parentIdentifier, string layerIdentifier);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerSelectionChangeHandler))]
	public delegate void LayerSelectionChangeHandler(LayersBridge sender, string layerIdentifier);

	/// <summary>
	/// Two independent values arrive together: whether to show the back button, and a dot count as
	/// a signed int. The delegate gives no range for dotsCount.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerStackShowBackButtonHandler))]
	public delegate void LayerStackShowBackButtonHandler(LayersBridge sender, bool shouldShowBackButton, int dotsCount);

	/// <summary>
	/// The mode arrives as an enum value. A C# enum variable can hold a number that matches no
	/// named member, so a switch over layersViewMode should keep a default branch.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayersViewModeChangedHandler))]
	public delegate void LayersViewModeChangedHandler(LayersBridge sender, LayersViewMode layersViewMode);

	/// <summary>
	/// The line height is delivered as a string, not a number. Any numeric use needs parsing in the
	/// handler, and the sender sets the format. TrackingChangedHandler passes tracking the same
	/// way.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LineHeightChangedHandler))]
	public delegate void LineHeightChangedHandler(TextBridge sender, string lineHeight);

	/// <summary>
	/// Positions here use their own types, ShapeCollectionPosition for collections and
	/// ShapePosition for single shapes, rather than the plain int indexes used by the asset move
	/// handlers.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.MoveShapeCollectionEventHandler))]
	public delegate void MoveShapeCollectionEventHandler(ShapesBridge sender, ShapeCollectionPosition fromPosition, ShapeCollectionPosition toPosition);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.MovedShapeEventHandler))]
	public delegate void MovedShapeEventHandler(ShapesBridge sender, ShapePosition fromPosition, ShapePosition toPosition);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.NetworkStateUpdateHandler))]
	public delegate void NetworkStateUpdateHandler(CloudUtilitiesBridge sender, NetworkState status);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler))]
	public delegate void OrganizerAssetsRefreshedEventHandler(OrganizerViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler))]
	public delegate void OrganizerViewAssetContextChangeHandler(OrganizerViewBridge sender, bool assetsReady);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler))]
	public delegate void OrganizerViewAttachAssetFolderEventHandler(OrganizerViewBridge sender, bool shouldAttach);

	/// <summary>
	/// The changed property is identified only by its name as a string. A handler that compares
	/// names is not checked by the compiler, so a misspelled name builds and simply never matches.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewBindablePropertyChangedHandler))]
	public delegate void OrganizerViewBindablePropertyChangedHandler(OrganizerViewBridge sender, string propertyName);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler))]
	public delegate void OrganizerViewDeleteAssetAtIndexEventHandler(OrganizerViewBridge sender, int index);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler))]
	public delegate void OrganizerViewInitialLoadEventHandler(OrganizerViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler))]
	public delegate void OrganizerViewInsertAssetAtIndexEventHandler(OrganizerViewBridge sender, int index);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler))]
	public delegate void OrganizerViewMovedAssetEventHandler(OrganizerViewBridge sender, int fromIndex, int toIndex);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler))]
	public delegate void OrganizerViewMovingAssetEventHandler(OrganizerViewBridge sender, bool isFolder);

	/// <summary>
	/// This page update carries hasMorePages. The SharedViewBridge page update below carries no
	/// flag, so code written against one of them cannot be moved to the other unchanged.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler))]
	public delegate void OrganizerViewPageUpdatedEventHandler(OrganizerViewBridge sender, bool hasMorePages);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler))]
	public delegate void OrganizerViewReloadAssetAtIndexEventHandler(OrganizerViewBridge sender, int index);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler))]
	public delegate void OrganizerViewReloadBreadcrumbEventHandler(OrganizerViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewReloadViewEventHandler))]
	public delegate void OrganizerViewReloadViewEventHandler(OrganizerViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler))]
	public delegate void OrganizerViewSortOrderChangedEventHandler(OrganizerViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ParagraphAlignmentChangedHandler))]
	public delegate void ParagraphAlignmentChangedHandler(TextBridge sender, ParagraphAlignment alignment);

	/// <summary>
	/// The whole current text arrives as one string on each call, not as a difference from the
	/// previous text.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.RawTextChangedEventHandler))]
	public delegate void RawTextChangedEventHandler(TextKeyboardInputBridge sender, string rawText);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler))]
	public delegate void ReachedShapeTransformLimitEventHandler(ShapesBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ReachedTextTransformLimitEventHandler))]
	public delegate void ReachedTextTransformLimitEventHandler(TextBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler))]
	public delegate void RecentShapeCollectionChangedEventHandler(ShapesBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.RecoveryFailedHandler))]
	public delegate void RecoveryFailedHandler(RecoveryFailedStatus recoveryFailedStatus);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.RefreshFontListHandler))]
	public delegate void RefreshFontListHandler(TextBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SelectLayerCompletedHandler))]
	public delegate void SelectLayerCompletedHandler(ErrorBridge error);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler))]
	public delegate void SelectedLayerHiddenOrLockedHandler(LayersBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ShapeQuickActionsEventHandler))]
	public delegate void ShapeQuickActionsEventHandler(ShapesBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewAssetContextChangeHandler))]
	public delegate void SharedViewAssetContextChangeHandler(SharedViewBridge sender, bool assetsReady);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler))]
	public delegate void SharedViewAttachAssetFolderEventHandler(SharedViewBridge sender, bool shouldAttach);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler))]
	public delegate void SharedViewDeleteAssetAtIndexEventHandler(SharedViewBridge sender, int index);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewInitialLoadEventHandler))]
	public delegate void SharedViewInitialLoadEventHandler(SharedViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler))]
	public delegate void SharedViewInsertAssetAtIndexEventHandler(SharedViewBridge sender, int index);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewMovedAssetEventHandler))]
	public delegate void SharedViewMovedAssetEventHandler(SharedViewBridge sender, int fromIndex, int toIndex);

	/// <summary>
	/// Unlike the organizer page update, only the sender is passed. A handler that needs to know
	/// whether more pages exist must get that from the sender.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewPageUpdatedEventHandler))]
	public delegate void SharedViewPageUpdatedEventHandler(SharedViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler))]
	public delegate void SharedViewReloadAssetAtIndexEventHandler(SharedViewBridge sender, int index);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewReloadViewEventHandler))]
	public delegate void SharedViewReloadViewEventHandler(SharedViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler))]
	public delegate void SharedViewSortOrderChangedEventHandler(SharedViewBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextBoundsChangeEventHandler))]
	public delegate void TextBoundsChangeEventHandler(TextBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler))]
	public delegate void TextCreationHandlerBeginPanEventHandler(TextBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler))]
	public delegate void TextCreationHandlerEndPanEventHandler(TextBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextIsTransformingEventHandler))]
	public delegate void TextIsTransformingEventHandler(TextBridge sender, bool isTransforming);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextLayerCreationCompletedEventHandler))]
	public delegate void TextLayerCreationCompletedEventHandler(TextBridge sender);

	/// <summary>
	/// The new EditMode value is passed directly. As with any enum, a handler should allow for
	/// values that match no named member.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextModeChangedHandler))]
	public delegate void TextModeChangedHandler(TextBridge sender, EditMode mode);

	/// <summary>
	/// start and end are signed ints, and the delegate does not enforce start &lt;= end or
	/// non-negative values. A handler that slices text with them should check both first.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TextSelectionChangedEventHandler))]
	public delegate void TextSelectionChangedEventHandler(TextKeyboardInputBridge sender, int start, int end);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ToastHandler))]
	public delegate void ToastHandler(EditStateBridge sender);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TrackingChangedHandler))]
	public delegate void TrackingChangedHandler(TextBridge sender, string tracking);

	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TransformTypeChangeHandler))]
	public delegate void TransformTypeChangeHandler(EditStateBridge sender, bool enabled);

	/// <summary>
	/// All four undo and redo values arrive in one call. The counts are uint, so arithmetic such as
	/// undoCount - 1 with undoCount at 0 wraps to 4294967295 in an unchecked context instead of
	/// going negative.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UndoRedoStateChangeHandler))]
	public delegate void UndoRedoStateChangeHandler(DocumentBridge sender, bool undoEnabled, bool redoEnabled, uint undoCount, uint redoCount);

	/// <summary>
	/// Only a ProjectiveTransform is passed, with no sender, so the handler cannot tell from its
	/// arguments where the transform came from.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UpdateEventHandler))]
	public delegate void UpdateEventHandler(ProjectiveTransform transform);

	/// <summary>
	/// userID and avatarUrl are both strings in that order. Swapping them still compiles, so
	/// callers and handlers must keep the order consistent. The error is passed alongside them, not
	/// instead of them.
	/// </summary>
	[WindowsRuntimeType("gemini_uwp_bridge")]
	[WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UserAvatarResponseHandler))]
	public delegate void UserAvatarResponseHandler(UserAvatarBridge sender, string userID, string avatarUrl, ErrorBridge error);
}
