/*
 * Internal WinRT interface for the progress of an asynchronous operation. Three events report
 * cancellation, counted progress as two ulongs, and fractional progress as a float. Its methods
 * expose the cancel state and details of the asset being worked on.
 */
using System;
using System.Collections.Generic;

namespace gemini_uwp_bridge
{
    /// <summary>__IAsyncProgressBridgePublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtuals))]
    [System.Runtime.InteropServices.Guid("95043B9C-625D-37B3-A69E-841F0551A709")]
    internal interface __IAsyncProgressBridgePublicNonVirtuals
    {
        event CancelAsyncProgressEventHandler CancelProgressEvent;

        event UpdateProgressCountEventHandler UpdateProgressCountEvent;

        event UpdateProgressEventHandler UpdateProgressEvent;

        /// <summary>
        /// CancelProgress takes a bool rather than taking no argument, and IsCancelled reads the
        /// resulting state back.
        /// </summary>
        void CancelProgress(bool value);
        bool IsCancellable();
        bool IsCancelled();
        bool IsConflictFree();
        bool IsSharedDoc();
        string AssetCloudId();
        string AssetLocalId();
        string SpaceId();
        IList<string> JoinedUserNames();
        IList<string> BrushGuids();
        int AssetIndex();
        string AssetName();
        int AssetStorage();
        bool AssetOpenedUsingJoinFlow();
        bool AssetOpenedUsingCanvasLinkProtocol();
        string AssetTemplateId();
        bool CanCreateAIDoc();
        /// <summary>
        /// ChildBridge is typed as object, so callers cast it to whichever bridge type they expect.
        /// </summary>
        object ChildBridge();
    }
}
