using System;
using System.Collections.Generic;
using Windows.Foundation.Metadata;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
namespace Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private Dictionary<string, IXamlType> _xamlTypeCacheByName = new Dictionary<string, IXamlType>();

        private Dictionary<global::System.Type, IXamlType> _xamlTypeCacheByType = new Dictionary<global::System.Type, IXamlType>();

        private Dictionary<string, IXamlMember> _xamlMembers = new Dictionary<string, IXamlMember>();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class XamlSystemBaseType : IXamlType
    {
        string _fullName;
        global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public global::System.Type UnderlyingType
        {
            get
            {
                return _underlyingType;
            }
        }

        public virtual IXamlType BaseType
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual IXamlMember ContentProperty
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual IXamlMember GetMember(string name)
        {
            throw new global::System.NotImplementedException();
        }

        public virtual bool IsArray
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual bool IsCollection
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual bool IsConstructible
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual bool IsDictionary
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual bool IsMarkupExtension
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual bool IsBindable
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual bool IsReturnTypeStub
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual bool IsLocalType
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual IXamlType ItemType
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual IXamlType KeyType
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual IXamlType BoxedType
        {
            get
            {
                throw new global::System.NotImplementedException();
            }
        }

        public virtual object ActivateInstance()
        {
            throw new global::System.NotImplementedException();
        }

        public virtual void AddToMap(object instance, object key, object item)
        {
            throw new global::System.NotImplementedException();
        }

        public virtual void AddToVector(object instance, object item)
        {
            throw new global::System.NotImplementedException();
        }

        public virtual void RunInitializer()
        {
            throw new global::System.NotImplementedException();
        }

        public virtual object CreateFromString(string input)
        {
            throw new global::System.NotImplementedException();
        }
    }
}
