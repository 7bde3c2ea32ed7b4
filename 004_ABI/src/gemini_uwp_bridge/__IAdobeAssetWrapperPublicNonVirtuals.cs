/*
 * Internal WinRT interface that gives read-only access to a wrapped asset's repository path and to
 * whether the asset is a folder; neither property can be set through it.
 */
namespace gemini_uwp_bridge
{
    /// <summary>__IAdobeAssetWrapperPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("85790210-4BC9-393E-81C2-BC19A6819FE0")]
    internal interface __IAdobeAssetWrapperPublicNonVirtuals
    {
        // System.String RepoPath { get; }
        string RepoPath
        {
            get;
        }
        // System.Boolean IsFolder { get; }
        bool IsFolder
        {
            get;
        }
    }
}
