// Stand-in for the WinUI XAML compiler (XamlCompiler.exe), which needs Windows and cannot run in this
// build. For each .xaml file of a part (its AdditionalFiles) that has an x:Class, it generates the members
// that compiler would generate into the x:Class's partial class:
//  - one field per element named with x:Name (or Name) outside a template, typed by the element,
//    with the access that x:FieldModifier gives (private otherwise);
//  - InitializeComponent(): loads the .xaml once with Application.LoadComponent, sets each field from the
//    loaded tree by its name, and attaches the event handlers that the XAML names on the root and on
//    named elements;
//  - where the XAML uses x:Bind, the Bindings member with Initialize, Update and StopTracking. The x:Bind
//    expressions themselves are not evaluated: these three methods do nothing.
// It generates nothing for a class whose code-behind is not in the compilation, nor for a class that
// already defines InitializeComponent itself.
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Text;

namespace XamlGenerator
{
    [Generator(LanguageNames.CSharp)]
    public sealed class XamlGenerator : IIncrementalGenerator
    {
        const string PresentationNs = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        const string XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";

        // Where the default XAML namespace finds an element's type, in this order.
        static readonly string[] WinUINamespaces =
        {
            "Microsoft.UI.Xaml.Controls", "Microsoft.UI.Xaml.Controls.Primitives", "Microsoft.UI.Xaml.Shapes",
            "Microsoft.UI.Xaml.Media", "Microsoft.UI.Xaml.Media.Animation", "Microsoft.UI.Xaml.Media.Imaging",
            "Microsoft.UI.Xaml.Documents", "Microsoft.UI.Xaml.Data", "Microsoft.UI.Xaml.Input", "Microsoft.UI.Xaml",
        };

        static readonly string[] Templates = { "DataTemplate", "ControlTemplate", "ItemsPanelTemplate" };
        static readonly string[] Modifiers = { "public", "internal", "protected", "private" };
        static readonly Regex Identifier = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

        static readonly DiagnosticDescriptor BadXaml = new DiagnosticDescriptor(
            "XG0001", "XAML file cannot be read", "{0}: {1}", "XamlGenerator", DiagnosticSeverity.Error, true);

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var xamlFiles = context.AdditionalTextsProvider
                .Where(f => f.Path.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)).Collect();
            var input = xamlFiles.Combine(context.CompilationProvider).Combine(context.AnalyzerConfigOptionsProvider);
            context.RegisterSourceOutput(input, (spc, t) => Generate(spc, t.Left.Left, t.Left.Right, t.Right.GlobalOptions));
        }

        class NamedElement
        {
            public string Name, Type, Access;
            public List<KeyValuePair<string, string>> Handlers = new List<KeyValuePair<string, string>>();
        }

        static void Generate(SourceProductionContext spc, ImmutableArray<AdditionalText> files, Compilation compilation, AnalyzerConfigOptions options)
        {
            options.TryGetValue("build_property.projectdir", out var projectDir);
            var done = new HashSet<string>();
            foreach (var file in files.OrderBy(f => f.Path, StringComparer.Ordinal))
            {
                XElement root;
                try
                {
                    root = XDocument.Parse(file.GetText(spc.CancellationToken).ToString()).Root;
                }
                catch (XmlException e)
                {
                    spc.ReportDiagnostic(Diagnostic.Create(BadXaml, Location.None, file.Path, e.Message));
                    continue;
                }
                var className = (string)root.Attribute(XName.Get("Class", XamlNs));
                if (className == null || !done.Add(className))
                    continue;
                var type = compilation.GetTypeByMetadataName(className);
                if (type == null || !type.Locations.Any(l => l.IsInSource) || type.GetMembers("InitializeComponent").Any())
                    continue;

                var path = file.Path.Replace('\\', '/');
                var dir = (projectDir ?? "").Replace('\\', '/');
                if (dir.Length > 0 && path.StartsWith(dir, StringComparison.Ordinal))
                    path = path.Substring(dir.Length).TrimStart('/');
                var exe = compilation.Options.OutputKind == OutputKind.WindowsApplication || compilation.Options.OutputKind == OutputKind.ConsoleApplication;
                var uri = "ms-appx:///" + (exe ? "" : compilation.AssemblyName + "/") + path;

                var elements = new List<NamedElement>();
                var rootHandlers = new List<KeyValuePair<string, string>>();
                Collect(root, true, compilation, type, elements, rootHandlers);
                var usesBind = root.DescendantsAndSelf().Attributes().Any(a => a.Value.TrimStart().StartsWith("{x:Bind", StringComparison.Ordinal));
                spc.AddSource(className + ".g.cs", SourceText.From(Write(type, path, uri, elements, rootHandlers, usesBind), Encoding.UTF8));
            }
        }

        static void Collect(XElement e, bool isRoot, Compilation compilation, INamedTypeSymbol classType,
            List<NamedElement> elements, List<KeyValuePair<string, string>> rootHandlers)
        {
            var local = e.Name.LocalName;
            if (e.Name.NamespaceName == PresentationNs && Templates.Contains(local))
                return;
            if (!local.Contains('.')) // a property element (<Grid.RowDefinitions>) names no object
            {
                var name = (string)e.Attribute(XName.Get("Name", XamlNs)) ?? (string)e.Attribute("Name");
                if (name != null && !Identifier.IsMatch(name))
                    name = null;
                var typeName = TypeOf(e, compilation, out var typeSymbol);
                NamedElement element = null;
                if (name != null && !elements.Any(n => n.Name == name) && !classType.GetMembers(name).Any())
                {
                    var modifier = ((string)e.Attribute(XName.Get("FieldModifier", XamlNs)) ?? "private").ToLowerInvariant();
                    element = new NamedElement { Name = name, Type = typeName, Access = Modifiers.Contains(modifier) ? modifier : "private" };
                    elements.Add(element);
                }
                // An attribute is an event handler where the element's type has an event of that name.
                var eventOwner = isRoot ? classType : typeSymbol;
                if ((element != null || isRoot) && eventOwner != null)
                {
                    foreach (var a in e.Attributes().Where(a => a.Name.NamespaceName == "" && Identifier.IsMatch(a.Value)))
                    {
                        if (HasEvent(eventOwner, a.Name.LocalName))
                            (isRoot ? rootHandlers : element.Handlers).Add(new KeyValuePair<string, string>(a.Name.LocalName, a.Value));
                    }
                }
            }
            foreach (var child in e.Elements())
                Collect(child, false, compilation, classType, elements, rootHandlers);
        }

        // The element's type: a "using:NS" prefix gives NS, the default XAML namespace the WinUI type of that name.
        static string TypeOf(XElement e, Compilation compilation, out INamedTypeSymbol symbol)
        {
            symbol = null;
            var ns = e.Name.NamespaceName;
            if (ns.StartsWith("using:", StringComparison.Ordinal))
            {
                var fullName = ns.Substring("using:".Length) + "." + e.Name.LocalName;
                symbol = compilation.GetTypeByMetadataName(fullName);
                return "global::" + fullName;
            }
            if (ns == PresentationNs)
            {
                foreach (var candidate in WinUINamespaces)
                {
                    symbol = compilation.GetTypeByMetadataName(candidate + "." + e.Name.LocalName);
                    if (symbol != null)
                        return symbol.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat);
                }
            }
            return "object";
        }

        static bool HasEvent(ITypeSymbol type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                if (t.GetMembers(name).OfType<IEventSymbol>().Any())
                    return true;
            }
            return false;
        }

        static string Write(INamedTypeSymbol type, string path, string uri, List<NamedElement> elements,
            List<KeyValuePair<string, string>> rootHandlers, bool usesBind)
        {
            var s = new StringBuilder();
            s.AppendLine("// <auto-generated/> by stubs/XamlGenerator (stand-in for the WinUI XAML compiler) from " + path);
            var ns = type.ContainingNamespace.IsGlobalNamespace ? null : type.ContainingNamespace.ToDisplayString();
            var indent = ns == null ? "" : "    ";
            if (ns != null)
                s.AppendLine("namespace " + ns).AppendLine("{");
            s.AppendLine(indent + "partial class " + type.Name);
            s.AppendLine(indent + "{");
            foreach (var e in elements)
                s.AppendLine(indent + "    " + e.Access + " " + e.Type + " " + e.Name + ";");
            s.AppendLine(indent + "    private bool _contentLoaded;");
            s.AppendLine();
            s.AppendLine(indent + "    public void InitializeComponent()");
            s.AppendLine(indent + "    {");
            s.AppendLine(indent + "        if (_contentLoaded)");
            s.AppendLine(indent + "            return;");
            s.AppendLine(indent + "        _contentLoaded = true;");
            s.AppendLine(indent + "        global::Microsoft.UI.Xaml.Application.LoadComponent(this, new global::System.Uri(\"" + uri + "\"), global::Microsoft.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Nested);");
            foreach (var e in elements)
                s.AppendLine(indent + "        " + e.Name + " = (" + e.Type + ")this.FindName(\"" + e.Name + "\");");
            foreach (var h in rootHandlers)
                s.AppendLine(indent + "        this." + h.Key + " += " + h.Value + ";");
            foreach (var e in elements)
            {
                foreach (var h in e.Handlers)
                    s.AppendLine(indent + "        " + e.Name + "." + h.Key + " += " + h.Value + ";");
            }
            s.AppendLine(indent + "    }");
            if (type.AllInterfaces.Any(i => i.ToDisplayString() == "Microsoft.UI.Xaml.Markup.IComponentConnector") && !type.GetMembers("Connect").Any())
            {
                s.AppendLine();
                s.AppendLine(indent + "    // The stand-in connects by name in InitializeComponent, so there are no connection ids.");
                s.AppendLine(indent + "    public void Connect(int connectionId, object target) { }");
                s.AppendLine();
                s.AppendLine(indent + "    public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target) => null;");
            }
            if (usesBind && !type.GetMembers("Bindings").Any())
            {
                s.AppendLine();
                s.AppendLine(indent + "    // x:Bind expressions are not evaluated by the stand-in: these methods do nothing.");
                s.AppendLine(indent + "    private XamlBindings Bindings = new XamlBindings();");
                s.AppendLine();
                s.AppendLine(indent + "    private sealed class XamlBindings");
                s.AppendLine(indent + "    {");
                s.AppendLine(indent + "        public void Initialize() { }");
                s.AppendLine(indent + "        public void Update() { }");
                s.AppendLine(indent + "        public void StopTracking() { }");
                s.AppendLine(indent + "    }");
            }
            s.AppendLine(indent + "}");
            if (ns != null)
                s.AppendLine("}");
            return s.ToString();
        }
    }
}
