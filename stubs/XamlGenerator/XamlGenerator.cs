// Stand-in for the WinUI XAML compiler (XamlCompiler.exe), which needs Windows and cannot run in this
// build. For each .xaml file of a part (its AdditionalFiles) that has an x:Class whose code-behind is
// compiled, it does what that compiler does:
//  - the XAML the runtime loads is a processed copy: event attributes, x:Bind attributes and the
//    compiler-only directives (x:Phase, x:DefaultBindMode, x:FieldModifier) taken out, and x:ConnectionId='N'
//    on each element that code must reach (named, with an event, with an x:Bind, a template root whose
//    content holds one), numbered in document order. The copies are compiled into the assembly as string
//    constants of the class __XamlProcessed; ShipXaml.cs (an MSBuild task, Directory.Build.targets) writes
//    them under obj/ after the compile and ships them at the .xaml's own address;
//  - into the x:Class's partial class: a field per element named outside templates (x:FieldModifier gives
//    its access), InitializeComponent() (Application.LoadComponent of that address), and
//    IComponentConnector: Connect(N, target) sets the fields and attaches every handler the XAML names
//    (also x:Bind event bindings), GetBindingConnector(N, target) gives the binding object of the page and,
//    for a DataTemplate root, a new one per item (set with XamlBindingHelper.SetDataTemplateComponent;
//    IDataTemplateComponent.ProcessBindings/Recycle);
//  - the Bindings member (Initialize, Update, StopTracking) whose classes evaluate each x:Bind as typed
//    code (XBind.cs): paths, static paths, function bindings, casts, Mode OneTime/OneWay/TwoWay,
//    Converter/ConverterParameter, FallbackValue/TargetNullValue; OneWay re-evaluates when an object on the
//    path raises PropertyChanged or a dependency property on it changes. x:Phase counts as phase 0.
// A binding it cannot resolve is reported as warning XG0002 and left out. For a class that defines
// InitializeComponent itself it generates no code and keeps the x:ConnectionId values its XAML carries.
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Text;

namespace XamlGenerator
{
    [Generator(LanguageNames.CSharp)]
    public sealed partial class XamlGenerator : IIncrementalGenerator
    {
        const string PresentationNs = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        const string XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";

        // Where the default XAML namespace finds a type, in this order.
        static readonly string[] WinUINamespaces =
        {
            "Microsoft.UI.Xaml.Controls", "Microsoft.UI.Xaml.Controls.Primitives", "Microsoft.UI.Xaml.Shapes",
            "Microsoft.UI.Xaml.Media", "Microsoft.UI.Xaml.Media.Animation", "Microsoft.UI.Xaml.Media.Imaging",
            "Microsoft.UI.Xaml.Documents", "Microsoft.UI.Xaml.Data", "Microsoft.UI.Xaml.Input", "Microsoft.UI.Xaml",
            "Microsoft.UI.Xaml.Automation",
        };

        internal static readonly string[] Templates = { "DataTemplate", "ControlTemplate", "ItemsPanelTemplate" };
        internal static readonly string[] Modifiers = { "public", "internal", "protected", "private" };
        internal static readonly string[] CompilerOnly = { "Phase", "DefaultBindMode", "FieldModifier" };
        internal static readonly Regex Identifier = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");
        internal const string Rt = "global::XamlGeneratorRuntime.XamlBindingRuntime";

        static readonly DiagnosticDescriptor BadXaml = new DiagnosticDescriptor(
            "XG0001", "XAML file cannot be read", "{0}: {1}", "XamlGenerator", DiagnosticSeverity.Error, true);
        internal static readonly DiagnosticDescriptor Skipped = new DiagnosticDescriptor(
            "XG0002", "XAML item not generated", "{0}", "XamlGenerator", DiagnosticSeverity.Warning, true);

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var xamlFiles = context.AdditionalTextsProvider
                .Where(f => f.Path.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)).Collect();
            var input = xamlFiles.Combine(context.CompilationProvider).Combine(context.AnalyzerConfigOptionsProvider);
            context.RegisterSourceOutput(input, (spc, t) => Generate(spc, t.Left.Left, t.Left.Right, t.Right.GlobalOptions));
        }

        static void Generate(SourceProductionContext spc, ImmutableArray<AdditionalText> files, Compilation compilation, AnalyzerConfigOptions options)
        {
            options.TryGetValue("build_property.projectdir", out var projectDir);
            var done = new HashSet<string>();
            var processed = new StringBuilder();
            var any = false;
            foreach (var file in files.OrderBy(f => f.Path, StringComparer.Ordinal))
            {
                XDocument doc;
                try
                {
                    doc = XDocument.Parse(file.GetText(spc.CancellationToken).ToString(), LoadOptions.PreserveWhitespace | LoadOptions.SetLineInfo);
                }
                catch (XmlException e)
                {
                    spc.ReportDiagnostic(Diagnostic.Create(BadXaml, Location.None, file.Path, e.Message));
                    continue;
                }
                var root = doc.Root;
                var className = (string)root.Attribute(XName.Get("Class", XamlNs));
                if (className == null || !done.Add(className))
                    continue;
                var type = compilation.GetTypeByMetadataName(className);
                if (type == null || !type.Locations.Any(l => l.IsInSource))
                    continue;

                var path = file.Path.Replace('\\', '/');
                var dir = (projectDir ?? "").Replace('\\', '/');
                if (dir.Length > 0 && path.StartsWith(dir, StringComparison.Ordinal))
                    path = path.Substring(dir.Length).TrimStart('/');
                var exe = compilation.Options.OutputKind == OutputKind.WindowsApplication || compilation.Options.OutputKind == OutputKind.ConsoleApplication;
                var uri = "ms-appx:///" + (exe ? "" : compilation.AssemblyName + "/") + path;

                var own = type.GetMembers("InitializeComponent").Any();
                var xaml = new XamlFile(compilation, type, file.Path, spc);
                string code;
                try
                {
                    xaml.Read(root, keepIds: own || root.DescendantsAndSelf().Any(e => e.Attribute(XName.Get("ConnectionId", XamlNs)) != null));
                    code = own ? null : xaml.Write(path, uri);
                    xaml.Process(root);
                }
                catch (Exception e)
                {
                    spc.ReportDiagnostic(Diagnostic.Create(BadXaml, Location.None, file.Path, e.ToString().Replace('\n', ' ')));
                    continue;
                }
                processed.AppendLine("        internal const string F" + done.Count + " = " +
                    SymbolDisplay.FormatLiteral("\uE000" + path + "\uE001" + doc.Declaration + doc.Root.ToString(SaveOptions.DisableFormatting) + "\uE002", true) + ";");
                if (code == null)
                    continue;
                any = true;
                spc.AddSource(className + ".g.cs", SourceText.From(code, Encoding.UTF8));
            }
            if (processed.Length > 0)
                spc.AddSource("__XamlProcessed.g.cs", SourceText.From(
                    "// <auto-generated/> by stubs/XamlGenerator: the processed XAML that ShipXaml.cs ships.\n" +
                    "internal static class __XamlProcessed\n{\n" + processed + "}\n", Encoding.UTF8));
            if (any)
                spc.AddSource("XamlBindingRuntime.g.cs", SourceText.From(RuntimeSource, Encoding.UTF8));
        }

        // Helpers that the generated binding classes call (one copy per assembly).
        const string RuntimeSource = @"// <auto-generated/> by stubs/XamlGenerator (stand-in for the WinUI XAML compiler)
namespace XamlGeneratorRuntime
{
    // One OneWay binding's subscriptions: PropertyChanged and dependency-property callbacks on the objects of its path.
    internal sealed class XamlBindingTracker
    {
        readonly global::System.Collections.Generic.List<global::System.Action> _undo = new global::System.Collections.Generic.List<global::System.Action>();
        public global::System.Action Changed;

        public void Clear()
        {
            foreach (var undo in _undo)
                undo();
            _undo.Clear();
        }

        public void Track(object source, string member, global::Microsoft.UI.Xaml.DependencyProperty property)
        {
            // The source holds the binding weakly, so a long-lived source (ThemeManager.Instance) keeps no view alive.
            var weak = new global::System.WeakReference<XamlBindingTracker>(this);
            if (source is global::System.ComponentModel.INotifyPropertyChanged notifier)
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler = null;
                handler = (s, e) =>
                {
                    if (!weak.TryGetTarget(out var tracker))
                        notifier.PropertyChanged -= handler;
                    else if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == member)
                        tracker.Changed?.Invoke();
                };
                notifier.PropertyChanged += handler;
                _undo.Add(() => notifier.PropertyChanged -= handler);
            }
            if (property != null && source is global::Microsoft.UI.Xaml.DependencyObject d)
            {
                var token = d.RegisterPropertyChangedCallback(property, (s, p) =>
                {
                    if (weak.TryGetTarget(out var tracker))
                        tracker.Changed?.Invoke();
                });
                _undo.Add(() => d.UnregisterPropertyChangedCallback(property, token));
            }
        }
    }

    internal static class XamlBindingRuntime
    {
        // A value given to a property of type T, converted as the XAML parser converts text.
        public static T To<T>(object value)
        {
            if (value is T t)
                return t;
            if (value == null)
                return default(T);
            if (typeof(T) == typeof(string))
                return (T)(object)value.ToString();
            if (typeof(T) == typeof(global::Microsoft.UI.Xaml.Visibility) && value is bool visible)
                return (T)(object)(visible ? global::Microsoft.UI.Xaml.Visibility.Visible : global::Microsoft.UI.Xaml.Visibility.Collapsed);
            return (T)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(T), value);
        }

        // A {StaticResource} of a binding: the resources of the element and its parents, the page's, then the application's.
        public static object Resource(object element, object owner, string key)
        {
            for (var e = element as global::Microsoft.UI.Xaml.FrameworkElement; e != null; e = e.Parent as global::Microsoft.UI.Xaml.FrameworkElement)
            {
                if (e.Resources.TryGetValue(key, out var found))
                    return found;
            }
            if (owner is global::Microsoft.UI.Xaml.FrameworkElement page && page.Resources.TryGetValue(key, out var local))
                return local;
            var app = global::Microsoft.UI.Xaml.Application.Current;
            return app != null && app.Resources.TryGetValue(key, out var value) ? value : null;
        }
    }
}
";

        // The element's type: a "using:NS" prefix gives NS, the default XAML namespace the WinUI type of that name.
        internal static INamedTypeSymbol ResolveType(Compilation compilation, string xmlNamespace, string name)
        {
            if (xmlNamespace == XamlNs) // x:Int32, x:String, x:Boolean, x:Double ...
                return compilation.GetTypeByMetadataName("System." + name);
            if (xmlNamespace.StartsWith("using:", StringComparison.Ordinal))
                return compilation.GetTypeByMetadataName(xmlNamespace.Substring("using:".Length) + "." + name);
            if (xmlNamespace == PresentationNs || xmlNamespace == "")
            {
                foreach (var candidate in WinUINamespaces)
                {
                    var symbol = compilation.GetTypeByMetadataName(candidate + "." + name);
                    if (symbol != null)
                        return symbol;
                }
            }
            return null;
        }

        internal static string Name(ITypeSymbol type) => type == null ? "object" : type.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat);

        internal static IEnumerable<ITypeSymbol> Chain(ITypeSymbol type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
            if (type != null && type.TypeKind == TypeKind.Interface)
                foreach (var i in type.AllInterfaces)
                    yield return i;
        }

        internal static IEventSymbol FindEvent(ITypeSymbol type, string name) =>
            Chain(type).SelectMany(t => t.GetMembers(name)).OfType<IEventSymbol>().FirstOrDefault();
    }
}
