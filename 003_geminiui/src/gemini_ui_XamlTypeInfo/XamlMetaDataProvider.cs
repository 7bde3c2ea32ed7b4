using System;
using System.Collections.Generic;
using System.Linq;
using Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo;
using Microsoft.UI.Xaml.Markup;

namespace gemini_ui.gemini_ui_XamlTypeInfo
{
    /// <summary>
    /// The views' XAML metadata provider, which the program's provider chains to: the types of this
    /// assembly, of the engine projection (the templates' data types) and of the toolkit stand-in
    /// (DropShadowPanel), which have no provider of their own, described from their metadata; the
    /// library's provider and the WinUI controls' answer for the rest.
    /// </summary>
    public sealed class XamlMetaDataProvider : XamlTypeInfoFromMetadata
    {
        public XamlMetaDataProvider()
            : base(typeof(XamlMetaDataProvider).Assembly, typeof(gemini_uwp_bridge.DocumentBridge).Assembly,
                   typeof(CommunityToolkit.WinUI.UI.Controls.DropShadowPanel).Assembly)
        {
        }

        private List<IXamlMetadataProvider> OtherProviders => _otherProviders ??= new List<IXamlMetadataProvider>
        {
            new Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo.XamlMetaDataProvider(),
            new Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider(),
        };

        protected override IXamlType CheckOtherProviders(string typeName) => FirstConstructible(OtherProviders.Select(provider => provider.GetXamlType(typeName)));

        protected override IXamlType CheckOtherProviders(Type type) => FirstConstructible(OtherProviders.Select(provider => provider.GetXamlType(type)));
    }
}
