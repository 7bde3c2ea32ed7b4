// Part of the stand-in for the WinUI XAML compiler (see XamlGenerator.cs): one .xaml file, its connection
// ids, its binding scopes (the page and each template) and the code written for them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;

namespace XamlGenerator
{
    // An element that code reaches.
    sealed class Conn
    {
        public int Id;
        public XElement E;
        public INamedTypeSymbol Type;
        public string TypeName => XamlGenerator.Name(Type);
        public string Name, Field, Access;
        public Scope Scope;
        public List<string> Attach = new List<string>();   // statements run on connect ("element.X += ...;")
        public List<XAttribute> Remove = new List<XAttribute>();
        public List<KeyValuePair<XAttribute, BindExtension>> Binds = new List<KeyValuePair<XAttribute, BindExtension>>();
        public bool Needed;
    }

    // The page, or one template: its data root and the elements its binding object connects.
    sealed class Scope
    {
        public int Index;
        public Scope Parent;
        public ITypeSymbol DataType;
        public Conn Root;
        public XElement Template;
        public List<Conn> Conns = new List<Conn>();
        public List<Scope> Children = new List<Scope>();
        public string Class => "__XamlBindings" + Index;
        public StringBuilder Members = new StringBuilder();
        public List<string> Updates = new List<string>(), Trackers = new List<string>();
        public bool Used => Conns.Any(c => c.Needed && c != Root) || Children.Any(s => s.Used) || (Root != null && Root.Needed);
    }

    sealed partial class XamlFile
    {
        const string XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";
        const string PresentationNs = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        readonly Compilation compilation;
        readonly INamedTypeSymbol owner;
        readonly string filePath;
        readonly Microsoft.CodeAnalysis.SourceProductionContext spc;
        readonly List<Conn> all = new List<Conn>();
        readonly List<Scope> scopes = new List<Scope>();
        Scope page;
        int counter;

        public XamlFile(Compilation compilation, INamedTypeSymbol owner, string filePath, Microsoft.CodeAnalysis.SourceProductionContext spc)
        {
            this.compilation = compilation;
            this.owner = owner;
            this.filePath = filePath;
            this.spc = spc;
        }

        void Warn(XObject at, string message)
        {
            // The diagnostic points at column 0 of the element's or attribute's line (LinePosition
            // counts from zero, IXmlLineInfo from one), whereas the WinUI compiler also reports
            // the column.
            var line = at is IXmlLineInfo li && li.HasLineInfo() ? li.LineNumber - 1 : 0;
            var pos = new LinePosition(line, 0);
            spc.ReportDiagnostic(Diagnostic.Create(XamlGenerator.Skipped,
                Location.Create(filePath, default(TextSpan), new LinePositionSpan(pos, pos)), message));
        }

        public void Read(XElement root, bool keepIds)
        {
            page = new Scope { Index = 0, DataType = owner };
            scopes.Add(page);
            Walk(root, page, true);
            // A template root gets an id when anything in its template does (its binding connector connects them).
            foreach (var s in scopes.Where(s => s.Root != null).Reverse())
                if (s.Used || s == page && s.Conns.Any(c => c.Binds.Count > 0))
                    s.Root.Needed = true;
            foreach (var c in all.Where(c => c.Needed || keepIds))
                c.Id = keepIds ? (int?)c.E.Attribute(XName.Get("ConnectionId", XamlNs)) ?? 0 : ++counter;
        }

        void Walk(XElement e, Scope scope, bool isRoot)
        {
            var local = e.Name.LocalName;
            var inner = scope;
            if (e.Name.NamespaceName == PresentationNs && XamlGenerator.Templates.Contains(local))
            {
                // The template's content binds in its own scope; the template itself (named, a resource) in this one.
                var child = inner = new Scope { Index = scopes.Count, Parent = scope, Template = e };
                var dataType = (string)e.Attribute(XName.Get("DataType", XamlNs));
                if (dataType != null)
                {
                    child.DataType = ResolvePrefixed(e, dataType);
                    // An x:DataType that names no compiled type is only a warning here, and the
                    // template's bindings that start from the data root then fail with "the
                    // template has no x:DataType"; the WinUI compiler stops the build with an
                    // error instead.
                    if (child.DataType == null)
                        Warn(e, "x:DataType '" + dataType + "' is not a compiled type");
                }
                scopes.Add(child);
                scope.Children.Add(child);
            }
            if (!local.Contains('.')) // a property element (<Grid.RowDefinitions>) names no object
            {
                var conn = new Conn { E = e, Scope = scope };
                conn.Type = e == e.Document?.Root ? owner : XamlGenerator.ResolveType(compilation, e.Name.NamespaceName, local);
                if (isRoot)
                    scope.Root = conn;
                var name = (string)e.Attribute(XName.Get("Name", XamlNs)) ?? (string)e.Attribute("Name");
                if (name != null && XamlGenerator.Identifier.IsMatch(name))
                {
                    conn.Name = name;
                    conn.Needed = true;
                    if (scope == page && !all.Any(n => n.Field == name) && !owner.GetMembers(name).Any())
                    {
                        var modifier = ((string)e.Attribute(XName.Get("FieldModifier", XamlNs)) ?? "private").ToLowerInvariant();
                        conn.Field = name;
                        conn.Access = XamlGenerator.Modifiers.Contains(modifier) ? modifier : "private";
                    }
                }
                foreach (var a in e.Attributes().ToList())
                {
                    if (a.Name.NamespaceName == XamlNs && XamlGenerator.CompilerOnly.Contains(a.Name.LocalName))
                        conn.Remove.Add(a);
                    else if (a.Value.TrimStart().StartsWith("{x:Bind", StringComparison.Ordinal))
                    {
                        conn.Remove.Add(a);
                        conn.Needed = true;
                        try
                        {
                            conn.Binds.Add(new KeyValuePair<XAttribute, BindExtension>(a, BindExtension.Parse(a.Value)));
                        }
                        catch (Exception ex)
                        {
                            Warn(a, a.Name + ": " + ex.Message);
                        }
                    }
                    else if (a.Name.NamespaceName == "" && XamlGenerator.Identifier.IsMatch(a.Value))
                    {
                        var ev = XamlGenerator.FindEvent(conn.Type, a.Name.LocalName);
                        if (ev == null)
                            continue;
                        conn.Remove.Add(a);
                        conn.Needed = true;
                        var handler = Handler(ev, "this.owner", owner, a.Value);
                        // A handler that cannot be found is only warned about, yet the attribute
                        // is already in Remove, so the event is left unattached in the processed
                        // XAML; with the WinUI compiler the build fails.
                        if (handler == null)
                            Warn(a, a.Name + "=\"" + a.Value + "\": " + owner.Name + " has no method " + a.Value + " that takes the event's arguments");
                        else
                            conn.Attach.Add("element." + ev.Name + " += " + handler + ";");
                    }
                }
                all.Add(conn);
                scope.Conns.Add(conn);
            }
            foreach (var child in e.Elements())
                Walk(child, inner, inner != scope && inner.Root == null && !child.Name.LocalName.Contains('.'));
        }

        Microsoft.CodeAnalysis.CSharp.Conversion Classify(ITypeSymbol from, ITypeSymbol to) =>
            ((Microsoft.CodeAnalysis.CSharp.CSharpCompilation)compilation).ClassifyConversion(from, to);

        // "prefix:Name" (or "Name" in the default XAML namespace) as a type.
        INamedTypeSymbol ResolvePrefixed(XElement at, string value)
        {
            var colon = value.IndexOf(':');
            var ns = colon < 0 ? at.GetDefaultNamespace() : at.GetNamespaceOfPrefix(value.Substring(0, colon));
            return ns == null ? null : XamlGenerator.ResolveType(compilation, ns.NamespaceName, value.Substring(colon + 1));
        }

        // The right side of "+=" that attaches method `name` of `receiverType` (reached as `receiver`) to `ev`.
        internal string Handler(IEventSymbol ev, string receiver, ITypeSymbol receiverType, string name)
        {
            var invoke = (ev.Type as INamedTypeSymbol)?.DelegateInvokeMethod;
            if (invoke == null)
                return null;
            var methods = XamlGenerator.Chain(receiverType).SelectMany(t => t.GetMembers(name)).OfType<IMethodSymbol>()
                .Where(m => compilation.IsSymbolAccessibleWithin(m, owner)).ToList();
            var args = string.Join(", ", invoke.Parameters.Select((p, i) => "p" + i));
            foreach (var m in methods)
            {
                if (m.Parameters.Length == invoke.Parameters.Length &&
                    m.Parameters.Zip(invoke.Parameters, (mp, ip) => Classify(ip.Type, mp.Type)).All(c => c.IsIdentity || c.IsReference && c.IsImplicit || c.IsBoxing))
                    return m.IsStatic ? XamlGenerator.Name(m.ContainingType) + "." + name : receiver + "." + name;
            }
            foreach (var m in methods)
            {
                if (m.Parameters.Length == 0)
                    return "(" + args + ") => " + (m.IsStatic ? XamlGenerator.Name(m.ContainingType) : receiver) + "." + name + "()";
            }
            // A field or property that holds a handler of the event's form: the one it holds when the event fires.
            var holder = XamlGenerator.Chain(receiverType).SelectMany(t => t.GetMembers(name))
                .FirstOrDefault(x => (x is IFieldSymbol || x is IPropertySymbol) && compilation.IsSymbolAccessibleWithin(x, owner));
            var held = ((holder as IFieldSymbol)?.Type ?? (holder as IPropertySymbol)?.Type) as INamedTypeSymbol;
            if (held?.DelegateInvokeMethod is IMethodSymbol h && h.Parameters.Length == invoke.Parameters.Length &&
                h.Parameters.Zip(invoke.Parameters, (hp, ip) => Classify(ip.Type, hp.Type).IsImplicit).All(ok => ok))
                return "(" + args + ") => " + (holder.IsStatic ? XamlGenerator.Name(holder.ContainingType) : receiver) + "." + name + "?.Invoke(" + args + ")";
            return null;
        }

        // The processed copy: ids on, event and x:Bind attributes off.
        public void Process(XElement root)
        {
            foreach (var c in all)
            {
                foreach (var a in c.Remove)
                    a.Remove();
                if (c.Needed && c.Id > 0)
                    c.E.SetAttributeValue(XName.Get("ConnectionId", XamlNs), c.Id.ToString());
            }
        }
    }
}
