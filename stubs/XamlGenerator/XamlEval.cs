// Part of the stand-in for the WinUI XAML compiler (see XamlGenerator.cs): an x:Bind path as a typed
// evaluation method, bool Name(out T value): false where an object on the path is null.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;

namespace XamlGenerator
{
    sealed partial class XamlFile
    {
        // Writes the method and gives its name; a static type (no value) gives the type's name instead.
        string Eval(Scope scope, XAttribute at, Node node, string name, string tracker, StringBuilder m, out ITypeSymbol type)
        {
            if (node is TypeNode tn)
            {
                type = ResolvePrefixed(at.Parent, tn.Prefix + ":" + tn.Name) ?? throw new BindError("no type " + tn.Prefix + ":" + tn.Name);
                return XamlGenerator.Name(type);
            }
            var body = new StringBuilder();
            var locals = 0;
            var code = Gen(scope, at, node, tracker, body, ref locals, out type);
            if (type != null && type.SpecialType == SpecialType.System_Void)
                throw new BindError("the function returns nothing");
            m.AppendLine();
            m.AppendLine("        private bool " + name + "(out " + XamlGenerator.Name(type) + " value)");
            m.AppendLine("        {");
            m.AppendLine("            value = default(" + XamlGenerator.Name(type) + ");");
            m.Append(body);
            m.AppendLine("            value = " + code + ";");
            m.AppendLine("            return true;");
            m.AppendLine("        }");
            return name;
        }

        string Gen(Scope scope, XAttribute at, Node node, string tracker, StringBuilder body, ref int locals, out ITypeSymbol type)
        {
            switch (node)
            {
                case RootNode _:
                    if (scope.DataType == null)
                        throw new BindError("the template has no x:DataType");
                    type = scope.DataType;
                    if (!type.IsValueType || scope == page)
                        return "this.dataRoot";
                    NullCheck(body, "this.dataRoot", compilation.GetSpecialType(SpecialType.System_Object));
                    return "this.dataRoot.Value";
                case LiteralNode lit:
                    type = lit.Type == SpecialType.None ? null : compilation.GetSpecialType(lit.Type);
                    return lit.Code;
                case CastNode cast:
                {
                    var inner = Gen(scope, at, cast.Inner, tracker, body, ref locals, out _);
                    type = ResolvePrefixed(at.Parent, (cast.Prefix == null ? "" : cast.Prefix + ":") + cast.Name) ?? throw new BindError("no type " + cast.Name);
                    var tn = XamlGenerator.Name(type);
                    return Local(body, ref locals, type.IsReferenceType ? "(" + inner + ") as " + tn : XamlGenerator.Rt + ".To<" + tn + ">(" + inner + ")");
                }
                case MemberNode member:
                {
                    if (member.Target is TypeNode st)
                    {
                        var staticType = ResolvePrefixed(at.Parent, st.Prefix + ":" + st.Name) ?? throw new BindError("no type " + st.Prefix + ":" + st.Name);
                        var sm = FindStatic(staticType, member.Name) ?? throw new BindError(staticType.Name + " has no static member " + member.Name);
                        type = MemberType(sm);
                        return Local(body, ref locals, XamlGenerator.Name(staticType) + "." + member.Name);
                    }
                    if (member.Target is RootNode && (scope.DataType == null || FindMember(scope.DataType, member.Name) == null))
                    {
                        // The first step may name an element of the same scope.
                        var named = scope.Conns.FirstOrDefault(c => c.Name == member.Name && c.Id > 0);
                        if (named != null)
                        {
                            type = named.Type;
                            return "this.obj" + named.Id;
                        }
                    }
                    var target = Gen(scope, at, member.Target, tracker, body, ref locals, out var targetType);
                    var symbol = FindMember(targetType, member.Name) ?? throw new BindError((targetType?.Name ?? "the data root") + " has no member " + member.Name);
                    NullCheck(body, target, targetType);
                    if (tracker != null)
                        body.AppendLine("            this." + tracker + ".Track(" + target + ", \"" + member.Name + "\", " + (DependencyProperty(targetType, member.Name) ?? "null") + ");");
                    type = MemberType(symbol);
                    return Local(body, ref locals, target + "." + member.Name);
                }
                case CallNode call:
                {
                    string receiver;
                    ITypeSymbol receiverType;
                    if (call.Target is TypeNode st)
                    {
                        receiverType = ResolvePrefixed(at.Parent, st.Prefix + ":" + st.Name) ?? throw new BindError("no type " + st.Prefix + ":" + st.Name);
                        receiver = XamlGenerator.Name(receiverType);
                    }
                    else
                    {
                        receiver = Gen(scope, at, call.Target, tracker, body, ref locals, out receiverType);
                        NullCheck(body, receiver, receiverType);
                    }
                    var args = new List<KeyValuePair<string, ITypeSymbol>>();
                    foreach (var arg in call.Args)
                    {
                        var code = Gen(scope, at, arg, tracker, body, ref locals, out var argType);
                        args.Add(new KeyValuePair<string, ITypeSymbol>(code, argType));
                    }
                    var methods = XamlGenerator.Chain(receiverType).SelectMany(t => t.GetMembers(call.Name)).OfType<IMethodSymbol>()
                        .Where(x => x.Parameters.Length == args.Count && x.IsStatic == call.Target is TypeNode && compilation.IsSymbolAccessibleWithin(x, owner)).ToList();
                    var method = methods.FirstOrDefault(x => x.Parameters.Zip(args, (p, a) => a.Value == null ? p.Type.IsReferenceType : Classify(a.Value, p.Type).IsImplicit).All(ok => ok))
                        ?? methods.FirstOrDefault() ?? throw new BindError((receiverType?.Name ?? "") + " has no function " + call.Name + "(" + string.Join(", ", args.Select(a => a.Value?.ToDisplayString() ?? "null")) + ")");
                    type = method.ReturnType;
                    var list = string.Join(", ", method.Parameters.Zip(args, (p, a) => Conv(a.Key, a.Value, p.Type)));
                    return type.SpecialType == SpecialType.System_Void ? receiver + "." + call.Name + "(" + list + ")" : Local(body, ref locals, receiver + "." + call.Name + "(" + list + ")");
                }
            }
            throw new BindError("unsupported path");
        }

        static ITypeSymbol MemberType(ISymbol s) => s is IPropertySymbol p ? p.Type : ((IFieldSymbol)s).Type;

        static string Local(StringBuilder body, ref int locals, string code)
        {
            var name = "v" + locals++;
            body.AppendLine("            var " + name + " = " + code + ";");
            return name;
        }

        static void NullCheck(StringBuilder body, string code, ITypeSymbol type)
        {
            var check = "            if (" + code + " == null)\n                return false;\n";
            if (type != null && (type.IsReferenceType || type.OriginalDefinition.SpecialType == SpecialType.System_Nullable_T) && !body.ToString().Contains(check))
                body.Append(check);
        }
    }
}
