// Stand-in for Callisto's XAML type information: Callisto, the app's control library, isn't served here.
using System;
using Callisto.Controls;
using Windows.UI.Xaml.Markup;

namespace Callisto.Callisto_XamlTypeInfo
{
    /// <summary>
    /// Resolves the stand-in's own Callisto types, by name and by Type, and no others.
    /// </summary>
    public sealed class XamlMetaDataProvider : IXamlMetadataProvider
    {
        private static readonly Type[] types = { typeof(SettingsFlyout) };

        public IXamlType GetXamlType(Type type)
        {
            return Array.IndexOf(types, type) < 0 ? null : new XamlType(type);
        }

        public IXamlType GetXamlType(string fullName)
        {
            return GetXamlType(Array.Find(types, type => type.FullName == fullName));
        }

        public XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return new XmlnsDefinition[0];
        }

        private sealed class XamlType : IXamlType
        {
            public XamlType(Type type)
            {
                UnderlyingType = type;
            }

            public Type UnderlyingType { get; }

            public IXamlMember GetMember(string name)
            {
                return null;
            }

            public object ActivateInstance()
            {
                return Activator.CreateInstance(UnderlyingType);
            }
        }
    }
}
