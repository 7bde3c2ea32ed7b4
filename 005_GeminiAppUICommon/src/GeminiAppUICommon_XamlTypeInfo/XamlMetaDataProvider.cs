using System;
using Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo;
using Microsoft.UI.Xaml.Markup;

namespace GeminiAppUICommon.GeminiAppUICommon_XamlTypeInfo
{
    /// <summary>
    /// The program's type info, which App answers the XAML parser with: this assembly's types,
    /// described from their metadata (the generated activators and accessors used where they exist);
    /// the generated list of other providers (the library, the toolkit, the views, the WinUI
    /// controls) answers for the rest.
    /// </summary>
    internal partial class XamlTypeInfoProvider : XamlTypeInfoFromMetadata
    {
        public XamlTypeInfoProvider()
            : base(typeof(XamlTypeInfoProvider).Assembly)
        {
        }

        protected override IXamlType CheckOtherProviders(string typeName) => CheckOtherMetadataProvidersForName(typeName);

        protected override IXamlType CheckOtherProviders(Type type) => CheckOtherMetadataProvidersForType(type);
    }
}
