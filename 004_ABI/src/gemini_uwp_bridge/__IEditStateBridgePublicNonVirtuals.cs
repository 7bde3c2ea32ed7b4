/*
 * Queries and signals edit state through a Windows Runtime interface. It offers bool and enum
 * queries about the current transform and edit, three parameterless Invoke methods, and events for
 * rollback count, undo count, motion transform type and edit-in-progress changes. Every query
 * takes no arguments, so the state comes from the object behind the interface rather than from the
 * caller.
 */
namespace gemini_uwp_bridge
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Net.Http;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;
    using global::Windows.UI.Xaml.Interop;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("A1D12F32-96DB-3C3D-8B1E-BEE6D83233B6")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEditStateBridgePublicNonVirtuals))]
    internal interface __IEditStateBridgePublicNonVirtuals
    {
        void ReleaseDocumentSession();
        /// <summary>
        /// The three Invoke methods take no arguments and return void; any outcome reaches callers
        /// only through the events or queries.
        /// </summary>
        void InvokeLayerTooLargeEvent();
        void InvokeConcaveTransformReachedEvent();
        void InvokeZeroScaleTransformReachedEvent();
        /// <summary>
        /// The rollback count has two events, one named Will and one named Did, each with its own
        /// delegate type.
        /// </summary>
        event global::gemini_uwp_bridge.DidChangeRollbackCountHandler DidChangeRollbackCountEvent;
        event global::gemini_uwp_bridge.WillChangeRollbackCountHandler WillChangeRollbackCountEvent;
        event global::gemini_uwp_bridge.UndoCountChangeHandler UndoCountChangeEvent;
        event global::gemini_uwp_bridge.MotionTransformTypeChangeHandler MotionTransformTypeChangeEvent;
        /// <summary>
        /// Returns the EditType enum value; EditInProgressChangeEvent below reports changes to the
        /// same topic by name.
        /// </summary>
        global::gemini_uwp_bridge.EditType EditTypeInProgress();
        event global::gemini_uwp_bridge.EditInProgressChangeHandler EditInProgressChangeEvent;
        global::gemini_uwp_bridge.TransformStateType TransformStateType();
        bool TransformStateAddingImage();
        bool TransformSnapped();
        bool IsModalTransformTool();
        bool LayersRasterized();
        bool SomeLayersNotTransformed();
        bool IsDocumentTransform();
        bool HasAdditionalEdit();
        /// <summary>
        /// Returns a bool, like the queries around it, though its name is a verb.
        /// </summary>
        bool FinalizeOpenEdit();
        bool IsMotionPathTransform();
    }
}
