/*
 * Internal WinRT interface that exposes read-only data for one brush collection item. It has two
 * brush counts, four flags (hidden, premium, shared, selected), and the collection's guid and
 * name.
 */
namespace gemini_uwp_bridge
{
    /// <summary>__IBrushCollectionItemDataPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("DFE5195B-B026-3370-BD4B-2FA98CFACC75")]
    internal interface __IBrushCollectionItemDataPublicNonVirtuals
    {
        /// <summary>
        /// Unsupported brushes have their own count alongside NumberOfBrushes, and both counts are
        /// signed ints.
        /// </summary>
        int NumberOfUnsupportedBrushes
        {
            get;
        }
        int NumberOfBrushes
        {
            get;
        }
        bool IsHidden
        {
            get;
        }
        bool IsPremium
        {
            get;
        }
        bool IsShared
        {
            get;
        }
        bool IsSelected
        {
            get;
        }
        string CollectionGuid
        {
            get;
        }
        string CollectionName
        {
            get;
        }
    }
}
