// Stand-in for WinUIExtensions, a native component of the program's maker that no registry serves:
// the parts import these namespaces of it but call nothing in them, so each holds only this empty
// internal marker that makes the namespace exist. See README.md, "Stand-ins".
namespace WinUIExtensions.interop { internal static class NamespaceMarker { } }
namespace WinUI3Extensions { internal static class NamespaceMarker { } }
