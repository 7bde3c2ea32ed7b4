using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.UI.Xaml.Markup;

namespace gemini_ui.gemini_ui_XamlTypeInfo
{
    /// <summary>
    /// The views' XAML metadata provider, which the program's provider chains to. The XAML
    /// compiler does not run here, so the type tables are this assembly's public types, described
    /// from their metadata; the other providers answer for the types of the libraries.
    /// </summary>
    public sealed partial class XamlMetaDataProvider : IXamlMetadataProvider
    {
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
            return new XmlnsDefinition[0];
        }
    }

    internal partial class XamlTypeInfoProvider
    {
        private string[] _typeNameTable = null;
        private Type[] _typeTable = null;
        private List<IXamlMetadataProvider> _otherProviders;
        private Dictionary<string, MethodInfo> _generatedMethods;
        private readonly Dictionary<string, IXamlType> _xamlTypeCacheByName = new Dictionary<string, IXamlType>();
        private readonly Dictionary<Type, IXamlType> _xamlTypeCacheByType = new Dictionary<Type, IXamlType>();
        private readonly Dictionary<string, IXamlMember> _xamlMembers = new Dictionary<string, IXamlMember>();

        private static string XamlName(Type type)
        {
            return type.FullName.Replace('+', '.');
        }

        private void InitTypeTables()
        {
            _typeTable = typeof(XamlTypeInfoProvider).Assembly.GetTypes()
                .Where(t => (t.IsPublic || t.IsNestedPublic) && !t.IsGenericTypeDefinition)
                .ToArray();
            _typeNameTable = _typeTable.Select(XamlName).ToArray();
        }

        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            return Array.IndexOf(_typeNameTable, typeName);
        }

        private int LookupTypeIndexByType(Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            return Array.IndexOf(_typeTable, type);
        }

        private List<IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders == null)
                {
                    _otherProviders = new List<IXamlMetadataProvider>
                    {
                        new Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo.XamlMetaDataProvider(),
                        new Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider(),
                    };
                }
                return _otherProviders;
            }
        }

        /// <summary>
        /// The first constructible answer of the other providers, else the last answer.
        /// </summary>
        private IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            IXamlType found = null;
            foreach (IXamlMetadataProvider provider in OtherProviders)
            {
                IXamlType xamlType = provider.GetXamlType(typeName);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    found = xamlType;
                }
            }
            return found;
        }

        private IXamlType CheckOtherMetadataProvidersForType(Type type)
        {
            IXamlType found = null;
            foreach (IXamlMetadataProvider provider in OtherProviders)
            {
                IXamlType xamlType = provider.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    found = xamlType;
                }
            }
            return found;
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
                foreach (var method in typeof(XamlTypeInfoProvider).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    var match = Regex.Match(method.Name, @"^(Activate|get|set)_[0-9]+_(.+)$");
                    if (match.Success)
                    {
                        _generatedMethods[match.Groups[1].Value + "_" + match.Groups[2].Value] = method;
                    }
                }
            }
            return _generatedMethods.TryGetValue(key, out var found) ? found : null;
        }

        public IXamlType GetXamlTypeByType(Type type)
        {
            if (type == null)
            {
                return null;
            }
            if (_xamlTypeCacheByType.TryGetValue(type, out var xamlType))
            {
                return xamlType;
            }
            int typeIndex = LookupTypeIndexByType(type);
            xamlType = typeIndex >= 0 ? CreateXamlType(typeIndex) : CheckOtherMetadataProvidersForType(type);
            if (xamlType != null)
            {
                _xamlTypeCacheByName[xamlType.FullName] = xamlType;
                _xamlTypeCacheByType[type] = xamlType;
            }
            return xamlType;
        }

        public IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            if (_xamlTypeCacheByName.TryGetValue(typeName, out var xamlType))
            {
                return xamlType;
            }
            int typeIndex = LookupTypeIndexByName(typeName);
            xamlType = typeIndex >= 0 ? CreateXamlType(typeIndex) : CheckOtherMetadataProvidersForName(typeName);
            if (xamlType != null)
            {
                _xamlTypeCacheByName[typeName] = xamlType;
                if (xamlType.UnderlyingType != null)
                {
                    _xamlTypeCacheByType[xamlType.UnderlyingType] = xamlType;
                }
            }
            return xamlType;
        }

        /// <summary>
        /// A base class or property type outside the tables: from the other providers, else
        /// described as a system type.
        /// </summary>
        internal IXamlType GetXamlTypeOrSystemType(Type type)
        {
            if (type == null)
            {
                return null;
            }
            return GetXamlTypeByType(type) ?? new XamlSystemBaseType(XamlName(type), type);
        }

        internal IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (_xamlMembers.TryGetValue(longMemberName, out var xamlMember))
            {
                return xamlMember;
            }
            int dot = longMemberName.LastIndexOf('.');
            IXamlType owner = dot < 0 ? null : GetXamlTypeByName(longMemberName.Substring(0, dot));
            xamlMember = owner?.UnderlyingType == null ? null : XamlMember.Create(this, owner.UnderlyingType, longMemberName.Substring(dot + 1));
            if (xamlMember != null)
            {
                _xamlMembers[longMemberName] = xamlMember;
            }
            return xamlMember;
        }

        private IXamlType CreateXamlType(int typeIndex)
        {
            Type type = _typeTable[typeIndex];
            return new XamlUserType(this, _typeNameTable[typeIndex], type, GetXamlTypeOrSystemType(type.BaseType));
        }
    }

    /// <summary>
    /// A type that the XAML parser only needs to name.
    /// </summary>
    internal class XamlSystemBaseType : IXamlType
    {
        public XamlSystemBaseType(string fullName, Type underlyingType)
        {
            FullName = fullName;
            UnderlyingType = underlyingType;
        }

        public string FullName { get; }
        public Type UnderlyingType { get; }
        public virtual IXamlType BaseType => throw new NotImplementedException();
        public virtual IXamlMember ContentProperty => throw new NotImplementedException();
        public virtual IXamlMember GetMember(string name) => throw new NotImplementedException();
        public virtual bool IsArray => throw new NotImplementedException();
        public virtual bool IsCollection => throw new NotImplementedException();
        public virtual bool IsConstructible => throw new NotImplementedException();
        public virtual bool IsDictionary => throw new NotImplementedException();
        public virtual bool IsMarkupExtension => throw new NotImplementedException();
        public virtual bool IsBindable => throw new NotImplementedException();
        public virtual bool IsReturnTypeStub => throw new NotImplementedException();
        public virtual bool IsLocalType => throw new NotImplementedException();
        public virtual IXamlType ItemType => throw new NotImplementedException();
        public virtual IXamlType KeyType => throw new NotImplementedException();
        public virtual IXamlType BoxedType => throw new NotImplementedException();
        public virtual object ActivateInstance() => throw new NotImplementedException();
        public virtual void AddToMap(object instance, object key, object item) => throw new NotImplementedException();
        public virtual void AddToVector(object instance, object item) => throw new NotImplementedException();
        public virtual void RunInitializer() => throw new NotImplementedException();
        public virtual object CreateFromString(string input) => throw new NotImplementedException();
    }

    /// <summary>
    /// A type of this assembly, described from its metadata.
    /// </summary>
    internal class XamlUserType : XamlSystemBaseType
    {
        private readonly XamlTypeInfoProvider _provider;
        private readonly IXamlType _baseType;

        public XamlUserType(XamlTypeInfoProvider provider, string fullName, Type fullType, IXamlType baseType)
            : base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        private Type CollectionItemType => UnderlyingType.GetInterfaces()
            .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>))?
            .GetGenericArguments()[0];

        public override IXamlType BaseType => _baseType;

        public override IXamlMember ContentProperty
        {
            get
            {
                var attribute = UnderlyingType.GetCustomAttribute<ContentPropertyAttribute>(true);
                return attribute != null ? GetMember(attribute.Name) : _baseType?.ContentProperty;
            }
        }

        public override IXamlMember GetMember(string name) => _provider.GetMemberByLongName(FullName + "." + name);
        public override bool IsArray => UnderlyingType.IsArray;
        public override bool IsCollection => !IsDictionary && (typeof(IList).IsAssignableFrom(UnderlyingType) || CollectionItemType != null);
        public override bool IsConstructible => !UnderlyingType.IsAbstract && UnderlyingType.GetConstructor(Type.EmptyTypes) != null;
        public override bool IsDictionary => typeof(IDictionary).IsAssignableFrom(UnderlyingType);
        public override bool IsMarkupExtension => typeof(MarkupExtension).IsAssignableFrom(UnderlyingType);
        public override bool IsBindable => UnderlyingType.GetCustomAttribute<Microsoft.UI.Xaml.Data.BindableAttribute>(true) != null;
        public override bool IsReturnTypeStub => false;
        public override bool IsLocalType => true;
        public override IXamlType ItemType => _provider.GetXamlTypeOrSystemType(CollectionItemType);
        public override IXamlType KeyType => null;
        public override IXamlType BoxedType => null;

        public override object ActivateInstance()
        {
            MethodInfo activator = _provider.GeneratedMethod("Activate_" + UnderlyingType.Name);
            return activator != null ? activator.Invoke(_provider, null) : Activator.CreateInstance(UnderlyingType);
        }

        public override void AddToMap(object instance, object key, object item)
        {
            ((IDictionary)instance).Add(key, item);
        }

        public override void AddToVector(object instance, object item)
        {
            if (instance is IList list)
            {
                list.Add(item);
                return;
            }
            typeof(ICollection<>).MakeGenericType(CollectionItemType).GetMethod("Add").Invoke(instance, new[] { item });
        }

        public override void RunInitializer()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);
        }

        public override object CreateFromString(string input)
        {
            if (UnderlyingType.IsEnum)
            {
                return Enum.Parse(UnderlyingType, input.Trim(), true);
            }
            throw new ArgumentException("Cannot create " + FullName + " from a string.", nameof(input));
        }
    }

    /// <summary>
    /// A property, or an attached property (static GetX/SetX), of a type of this assembly.
    /// </summary>
    internal class XamlMember : IXamlMember
    {
        private readonly XamlTypeInfoProvider _provider;
        private readonly Type _ownerType;
        private readonly PropertyInfo _property;
        private readonly MethodInfo _attachedGetter;
        private readonly MethodInfo _attachedSetter;
        private readonly MethodInfo _generatedGetter;
        private readonly MethodInfo _generatedSetter;

        private XamlMember(XamlTypeInfoProvider provider, Type ownerType, string name, PropertyInfo property, MethodInfo attachedGetter, MethodInfo attachedSetter)
        {
            _provider = provider;
            _ownerType = ownerType;
            Name = name;
            _property = property;
            _attachedGetter = attachedGetter;
            _attachedSetter = attachedSetter;
            _generatedGetter = provider.GeneratedMethod("get_" + ownerType.Name + "_" + name);
            _generatedSetter = provider.GeneratedMethod("set_" + ownerType.Name + "_" + name);
        }

        /// <summary>
        /// Null when the type has neither a public property nor a public static GetX of that name.
        /// </summary>
        internal static XamlMember Create(XamlTypeInfoProvider provider, Type ownerType, string name)
        {
            const BindingFlags statics = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            var attachedGetter = ownerType.GetMethod("Get" + name, statics);
            if (attachedGetter != null && attachedGetter.GetParameters().Length == 1)
            {
                return new XamlMember(provider, ownerType, name, null, attachedGetter, ownerType.GetMethod("Set" + name, statics));
            }
            var property = ownerType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.Name == name && p.GetIndexParameters().Length == 0)
                .OrderBy(p => p.DeclaringType == ownerType ? 0 : 1)
                .FirstOrDefault();
            return property != null ? new XamlMember(provider, ownerType, name, property, null, null) : null;
        }

        public string Name { get; }
        public bool IsAttachable => _attachedGetter != null;
        public bool IsDependencyProperty =>
            _ownerType.GetField(Name + "Property", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy) != null ||
            _ownerType.GetProperty(Name + "Property", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy) != null;
        public bool IsReadOnly => IsAttachable ? _attachedSetter == null : _property.SetMethod == null || !_property.SetMethod.IsPublic;
        public IXamlType TargetType => IsAttachable ? _provider.GetXamlTypeOrSystemType(_attachedGetter.GetParameters()[0].ParameterType) : null;
        public IXamlType Type => _provider.GetXamlTypeOrSystemType(IsAttachable ? _attachedGetter.ReturnType : _property.PropertyType);

        public object GetValue(object instance)
        {
            if (_generatedGetter != null)
            {
                return _generatedGetter.Invoke(_provider, new[] { instance });
            }
            return IsAttachable ? _attachedGetter.Invoke(null, new[] { instance }) : _property.GetValue(instance);
        }

        public void SetValue(object instance, object value)
        {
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
