/*
 * Internal WinRT interface for arguments that carry one read-only string, a collection guid.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IBeginCollectionImportArgsPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBeginCollectionImportArgsPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("38961438-8DD8-3688-B47A-7E42014C0212")]
    internal interface __IBeginCollectionImportArgsPublicNonVirtuals
    {
        /// <summary>
        /// Has a getter and no setter, so a handler cannot change the guid it receives.
        /// </summary>
        string CollectionGuid
        {
            get;
        }
    }
}
