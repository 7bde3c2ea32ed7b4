// Part of the stand-in for the WinUI XAML compiler (see XamlGenerator.cs): reads one x:Bind markup extension
// and turns its path into typed C# that the generated binding classes run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace XamlGenerator
{
    // {x:Bind Path, Mode=..., Converter={StaticResource K}, ConverterParameter=..., FallbackValue=..., TargetNullValue=...}
    sealed class BindExtension
    {
        public string Path = "", Mode, ConverterKey, ConverterParameter, FallbackValue, TargetNullValue;

        public static BindExtension Parse(string text)
        {
            var body = text.Trim();
            body = body.Substring("{x:Bind".Length, body.Length - "{x:Bind".Length - 1);
            var b = new BindExtension();
            var parts = Split(body);
            for (var i = 0; i < parts.Count; i++)
            {
                var p = parts[i].Trim();
                var eq = TopLevelEquals(p);
                if (eq < 0)
                {
                    if (i == 0) b.Path = p;
                    continue;
                }
                var key = p.Substring(0, eq).Trim();
                var value = Unquote(p.Substring(eq + 1).Trim());
                // Keys other than these six are dropped without notice, so BindBack, which the
                // WinUI compiler accepts for a TwoWay function binding, has no effect in this
                // stub.
                switch (key)
                {
                    case "Path": b.Path = value; break;
                    case "Mode": b.Mode = value; break;
                    case "Converter": b.ConverterKey = StaticResourceKey(value); break;
                    case "ConverterParameter": b.ConverterParameter = value; break;
                    case "FallbackValue": b.FallbackValue = value; break;
                    case "TargetNullValue": b.TargetNullValue = value; break;
                }
            }
            return b;
        }

        // "{StaticResource Key}" gives Key; anything else null.
        public static string StaticResourceKey(string value)
        {
            if (value == null || !value.StartsWith("{StaticResource", StringComparison.Ordinal))
                return null;
            return value.Substring("{StaticResource".Length).TrimEnd('}').Trim();
        }

        static string Unquote(string s) => s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'' ? s.Substring(1, s.Length - 2) : s;

        static int TopLevelEquals(string s)
        {
            var depth = 0;
            for (var i = 0; i < s.Length; i++)
            {
                var c = s[i];
                if (c == '(' || c == '{') depth++;
                else if (c == ')' || c == '}') depth--;
                else if (c == '\'') { i = s.IndexOf('\'', i + 1); if (i < 0) return -1; }
                else if (c == '=' && depth == 0) return i;
            }
            return -1;
        }

        // Splits at the commas outside parentheses, braces and quotes.
        public static List<string> Split(string s)
        {
            var result = new List<string>();
            int depth = 0, start = 0;
            for (var i = 0; i < s.Length; i++)
            {
                var c = s[i];
                if (c == '(' || c == '{' || c == '[') depth++;
                else if (c == ')' || c == '}' || c == ']') depth--;
                else if (c == '\'') { var j = s.IndexOf('\'', i + 1); i = j < 0 ? s.Length : j; }
                else if (c == ',' && depth == 0) { result.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            result.Add(s.Substring(start));
            return result;
        }
    }

    // A node of an x:Bind path: the data root, a static type, a member, a function call, a cast or a literal.
    abstract class Node { }
    sealed class RootNode : Node { }
    sealed class TypeNode : Node { public string Prefix, Name; }
    sealed class MemberNode : Node { public Node Target; public string Name; }
    sealed class CallNode : Node { public Node Target; public string Name; public List<Node> Args; }
    sealed class CastNode : Node { public string Prefix, Name; public Node Inner; }
    sealed class LiteralNode : Node { public string Code; public SpecialType Type; }

    sealed class PathParser
    {
        readonly string s;
        int i;
        PathParser(string s) { this.s = s; }

        public static Node Parse(string path)
        {
            var p = new PathParser(path ?? "");
            p.Ws();
            if (p.i >= p.s.Length)
                return new RootNode();
            var n = p.Expr();
            p.Ws();
            if (p.i != p.s.Length)
                throw new FormatException("unexpected '" + p.s.Substring(p.i) + "'");
            return n;
        }

        void Ws() { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }
        bool Eat(char c) { Ws(); if (i < s.Length && s[i] == c) { i++; return true; } return false; }

        string Ident()
        {
            Ws();
            var start = i;
            while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
            if (start == i)
                throw new FormatException("name expected at '" + s.Substring(start) + "'");
            return s.Substring(start, i - start);
        }

        Node Expr()
        {
            Ws();
            if (i < s.Length && s[i] == '(')
            {
                // A cast "(prefix:Type)expr", or a parenthesized expression.
                var save = i;
                i++;
                Ws();
                var start = i;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == ':' || s[i] == '.')) i++;
                var name = s.Substring(start, i - start);
                if (name.Length > 0 && Eat(')') && !(i < s.Length && (s[i] == '.' || s[i] == ')' || s[i] == ',')))
                {
                    var colon = name.IndexOf(':');
                    return new CastNode { Prefix = colon < 0 ? null : name.Substring(0, colon), Name = colon < 0 ? name : name.Substring(colon + 1), Inner = Expr() };
                }
                i = save + 1;
                var inner = Expr();
                if (!Eat(')'))
                    throw new FormatException("')' expected");
                return Postfix(inner);
            }
            if (i < s.Length && s[i] == '\'')
            {
                var end = s.IndexOf('\'', i + 1);
                if (end < 0) throw new FormatException("unterminated string");
                var text = s.Substring(i + 1, end - i - 1);
                i = end + 1;
                return new LiteralNode { Code = SymbolDisplay.FormatLiteral(text, true), Type = SpecialType.System_String };
            }
            if (i < s.Length && (char.IsDigit(s[i]) || s[i] == '-'))
            {
                var start = i++;
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                var num = s.Substring(start, i - start);
                return new LiteralNode { Code = num, Type = num.Contains('.') ? SpecialType.System_Double : SpecialType.System_Int32 };
            }
            var first = Ident();
            if (i < s.Length && s[i] == ':')
            {
                i++;
                var typeName = Ident();
                if (first == "x" && (typeName == "True" || typeName == "False"))
                    return new LiteralNode { Code = typeName == "True" ? "true" : "false", Type = SpecialType.System_Boolean };
                if (first == "x" && typeName == "Null")
                    return new LiteralNode { Code = "null", Type = SpecialType.None };
                return Postfix(new TypeNode { Prefix = first, Name = typeName });
            }
            return Postfix(Call(new RootNode(), first));
        }

        Node Call(Node target, string name)
        {
            if (!Eat('('))
                return new MemberNode { Target = target, Name = name };
            var args = new List<Node>();
            if (!Eat(')'))
            {
                do args.Add(Expr()); while (Eat(','));
                if (!Eat(')'))
                    throw new FormatException("')' expected");
            }
            return new CallNode { Target = target, Name = name, Args = args };
        }

        Node Postfix(Node n)
        {
            while (true)
            {
                Ws();
                // Only a '.' continues a path, so an indexer step such as Items[0], which x:Bind
                // in WinUI accepts, ends the path here, and Parse then throws at the '['.
                if (i < s.Length && s[i] == '.')
                {
                    i++;
                    n = Call(n, Ident());
                }
                else
                    return n;
            }
        }
    }
}
