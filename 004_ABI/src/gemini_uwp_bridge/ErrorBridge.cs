/*
 * Wraps a native Windows Runtime error object and exposes its fields: its domain string, integer
 * error code, description, actual value and no-error flag. It also offers many static accessors
 * that read domain strings and error codes from the runtime class's statics interface. Every
 * static error accessor shares one statics reference, which is created lazily and race-safely on
 * first use and then reused. Instance members go through `_inner`, the default-interface reference
 * set by the constructor. Equality and hashing compare the underlying native pointer. Interface
 * queries are forwarded to the native object, except `IInspectable`, and `Dispose` closes it
 * through a lazily built `IDisposable` wrapper.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using static WinRT.ExceptionHelpers;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable 8305 // Interop types are experimental

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ErrorBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class ErrorBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Cached reference to the class's statics interface, shared by every static error
        /// accessor. It is null until the first such call. It is volatile so that a reference
        /// published by one thread's `CompareExchange` is seen whole by others reading the fast
        /// path in the `_objRef` property.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IErrorBridgeStatics;
        /// <summary>
        /// Per-instance cache of interface references keyed by managed type, served to the WinRT
        /// runtime through `IWinRTObject.QueryInterfaceCache`. It stays null until first requested
        /// and is then created once by `MakeQueryInterfaceCache`.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance store of extra type data for the WinRT runtime, exposed through
        /// `IWinRTObject.AdditionalTypeData`. Like the query cache, it is created lazily and at
        /// most one instance is ever kept.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Reference to the native object, queried for the public non-virtuals interface in the
        /// constructor. It is also returned as `IWinRTObject.NativeObject`, so `ThisPtr`, equality,
        /// hashing, interface queries and all instance properties depend on it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Holds the `IDisposable` view of the native object once `Dispose` first needs it. It is
        /// volatile for the same publish-once pattern used by the statics reference.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Empty marker struct whose only role is to pick an `AsInternal` overload by its type
        /// argument; it carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native interface pointer of this wrapper, used as the identity for `==`, `Equals`
        /// and `GetHashCode`.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                // The normal path uses the reference the constructor stored in `_inner`.
                if (_inner is { } innerWrapper)
                {
                    return innerWrapper.ThisPtr;
                }
                else
                {
                    // Fallback that goes through the `IWinRTObject` view of this object to reach
                    // its native reference.
                    return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
            }
        }
        /// <summary>
        /// The default-interface reference is simply `_inner`. Every instance property and
        /// `NoError` therefore call through the exact reference obtained in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IErrorBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Queries the activation factory itself, not an instance, for interface `I`, so the result
        /// talks to the class-level object.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<ErrorBridge>.AsInterface<I>();
        /// <summary>
        /// Race-safe lazy initialisation of the statics reference. If two threads arrive while the
        /// field is null, both ask the activation factory, but `CompareExchange` stores only the
        /// first result. Both threads then return the stored field, so all callers end up sharing
        /// one reference and the other is dropped.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IErrorBridgeStatics()
        {
            // The IID passed to `As` selects the statics interface, which holds all the domain and
            // code accessors below.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IErrorBridgeStatics, global::WinRT.ActivationFactory<ErrorBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IErrorBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IErrorBridgeStatics;
        }
        /// <summary>
        /// Fast path: once the field is non-null, only the volatile read happens.
        /// `Make___objRef...` runs only while the field is still null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IErrorBridgeStatics => ___objRef_global__gemini_uwp_bridge___IErrorBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IErrorBridgeStatics();
        /// <summary>
        /// Each static accessor makes a fresh native call through the shared statics reference.
        /// Nothing is cached here, so repeated calls cross the interop boundary each time. The
        /// accessors are laid out in groups, each opened by a string-returning domain accessor and
        /// followed by int-returning code accessors.
        /// </summary>
        public static string TransformErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TransformErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Returns an int code read from the native statics on every call. Its type matches the
        /// instance `ErrorCode` property, while the domain accessors match `Domain`.
        /// </summary>
        public static int NotTransformableError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.NotTransformableError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int SelectionContentsNotTransformableError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.SelectionContentsNotTransformableError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int TransformLayerHiddenError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TransformLayerHiddenError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int TransformLayerLockedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TransformLayerLockedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int TransformLayerEmptyError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TransformLayerEmptyError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int TransformMaskDisabledError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TransformMaskDisabledError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerGroupSelectionNotTransformableError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerGroupSelectionNotTransformableError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int UnsupportedLayerSelectionNotTransformableError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.UnsupportedLayerSelectionNotTransformableError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LockedSelectionContentsNotTransformableError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LockedSelectionContentsNotTransformableError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int HiddenSelectionContentsNotTransformableError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.HiddenSelectionContentsNotTransformableError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int SelectionEmptyError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.SelectionEmptyError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int TransformSelectionsOnMultipleLayers() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TransformSelectionsOnMultipleLayers(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens the next group of accessors. It uses the same statics reference as the transform
        /// group, so only the first static call of any group pays for the factory lookup.
        /// </summary>
        public static string LayerErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerLimitError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerLimitError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerHiddenError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerHiddenError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerLockedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerLockedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerGroupTargetedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerGroupTargetedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerMaskHiddenError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerMaskHiddenError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Like its neighbours, this value comes from the native side at call time, so it cannot be
        /// used in a C# `switch` case label, which requires a constant.
        /// </summary>
        public static int ImageDimensionsTooLargeError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ImageDimensionsTooLargeError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerSelectionError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerSelectionError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PasteLayerError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PasteLayerError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int MultipleLayersTargetedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.MultipleLayersTargetedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of four code accessors covering folder creation, naming and renaming.
        /// </summary>
        public static string DocumentNameErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.DocumentNameErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int NewFolderFailed() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.NewFolderFailed(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int InvalidNameError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.InvalidNameError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int NameAlreadyInUseError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.NameAlreadyInUseError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int RenameNotSupportedAsAssetNotUploaded() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.RenameNotSupportedAsAssetNotUploaded(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// This group holds a single code accessor on the next line.
        /// </summary>
        public static string DocumentMoveErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.DocumentMoveErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int MoveNotSupportedAsAssetNotUploaded() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.MoveNotSupportedAsAssetNotUploaded(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of three code accessors, running through `DocumentNotFound`.
        /// </summary>
        public static string DocumentErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.DocumentErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CopyFailedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CopyFailedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PurgeFailedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PurgeFailedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int DocumentNotFound() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.DocumentNotFound(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of four code accessors read from the statics interface.
        /// </summary>
        public static string PSDErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PSDErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PSDDiskSpaceExhausted() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PSDDiskSpaceExhausted(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PSDIOError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PSDIOError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PSDScratchSpaceExhausted() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PSDScratchSpaceExhausted(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PSDBottomLayerClipped() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PSDBottomLayerClipped(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// This group holds a single code accessor.
        /// </summary>
        public static string DocumentDownloadErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.DocumentDownloadErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int DownloadFailedAsAssetOpenedByOtherUsers() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.DownloadFailedAsAssetOpenedByOtherUsers(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of four code accessors, running through `UnspecifiedError`.
        /// </summary>
        public static string CommonErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CommonErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CancelledError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CancelledError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int FileIOError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.FileIOError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LowStorageError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LowStorageError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int UnspecifiedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.UnspecifiedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of four code accessors, running through `UnsupportedLayerTypeError`.
        /// </summary>
        public static string SelectionErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.SelectionErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int EmptySelectionError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.EmptySelectionError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CutLockedSelectionError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CutLockedSelectionError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int SelectionLayerHiddenError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.SelectionLayerHiddenError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int UnsupportedLayerTypeError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.UnsupportedLayerTypeError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens the largest group of stroke codes, fourteen accessors running through
        /// `CannotEraseInLockedGroup`.
        /// </summary>
        public static string StrokeErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.StrokeErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotDrawOnHiddenLayer() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotDrawOnHiddenLayer(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotEraseOnHiddenLayer() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotEraseOnHiddenLayer(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotDrawOnLockedLayer() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotDrawOnLockedLayer(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotEraseOnLockedLayer() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotEraseOnLockedLayer(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotEraseOnGroup() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotEraseOnGroup(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotDrawOnHiddenMask() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotDrawOnHiddenMask(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotEraseOnHiddenMask() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotEraseOnHiddenMask(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LiveBrushesNotAllowed() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LiveBrushesNotAllowed(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int SmudgeBrushesNotAllowed() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.SmudgeBrushesNotAllowed(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotEraseOnUntypedLayer() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotEraseOnUntypedLayer(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotDrawInHiddenGroup() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotDrawInHiddenGroup(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotEraseInHiddenGroup() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotEraseInHiddenGroup(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotDrawInLockedGroup() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotDrawInLockedGroup(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CannotEraseInLockedGroup() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CannotEraseInLockedGroup(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of six code accessors.
        /// </summary>
        public static string ShapeErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ShapeErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int ShapeFillFailedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ShapeFillFailedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int ShapeEraseFailedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ShapeEraseFailedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int ShapeInvalidLayerTypeError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ShapeInvalidLayerTypeError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int ShapeSelectionFailedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ShapeSelectionFailedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int ShapeEraseInvalidRegionFailureError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ShapeEraseInvalidRegionFailureError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int ShapeFillOutsideSelectionArea() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ShapeFillOutsideSelectionArea(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of eleven code accessors, running through `PaintInsideInvalidRegionError`.
        /// </summary>
        public static string FillErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.FillErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerInvisibleFillError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerInvisibleFillError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LayerLockedFillError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LayerLockedFillError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int MaskHiddenFillError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.MaskHiddenFillError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int InvalidFillLayerTypeFillError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.InvalidFillLayerTypeFillError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int InvalidWandLayerTypeFillError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.InvalidWandLayerTypeFillError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int RegionFillError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.RegionFillError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int NoRegionFilledError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.NoRegionFilledError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int FillVectorWithPixelReferenceError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.FillVectorWithPixelReferenceError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int NoRegionSelectedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.NoRegionSelectedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PaintInsideOpaqueRegionError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PaintInsideOpaqueRegionError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PaintInsideVectorLayerWithPixelReferenceError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PaintInsideVectorLayerWithPixelReferenceError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PaintInsideInvalidRegionError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PaintInsideInvalidRegionError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of seven code accessors, running through `FullCloudStorageError`.
        /// </summary>
        public static string SpaceErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.SpaceErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int GenericSpaceError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.GenericSpaceError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int OnlyContributorError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.OnlyContributorError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int OwnerCannotBeModifiedError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.OwnerCannotBeModifiedError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int IsAdminError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.IsAdminError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int MemberOfGroupError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.MemberOfGroupError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int ConflictOfSamePathOrNameError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ConflictOfSamePathOrNameError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int FullCloudStorageError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.FullCloudStorageError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group of two code accessors.
        /// </summary>
        public static string TextErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TextErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int TextAttributeChangeOnMissingReadOnlyError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TextAttributeChangeOnMissingReadOnlyError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int TextAttributeChangeOnUnavailableReadOnlyError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.TextAttributeChangeOnUnavailableReadOnlyError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group that, in layout, holds four perspective-capture accessors followed by four
        /// liquify accessors before the next domain accessor.
        /// </summary>
        public static string GridErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.GridErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PerspectiveCaptureNoGridError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PerspectiveCaptureNoGridError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PerspectiveCaptureHiddenLayerError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PerspectiveCaptureHiddenLayerError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PerspectiveCaptureEmptyLayerError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PerspectiveCaptureEmptyLayerError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int PerspectiveCaptureEmptyDocumentError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.PerspectiveCaptureEmptyDocumentError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LiquifyNotAllowedOnMultipleFrames() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LiquifyNotAllowedOnMultipleFrames(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LiquifyIgnoresLockTransparency() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LiquifyIgnoresLockTransparency(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LiquifyNotAllowedOnMultipleLayers() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LiquifyNotAllowedOnMultipleLayers(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int LiquifyNotAllowedOnGroups() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.LiquifyNotAllowedOnGroups(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens a group with one code accessor.
        /// </summary>
        public static string ImportDocumentErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ImportDocumentErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int ImportFileLargeFileName() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ImportFileLargeFileName(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// No code accessor follows this domain accessor before the next domain string.
        /// </summary>
        public static string OpenDocumentCancelledErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.OpenDocumentCancelledErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Followed by one code accessor.
        /// </summary>
        public static string ErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.ErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int DocumentBeyondSupportedVersionAccepted() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.DocumentBeyondSupportedVersionAccepted(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Followed by one code accessor.
        /// </summary>
        public static string CPSOperationsDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CPSOperationsDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int CPSDocumentCreationFailed() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.CPSDocumentCreationFailed(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Opens the last group, four code accessors running through `DocumentCorruptionError`.
        /// </summary>
        public static string OpenDocumentErrorDomain() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.OpenDocumentErrorDomain(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int OpenDocumentFileNotFounderror() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.OpenDocumentFileNotFounderror(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int OpenDocumentOfflineCannotGetDocumentInfoError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.OpenDocumentOfflineCannotGetDocumentInfoError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int OpenDocumentOfflineNeedsUpgradeError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.OpenDocumentOfflineNeedsUpgradeError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        public static int DocumentCorruptionError() => global::ABI.gemini_uwp_bridge.__IErrorBridgeStaticsMethods.DocumentCorruptionError(_objRef_global__gemini_uwp_bridge___IErrorBridgeStatics);
        /// <summary>
        /// Turns a raw native pointer into a managed `ErrorBridge`.
        /// </summary>
        public static ErrorBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A null pointer maps to a null wrapper without touching the marshaler.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            // Non-null pointers are handed to `MarshalInspectable`, which produces the managed
            // wrapper for that native object.
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ErrorBridge>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Internal constructor. It queries the supplied reference for the public non-virtuals
        /// interface, so `_inner` is typed to the interface that every instance property calls.
        /// </summary>
        internal ErrorBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IErrorBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Equality is native identity: two wrappers are equal when their interface pointers match.
        /// Null is mapped to `IntPtr.Zero`. For example, two nulls give Zero == Zero, which is
        /// true, and null against a live wrapper compares Zero with a non-zero pointer, which is
        /// false.
        /// </summary>
        public static bool operator ==(ErrorBridge x, ErrorBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        /// <summary>
        /// Defined as the exact negation of `==`, so both operators stay consistent.
        /// </summary>
        public static bool operator !=(ErrorBridge x, ErrorBridge y) => !(x == y);
        public bool Equals(ErrorBridge other) => this == other;
        /// <summary>
        /// Any non-`ErrorBridge` argument, including null, yields false; otherwise it defers to the
        /// pointer comparison.
        /// </summary>
        public override bool Equals(object obj) => obj is ErrorBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that `==` compares, so equal wrappers always produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports that a native object can always be unwrapped from this wrapper, through
        /// `NativeObject`.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes `_inner` to the WinRT runtime as this wrapper's native object. `ThisPtr`'s
        /// fallback and `GetInterface` both read it.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Uses the same `CompareExchange` pattern as the statics reference. A dictionary built by
        /// a thread that loses the race is discarded, and every caller gets the one stored in the
        /// field.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the cache directly once it exists; creation happens only on the first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily creates the additional-type-data dictionary, keeping only the first instance
        /// published.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Reads the native no-error flag on every call; the result is not cached.
        /// </summary>
        public bool NoError() => global::ABI.gemini_uwp_bridge.__IErrorBridgePublicNonVirtualsMethods.NoError(_objRef_global__gemini_uwp_bridge___IErrorBridgePublicNonVirtuals);
        /// <summary>
        /// Builds an `IDisposable` view bound to `_inner`, or to the `IWinRTObject` native
        /// reference if `_inner` is null. The double cast through `object` converts the
        /// `SingleInterfaceOptimizedObject` wrapper to `IDisposable`. Only the first wrapper stored
        /// by `CompareExchange` is kept.
        /// </summary>
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Selected by the `InterfaceTag&lt;IDisposable&gt;` argument. It returns the cached
        /// wrapper, or creates it on the first call.
        /// </summary>
        private System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Closes the native error object through its IDisposable (IClosable), as MotionBridge does.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        /// <summary>
        /// Each of these four properties makes a native call on every read. Repeated reads cross
        /// the interop boundary each time, and string values are marshaled anew per read.
        /// </summary>
        public string ActualValue => global::ABI.gemini_uwp_bridge.__IErrorBridgePublicNonVirtualsMethods.get_ActualValue(_objRef_global__gemini_uwp_bridge___IErrorBridgePublicNonVirtuals);
        public string Description => global::ABI.gemini_uwp_bridge.__IErrorBridgePublicNonVirtualsMethods.get_Description(_objRef_global__gemini_uwp_bridge___IErrorBridgePublicNonVirtuals);
        public string Domain => global::ABI.gemini_uwp_bridge.__IErrorBridgePublicNonVirtualsMethods.get_Domain(_objRef_global__gemini_uwp_bridge___IErrorBridgePublicNonVirtuals);
        /// <summary>
        /// Integer code of this error instance, with the same type as the static code accessors
        /// above.
        /// </summary>
        public int ErrorCode => global::ABI.gemini_uwp_bridge.__IErrorBridgePublicNonVirtualsMethods.get_ErrorCode(_objRef_global__gemini_uwp_bridge___IErrorBridgePublicNonVirtuals);
        /// <summary>
        /// Always returns false, so no IID is ever declined by `GetInterface` on the grounds of
        /// being overridable.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Called by the .NET runtime when native code queries this managed object for an
        /// interface. IInspectable queries are declined so the runtime answers them itself. Any
        /// other IID is forwarded to the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // `ppv` is zeroed first, so any path that returns `NotHandled` before `TryAs` runs
            // leaves a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // The IInspectable IID is returned as `NotHandled`, so the runtime supplies its own
            // answer. Since `IsOverridableInterface` is always false, only that one IID is turned
            // away here.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // `TryAs` returns an HRESULT; any non-negative value counts as success, and its
                // interface pointer is passed back in `ppv`.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A failing HRESULT from the native object ends here, letting the runtime continue its
            // own interface lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
