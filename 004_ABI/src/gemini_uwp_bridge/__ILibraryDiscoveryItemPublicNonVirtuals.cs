/*
 * Carries one discoverable library item across Windows Runtime: its guid, name, description, url,
 * image name and an is-new flag. Each is a read-write property.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("3311A251-1E57-3E85-9681-7F7CF8C3C397")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtuals))]
    internal interface __ILibraryDiscoveryItemPublicNonVirtuals
    {
        public bool IsNew { get; set; }

        public string Url { get; set; }

        public string Guid { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public string ImageName { get; set; }
    }
}
