// Stand-in for the XAML metadata providers of CommunityToolkit.WinUI's control packages (not served
// here), which the parts' generated type info lists among its other providers. The toolkit types
// the parts use (DropShadowPanel, WrapPanel, StretchChild) are described by the views' provider
// (003's table holds this assembly), so these describe no type. See README.md, "Stand-ins".
using System;
using Microsoft.UI.Xaml.Markup;

namespace CommunityToolkit.WinUI.UI.Controls
{
    /// <summary>The common body of the six providers: it knows no type and no xmlns.</summary>
    public abstract class EmptyXamlMetaDataProvider : IXamlMetadataProvider
    {
        public IXamlType GetXamlType(Type type) => null;

        public IXamlType GetXamlType(string fullName) => null;

        public XmlnsDefinition[] GetXmlnsDefinitions() => Array.Empty<XmlnsDefinition>();
    }
}

namespace CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Core_XamlTypeInfo
{
    public sealed class XamlMetaDataProvider : EmptyXamlMetaDataProvider { }
}

namespace CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_DataGrid_XamlTypeInfo
{
    public sealed class XamlMetaDataProvider : EmptyXamlMetaDataProvider { }
}

namespace CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Input_XamlTypeInfo
{
    public sealed class XamlMetaDataProvider : EmptyXamlMetaDataProvider { }
}

namespace CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Layout_XamlTypeInfo
{
    public sealed class XamlMetaDataProvider : EmptyXamlMetaDataProvider { }
}

namespace CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Markdown_XamlTypeInfo
{
    public sealed class XamlMetaDataProvider : EmptyXamlMetaDataProvider { }
}

namespace CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Media_XamlTypeInfo
{
    public sealed class XamlMetaDataProvider : EmptyXamlMetaDataProvider { }
}
