// Stand-in for Windows.UI.Xaml.Markup, the XAML engine's type information: only the members the app calls.
using System;

namespace Windows.UI.Xaml.Markup
{
    public interface IXamlType
    {
        Type UnderlyingType { get; }

        IXamlMember GetMember(string name);

        object ActivateInstance();
    }

    public interface IXamlMember
    {
        object GetValue(object instance);

        void SetValue(object instance, object value);
    }

    public interface IXamlMetadataProvider
    {
        IXamlType GetXamlType(Type type);

        IXamlType GetXamlType(string fullName);

        XmlnsDefinition[] GetXmlnsDefinitions();
    }

    public struct XmlnsDefinition { }
}
