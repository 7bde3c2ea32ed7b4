/*
 * Answers WinUI XAML type and member lookups by reading reflection metadata rather than compiled
 * type tables. XamlMetaDataProvider creates one XamlTypeInfoProvider on first use and forwards
 * both lookups to it. That provider builds parallel name and type tables from the non-generic
 * types of its assemblies, and caches each IXamlType by name and by Type; a type outside the
 * tables goes to the other providers. XamlUserType describes a type from its metadata: base type,
 * content property, collection shape, activation and enum parsing. XamlMember resolves plain and
 * attached properties, cached by "Owner.Member" long name, and prefers Activate_/get_/set_ methods
 * found on the provider's runtime class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.UI.Xaml.Markup;

namespace Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo
{
    /// <summary>
    /// The library's XAML metadata provider, which the programs that use the library chain to.
    /// </summary>
    public sealed partial class XamlMetaDataProvider : IXamlMetadataProvider
    {
        /// <summary>
        /// Stays null until the Provider getter first runs; after that, every lookup of this
        /// instance shares one set of caches.
        /// </summary>
        private XamlTypeInfoProvider _provider = null;

        private XamlTypeInfoProvider Provider
        {
            get
            {
                if (_provider == null)
                {
                    _provider = new XamlTypeInfoProvider();
                }
                return _provider;
            }
        }

        public IXamlType GetXamlType(Type type)
        {
            return Provider.GetXamlTypeByType(type);
        }

        public IXamlType GetXamlType(string fullName)
        {
            return Provider.GetXamlTypeByName(fullName);
        }

        public XmlnsDefinition[] GetXmlnsDefinitions()
        {
            // No XML namespace mappings are offered, so resolution happens only through the two
            // GetXamlType overloads above.
            return new XmlnsDefinition[0];
        }
    }

    /// <summary>
    /// The library's types, and those of the Win2D stand-in (CanvasControl in its templates),
    /// which has no provider of its own.
    /// </summary>
    internal partial class XamlTypeInfoProvider : XamlTypeInfoFromMetadata
    {
        /// <summary>
        /// The types of both assemblies go into one table, this assembly's first; if two types
        /// share a XAML name, LookupType's IndexOf returns the earlier one.
        /// </summary>
        public XamlTypeInfoProvider()
            : base(typeof(XamlTypeInfoProvider).Assembly, typeof(Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl).Assembly)
        {
        }

        /// <summary>
        /// Reached only for names that LookupType does not find in the tables.
        /// </summary>
        protected override IXamlType CheckOtherProviders(string typeName) => CheckOtherMetadataProvidersForName(typeName);

        /// <summary>
        /// Reached only for types that are not in the tables, or that a caller resolves as a base
        /// or property type.
        /// </summary>
        protected override IXamlType CheckOtherProviders(Type type) => CheckOtherMetadataProvidersForType(type);
    }

    /// <summary>
    /// The type info of a part, which each part's provider derives from. The XAML compiler does not
    /// run here, so the type tables are every non-generic type of the part's assemblies, internal
    /// ones included as the XAML names those too, and the types and members are described from their
    /// metadata; the activators and member accessors of the part's generated code are used where
    /// they exist, and the part's other providers answer for every other type.
    /// </summary>
    public abstract class XamlTypeInfoFromMetadata : IXamlMetadataProvider
    {
        /// <summary>
        /// Scanned by InitTypeTables on the first lookup, not in the constructor.
        /// </summary>
        private readonly Assembly[] _assemblies;
        /// <summary>
        /// Keyed by XAML full name, and filled by both GetXamlTypeByName and GetXamlTypeByType so
        /// that either lookup finds the other's result.
        /// </summary>
        private readonly Dictionary<string, IXamlType> _typesByName = new Dictionary<string, IXamlType>();
        private readonly Dictionary<Type, IXamlType> _typesByType = new Dictionary<Type, IXamlType>();
        /// <summary>
        /// Keyed as "Owner.FullName.Member"; failed lookups are not stored, so they are retried on
        /// each call.
        /// </summary>
        private readonly Dictionary<string, IXamlMember> _membersByLongName = new Dictionary<string, IXamlMember>();
        /// <summary>
        /// Built once by GeneratedMethod from the runtime class's methods.
        /// </summary>
        private Dictionary<string, MethodInfo> _generatedMethods;
        // Named as the generated lookups and other-provider lists of the parts read them.
        protected string[] _typeNameTable = null;
        /// <summary>
        /// Parallel to _typeNameTable: index i of one names index i of the other.
        /// </summary>
        protected Type[] _typeTable = null;
        protected List<IXamlMetadataProvider> _otherProviders;

        /// <param name="assemblies">The part's assembly, and the referenced ones that no provider describes.</param>
        protected XamlTypeInfoFromMetadata(params Assembly[] assemblies)
        {
            _assemblies = assemblies;
        }

        /// <summary>The first constructible answer of the part's other providers, else the last answer.</summary>
        protected abstract IXamlType CheckOtherProviders(string typeName);

        protected abstract IXamlType CheckOtherProviders(Type type);

        /// <summary>
        /// Nulls are dropped first. For example, [null, A not constructible, B constructible] gives
        /// B, and [A, C] with neither constructible gives C, the last one seen. An empty or
        /// all-null sequence gives null.
        /// </summary>
        protected static IXamlType FirstConstructible(IEnumerable<IXamlType> answers)
        {
            IXamlType found = null;
            foreach (IXamlType xamlType in answers.Where(answer => answer != null))
            {
                if (xamlType.IsConstructible)
                {
                    return xamlType;
                }
                found = xamlType;
            }
            return found;
        }

        public IXamlType GetXamlType(Type type) => GetXamlTypeByType(type);

        public IXamlType GetXamlType(string fullName) => GetXamlTypeByName(fullName);

        public XmlnsDefinition[] GetXmlnsDefinitions() => new XmlnsDefinition[0];

        /// <summary>
        /// For example, the nested type "Ns.Outer+Inner" becomes "Ns.Outer.Inner", which is the
        /// name the XAML uses.
        /// </summary>
        private static string XamlName(Type type) => type.FullName.Replace('+', '.');

        protected void InitTypeTables()
        {
            // If an assembly type fails to load, GetTypes throws and both tables stay null, so the
            // next lookup tries again. Generic types are left out, so a name with a backtick never
            // matches.
            _typeTable = _assemblies.SelectMany(assembly => assembly.GetTypes()).Where(t => !t.IsGenericType).ToArray();
            // Built in the same order as _typeTable, so the indexes line up.
            _typeNameTable = _typeTable.Select(XamlName).ToArray();
        }

        /// <summary>The type of the tables that the XAML names typeName, or null.</summary>
        public Type LookupType(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            // The search is linear and case-sensitive, and the first match wins.
            int index = Array.IndexOf(_typeNameTable, typeName);
            return index >= 0 ? _typeTable[index] : null;
        }

        /// <summary>
        /// The generated activators and accessors by "Activate_Type", "get_Type_Member" and
        /// "set_Type_Member", their index left out.
        /// </summary>
        internal MethodInfo GeneratedMethod(string key)
        {
            if (_generatedMethods == null)
            {
                _generatedMethods = new Dictionary<string, MethodInfo>();
                // GetType() is the derived provider class, so the methods it declares are found;
                // only non-public instance methods are scanned.
                foreach (var method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    // For example, "get_12_Button_IsQuiet" yields the groups "get" and
                    // "Button_IsQuiet", which are stored under "get_Button_IsQuiet";
                    // "Activate_3_Foo" is stored under "Activate_Foo".
                    var match = Regex.Match(method.Name, @"^(Activate|get|set)_[0-9]+_(.+)$");
                    if (match.Success)
                    {
                        // Two methods that differ only in their index collapse to one key, and the
                        // one enumerated later overwrites the earlier.
                        _generatedMethods[match.Groups[1].Value + "_" + match.Groups[2].Value] = method;
                    }
                }
            }
            // Null means no generated method exists, and callers fall back to plain reflection.
            return _generatedMethods.TryGetValue(key, out var found) ? found : null;
        }

        public IXamlType GetXamlTypeByType(Type type)
        {
            if (type == null)
            {
                return null;
            }
            if (_typesByType.TryGetValue(type, out var xamlType))
            {
                return xamlType;
            }
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            // IndexOf compares Type references. A type in the tables is described under its XAML
            // name; any other type goes to the other providers.
            xamlType = Array.IndexOf(_typeTable, type) >= 0 ? CreateXamlType(XamlName(type), type) : CheckOtherProviders(type);
            if (xamlType != null)
            {
                // Both caches are filled, so a later name or type lookup skips both the table
                // search and the other providers.
                _typesByName[xamlType.FullName] = xamlType;
                _typesByType[type] = xamlType;
            }
            return xamlType;
        }

        public IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            if (_typesByName.TryGetValue(typeName, out var xamlType))
            {
                return xamlType;
            }
            Type type = LookupType(typeName);
            // The requested name becomes FullName of the new XamlUserType.
            xamlType = type != null ? CreateXamlType(typeName, type) : CheckOtherProviders(typeName);
            if (xamlType != null)
            {
                _typesByName[typeName] = xamlType;
                // An answer from another provider may lack an UnderlyingType; in that case only
                // the name cache is filled.
                if (xamlType.UnderlyingType != null)
                {
                    _typesByType[xamlType.UnderlyingType] = xamlType;
                }
            }
            return xamlType;
        }

        /// <summary>
        /// The XAML type of a type outside the tables, such as a base class or a property's type:
        /// from the other providers, else described as a system type.
        /// </summary>
        internal IXamlType GetXamlTypeOrSystemType(Type type)
        {
            if (type == null)
            {
                return null;
            }
            // The fallback XamlSystemBaseType is not cached, so each call builds a new one for a
            // type that no provider answers.
            return GetXamlTypeByType(type) ?? new XamlSystemBaseType(XamlName(type), type);
        }

        internal IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (_membersByLongName.TryGetValue(longMemberName, out var xamlMember))
            {
                return xamlMember;
            }
            // For example, "Ns.Outer.Inner.Width" splits at the last dot into the owner
            // "Ns.Outer.Inner" and the member "Width"; a name with no dot yields null.
            int dot = longMemberName.LastIndexOf('.');
            IXamlType owner = dot < 0 ? null : GetXamlTypeByName(longMemberName.Substring(0, dot));
            xamlMember = owner?.UnderlyingType == null ? null : XamlMember.Create(this, owner.UnderlyingType, longMemberName.Substring(dot + 1));
            if (xamlMember != null)
            {
                _membersByLongName[longMemberName] = xamlMember;
            }
            return xamlMember;
        }

        private IXamlType CreateXamlType(string fullName, Type type)
        {
            // The base type is resolved now, and each base in the tables becomes a cached
            // XamlUserType in turn; the chain ends when BaseType is null.
            return new XamlUserType(this, fullName, type, GetXamlTypeOrSystemType(type.BaseType));
        }
    }

    /// <summary>
    /// A type of a part, described from its metadata.
    /// </summary>
    internal class XamlUserType : XamlSystemBaseType
    {
        private readonly XamlTypeInfoFromMetadata _provider;
        private readonly IXamlType _baseType;

        public XamlUserType(XamlTypeInfoFromMetadata provider, string fullName, Type fullType, IXamlType baseType)
            : base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        /// <summary>
        /// Returns the first argument of the first matching generic interface. A type that
        /// implements ICollection&lt;Brush&gt; gives Brush; a type with no match gives null.
        /// </summary>
        private Type ItemTypeOf(Type collectionInterface)
        {
            return UnderlyingType.GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == collectionInterface)?
                .GetGenericArguments()[0];
        }

        public override IXamlType BaseType => _baseType;

        public override IXamlMember ContentProperty
        {
            get
            {
                var attribute = UnderlyingType.GetCustomAttribute<ContentPropertyAttribute>(true);
                // The attribute is also looked up on base classes; without it, the base type's
                // content property is used, and that search recurses up the chain.
                return attribute != null ? GetMember(attribute.Name) : _baseType?.ContentProperty;
            }
        }

        /// <summary>
        /// For example, FullName "Ns.Foo" and the name "Bar" are looked up as "Ns.Foo.Bar" through
        /// the provider's member cache.
        /// </summary>
        public override IXamlMember GetMember(string name) => _provider.GetMemberByLongName(FullName + "." + name);

        public override bool IsArray => UnderlyingType.IsArray;

        /// <summary>
        /// Dictionaries are excluded first. Otherwise either the non-generic IList or any
        /// ICollection&lt;T&gt; counts as a collection.
        /// </summary>
        public override bool IsCollection => !IsDictionary && (typeof(IList).IsAssignableFrom(UnderlyingType) || ItemTypeOf(typeof(ICollection<>)) != null);

        /// <summary>
        /// GetConstructor with EmptyTypes finds only a public parameterless constructor.
        /// </summary>
        public override bool IsConstructible => !UnderlyingType.IsAbstract && UnderlyingType.GetConstructor(Type.EmptyTypes) != null;

        public override bool IsDictionary => typeof(IDictionary).IsAssignableFrom(UnderlyingType);

        public override bool IsMarkupExtension => typeof(MarkupExtension).IsAssignableFrom(UnderlyingType);

        public override bool IsBindable => UnderlyingType.GetCustomAttribute<Microsoft.UI.Xaml.Data.BindableAttribute>(true) != null;

        public override bool IsReturnTypeStub => false;

        public override bool IsLocalType => true;

        /// <summary>
        /// Null when the type has no ICollection&lt;T&gt;, because GetXamlTypeOrSystemType returns
        /// null for a null type.
        /// </summary>
        public override IXamlType ItemType => _provider.GetXamlTypeOrSystemType(ItemTypeOf(typeof(ICollection<>)));

        public override IXamlType KeyType => null;

        public override IXamlType BoxedType => null;

        public override object ActivateInstance()
        {
            // The key uses the short Type.Name, for example "Activate_Button", and not the full
            // name.
            MethodInfo activator = _provider.GeneratedMethod("Activate_" + UnderlyingType.Name);
            // Activator.CreateInstance needs a public parameterless constructor and throws
            // MissingMethodException without one.
            return activator != null ? activator.Invoke(_provider, null) : Activator.CreateInstance(UnderlyingType);
        }

        public override void AddToMap(object instance, object key, object item)
        {
            ((IDictionary)instance).Add(key, item);
        }

        public override void AddToVector(object instance, object item)
        {
            // The non-generic IList is tried first; otherwise Add is found on the closed
            // ICollection<T> and invoked through reflection.
            if (instance is IList list)
            {
                list.Add(item);
                return;
            }
            typeof(ICollection<>).MakeGenericType(ItemTypeOf(typeof(ICollection<>))).GetMethod("Add").Invoke(instance, new[] { item });
        }

        public override void RunInitializer()
        {
            // Runs the static initializers of the type, such as dependency property registrations,
            // if they have not run yet; a repeated call does nothing.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);
        }

        /// <summary>
        /// Enum values by name or number, several names joined by commas for a flags enum.
        /// </summary>
        public override object CreateFromString(string input)
        {
            if (UnderlyingType.IsEnum)
            {
                // Parsing ignores case. For example, " 2 " is trimmed to the value 2, and "A, B"
                // on a flags enum gives A|B; an unknown name throws ArgumentException.
                return Enum.Parse(UnderlyingType, input.Trim(), true);
            }
            throw new ArgumentException("Cannot create " + FullName + " from a string.", nameof(input));
        }
    }

    /// <summary>
    /// A property, or an attached property (static GetX/SetX), of a type of a part.
    /// </summary>
    internal class XamlMember : IXamlMember
    {
        private readonly XamlTypeInfoFromMetadata _provider;
        private readonly Type _ownerType;
        /// <summary>
        /// Create sets either _property or _attachedGetter, and never both.
        /// </summary>
        private readonly PropertyInfo _property;
        private readonly MethodInfo _attachedGetter;
        private readonly MethodInfo _attachedSetter;
        private readonly MethodInfo _generatedGetter;
        private readonly MethodInfo _generatedSetter;

        private XamlMember(XamlTypeInfoFromMetadata provider, Type ownerType, string name, PropertyInfo property, MethodInfo attachedGetter, MethodInfo attachedSetter)
        {
            _provider = provider;
            _ownerType = ownerType;
            Name = name;
            _property = property;
            _attachedGetter = attachedGetter;
            _attachedSetter = attachedSetter;
            // For example, the owner Button and the member IsQuiet give the keys
            // "get_Button_IsQuiet" and "set_Button_IsQuiet".
            _generatedGetter = provider.GeneratedMethod("get_" + ownerType.Name + "_" + name);
            _generatedSetter = provider.GeneratedMethod("set_" + ownerType.Name + "_" + name);
        }

        /// <summary>
        /// The member, or null when the type has neither a public property nor a public static
        /// GetX accessor of that name.
        /// </summary>
        internal static XamlMember Create(XamlTypeInfoFromMetadata provider, Type ownerType, string name)
        {
            // FlattenHierarchy adds the public static members of base classes, so an attached
            // property declared on a base type is found.
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            var attachedGetter = ownerType.GetMethod("Get" + name, flags);
            // Attached access is tried first, so a static GetX(obj) wins over an instance property
            // X. A GetX with another parameter count falls through, and overloaded GetX methods
            // make GetMethod throw AmbiguousMatchException.
            if (attachedGetter != null && attachedGetter.GetParameters().Length == 1)
            {
                return new XamlMember(provider, ownerType, name, null, attachedGetter, ownerType.GetMethod("Set" + name, flags));
            }
            // Indexers are skipped. A property hidden with "new" appears more than once, and the
            // ordering prefers the one declared on the owner itself.
            var property = ownerType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.Name == name && p.GetIndexParameters().Length == 0)
                .OrderBy(p => p.DeclaringType == ownerType ? 0 : 1)
                .FirstOrDefault();
            return property != null ? new XamlMember(provider, ownerType, name, property, null, null) : null;
        }

        public string Name { get; }

        public bool IsAttachable => _attachedGetter != null;

        /// <summary>
        /// Looks for a static field or property named Name + "Property", public or not, anywhere in
        /// the hierarchy; for example, BackgroundHover is matched by BackgroundHoverProperty.
        /// </summary>
        public bool IsDependencyProperty =>
            _ownerType.GetField(Name + "Property", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy) != null ||
            _ownerType.GetProperty(Name + "Property", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy) != null;

        /// <summary>
        /// An attached member is read-only when it has no SetX; a plain property is read-only when
        /// its setter is missing or not public.
        /// </summary>
        public bool IsReadOnly => IsAttachable ? _attachedSetter == null : _property.SetMethod == null || !_property.SetMethod.IsPublic;

        /// <summary>
        /// The parameter type of GetX, for example DependencyObject, is the type the member can
        /// attach to; plain properties have no target type.
        /// </summary>
        public IXamlType TargetType => IsAttachable ? _provider.GetXamlTypeOrSystemType(_attachedGetter.GetParameters()[0].ParameterType) : null;

        public IXamlType Type => _provider.GetXamlTypeOrSystemType(IsAttachable ? _attachedGetter.ReturnType : _property.PropertyType);

        public object GetValue(object instance)
        {
            if (_generatedGetter != null)
            {
                // A generated accessor wins over reflection and is invoked on the provider with
                // the target object as its argument.
                return _generatedGetter.Invoke(_provider, new[] { instance });
            }
            // Attached getters are static, so they are invoked with a null target.
            return IsAttachable ? _attachedGetter.Invoke(null, new[] { instance }) : _property.GetValue(instance);
        }

        public void SetValue(object instance, object value)
        {
            // Takes the same order as GetValue: the generated setter first, then the static SetX,
            // then the property setter.
            if (_generatedSetter != null)
            {
                _generatedSetter.Invoke(_provider, new[] { instance, value });
            }
            else if (IsAttachable)
            {
                _attachedSetter.Invoke(null, new[] { instance, value });
            }
            else
            {
                _property.SetValue(instance, value);
            }
        }
    }
}
