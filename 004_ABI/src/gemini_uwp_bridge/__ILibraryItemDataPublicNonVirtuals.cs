/*
 * Gives read-only access to one library item's id, name and shared and read-only flags. None of
 * the properties has a setter.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("B32DB62B-593B-3B9B-8F4E-BC57DDA4088B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryItemDataPublicNonVirtuals))]
    internal interface __ILibraryItemDataPublicNonVirtuals
    {
        public bool IsShared { get; }

        public bool IsReadOnly { get; }

        public string Id { get; }

        public string Name { get; }
    }
}
