// Stand-in for CommunityToolkit.WinUI (not served here): the parts import these namespaces of the
// toolkit but call nothing in them, so each holds only this empty internal marker that makes the
// namespace exist. See README.md, "Stand-ins".
namespace CommunityToolkit.WinUI.Controls { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Animations { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Controls.Input { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Controls.Media { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Controls.Primitives { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Controls.Markdown.Render { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Controls.TextToolbarSymbols { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Converters { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Helpers { internal static class NamespaceMarker { } }
namespace CommunityToolkit.WinUI.UI.Media { internal static class NamespaceMarker { } }
