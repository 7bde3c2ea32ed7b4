/*
 * Internal WinRT interface for arguments that identify a brush by two read-only string guids: its
 * collection's and its own.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IBrushChangedArgsPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("D1CE5588-D14E-34CB-93B0-FC443ABE7295")]
    internal interface __IBrushChangedArgsPublicNonVirtuals
    {
        string CollectionGuid
        {
            get;
        }
        string BrushGuid
        {
            get;
        }
    }
}
