/*
 * Internal WinRT interface for the progress of a batch command over documents. It has a cancel
 * event, a call to cancel, a check for cancellation, and a read-only list of asset indices.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IBatchDocumentCommandProgressBridgePublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("20FB3E9B-4A7D-35B1-A860-582DAFBB76C5")]
    internal interface __IBatchDocumentCommandProgressBridgePublicNonVirtuals
    {
        event CancelBatchCommandEventHandler CancelBatchCommandEvent;

        void CancelBatchCommand();
        bool IsCancelled();
        /// <summary>
        /// The indices are exposed through a getter only, as an IList&lt;int&gt;, so no member here
        /// changes which assets the batch covers.
        /// </summary>
        global::System.Collections.Generic.IList<int> AssetIndices
        {
            get;
        }
    }
}
