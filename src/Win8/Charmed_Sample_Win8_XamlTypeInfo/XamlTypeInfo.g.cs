#pragma warning disable 114

namespace Charmed.Sample.Win8.Charmed_Sample_Win8_XamlTypeInfo
{
    delegate object Activator();

    delegate void AddToCollection(object instance, object item);

    delegate void AddToDictionary(object instance, object key, object item);

    delegate object Getter(object instance);

    delegate void Setter(object instance, object value);

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    class XamlTypeInfoProvider
    {
        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            string typeName;
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            if (_xamlTypeToStandardName.TryGetValue(type, out typeName))
            {
		        xamlType = GetXamlTypeByName(typeName);
            }
            else
            {
                xamlType = GetXamlTypeByName(type.FullName);
            }
            if (xamlType == null)
            {
                xamlType = CheckOtherMetadataProvidersForType(type);
            }
            return xamlType;
        }

        private global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;
        private global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
	        get
	        {
		        if (_otherProviders == null)
		        {
			        _otherProviders = new global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider>();
			        global::Windows.UI.Xaml.Markup.IXamlMetadataProvider p;
			        p = new global::Callisto.Callisto_XamlTypeInfo.XamlMetaDataProvider();
			        _otherProviders.Add(p);
		        }
		        return _otherProviders;
	        }
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
	        global::Windows.UI.Xaml.Markup.IXamlType xt = null;
	        foreach (global::Windows.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
	        {
		        xt = xmp.GetXamlType(typeName);
		        if (xt != null) return xt;
	        }
	        return null;
        }
        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
	        global::Windows.UI.Xaml.Markup.IXamlType xt = null;
	        foreach (global::Windows.UI.Xaml.Markup.IXamlMetadataProvider xmp in OtherProviders)
	        {
		        xt = xmp.GetXamlType(type);
		        if (xt != null) return xt;
	        }
	        return null;
        }

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName)) return null;

            global::Windows.UI.Xaml.Markup.IXamlType xamlType;
            if (_xamlTypes.TryGetValue(typeName, out xamlType)) return xamlType;

            xamlType = CreateXamlType(typeName);
            if (xamlType == null)
            {
                xamlType = CheckOtherMetadataProvidersForName(typeName);
            }
            if (xamlType != null)
            {
                _xamlTypes.Add(typeName, xamlType);
            }
		    return xamlType;
        }

        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType> _xamlTypes = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember> _xamlMembers = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember>();
        private global::System.Collections.Generic.Dictionary<global::System.Type, string> _xamlTypeToStandardName = new global::System.Collections.Generic.Dictionary<global::System.Type, string>();

        public global::Windows.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName)) return null;

            global::Windows.UI.Xaml.Markup.IXamlMember xamlMember;
            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
            {
                return xamlMember;
            }
            xamlMember = CreateXamlMember(longMemberName);
            if (xamlMember != null)
            {
                _xamlMembers.Add(longMemberName, xamlMember);
            }
            return xamlMember;
        }

        private void AddToMapOfTypeToStandardName(global::System.Type t, string str)
        {
            if (!_xamlTypeToStandardName.ContainsKey(t))
            {
                _xamlTypeToStandardName.Add(t, str);
            }
        }

        private object Activate_0_ViewModelLocator()
        {
            return new global::Charmed.Sample.ViewModels.ViewModelLocator();
        }

        private object Activate_6_LayoutAwarePage()
        {
            return new global::Charmed.Sample.Win8.Common.LayoutAwarePage();
        }

        private object Activate_7_BoolToVisibilityConverter()
        {
            return new global::Charmed.Converters.BoolToVisibilityConverter();
        }

        private object Activate_8_InverseBoolToVisibilityConverter()
        {
            return new global::Charmed.Converters.InverseBoolToVisibilityConverter();
        }

        private object Activate_9_WebViewHelper()
        {
            return new global::Charmed.Helpers.WebViewHelper();
        }

        private object Activate_11_FeedItemPage()
        {
            return new global::Charmed.Sample.Views.FeedItemPage();
        }

        private object Activate_13_MainPage()
        {
            return new global::Charmed.Sample.Views.MainPage();
        }

        private object Activate_15_SettingsView()
        {
            return new global::Charmed.Sample.Win8.Views.SettingsView();
        }

        private object get_0_ViewModelLocator_Main(object instance)
        {
            global::Charmed.Sample.ViewModels.ViewModelLocator that = (global::Charmed.Sample.ViewModels.ViewModelLocator)instance;
            return that.Main;
        }

        private object get_1_ViewModelLocator_FeedItem(object instance)
        {
            global::Charmed.Sample.ViewModels.ViewModelLocator that = (global::Charmed.Sample.ViewModels.ViewModelLocator)instance;
            return that.FeedItem;
        }

        private object get_2_ViewModelLocator_Settings(object instance)
        {
            global::Charmed.Sample.ViewModels.ViewModelLocator that = (global::Charmed.Sample.ViewModels.ViewModelLocator)instance;
            return that.Settings;
        }

        private object get_3_WebViewHelper_HtmlContent(object instance)
        {
            return global::Charmed.Helpers.WebViewHelper.GetHtmlContent((global::Windows.UI.Xaml.Controls.WebView)instance);
        }

        private void set_3_WebViewHelper_HtmlContent(object instance, object Value)
        {
            global::Charmed.Helpers.WebViewHelper.SetHtmlContent((global::Windows.UI.Xaml.Controls.WebView)instance, (global::System.String) Value);
        }

        private object get_4_ButtonHelper_MethodName(object instance)
        {
            return global::Charmed.Helpers.ButtonHelper.GetMethodName((global::Windows.UI.Xaml.Controls.Button)instance);
        }

        private void set_4_ButtonHelper_MethodName(object instance, object Value)
        {
            global::Charmed.Helpers.ButtonHelper.SetMethodName((global::Windows.UI.Xaml.Controls.Button)instance, (global::System.String) Value);
        }

        private object get_5_ButtonHelper_Parameter(object instance)
        {
            return global::Charmed.Helpers.ButtonHelper.GetParameter((global::Windows.UI.Xaml.Controls.Button)instance);
        }

        private void set_5_ButtonHelper_Parameter(object instance, object Value)
        {
            global::Charmed.Helpers.ButtonHelper.SetParameter((global::Windows.UI.Xaml.Controls.Button)instance, Value);
        }

        private object get_6_ButtonHelper_MethodContext(object instance)
        {
            return global::Charmed.Helpers.ButtonHelper.GetMethodContext((global::Windows.UI.Xaml.Controls.Button)instance);
        }

        private void set_6_ButtonHelper_MethodContext(object instance, object Value)
        {
            global::Charmed.Helpers.ButtonHelper.SetMethodContext((global::Windows.UI.Xaml.Controls.Button)instance, Value);
        }

        private object get_7_ListViewHelper_ItemClickMethodName(object instance)
        {
            return global::Charmed.Helpers.ListViewHelper.GetItemClickMethodName((global::Windows.UI.Xaml.DependencyObject)instance);
        }

        private void set_7_ListViewHelper_ItemClickMethodName(object instance, object Value)
        {
            global::Charmed.Helpers.ListViewHelper.SetItemClickMethodName((global::Windows.UI.Xaml.DependencyObject)instance, (global::System.String) Value);
        }

        private object get_8_TextBoxHelper_BindableText(object instance)
        {
            return global::Charmed.Helpers.TextBoxHelper.GetBindableText((global::Windows.UI.Xaml.Controls.TextBox)instance);
        }

        private void set_8_TextBoxHelper_BindableText(object instance, object Value)
        {
            global::Charmed.Helpers.TextBoxHelper.SetBindableText((global::Windows.UI.Xaml.Controls.TextBox)instance, (global::System.String) Value);
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CreateXamlType(string typeName)
        {
            XamlSystemBaseType xamlSystemBaseType = null;
            XamlUserType userType;
            switch (typeName)
            {

            case "Object":
                xamlSystemBaseType = new XamlSystemBaseType(typeName, typeof(global::System.Object));
                break;

            case "Windows.UI.Xaml.Controls.Page":
                xamlSystemBaseType = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Controls.Page));
                break;

            case "Windows.UI.Xaml.Controls.UserControl":
                xamlSystemBaseType = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Controls.UserControl));
                break;

            case "String":
                xamlSystemBaseType = new XamlSystemBaseType(typeName, typeof(global::System.String));
                break;

            case "Windows.UI.Xaml.Controls.WebView":
                xamlSystemBaseType = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Controls.WebView));
                break;

            case "Windows.UI.Xaml.Controls.Button":
                xamlSystemBaseType = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Controls.Button));
                break;

            case "Windows.UI.Xaml.DependencyObject":
                xamlSystemBaseType = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.DependencyObject));
                break;

            case "Windows.UI.Xaml.Controls.TextBox":
                xamlSystemBaseType = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Controls.TextBox));
                break;

            case "Charmed.Sample.ViewModels.ViewModelLocator":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Sample.ViewModels.ViewModelLocator), GetXamlTypeByName("Object"));
                userType.Activator = Activate_0_ViewModelLocator;
                userType.AddMemberName("Main");
                userType.AddMemberName("FeedItem");
                userType.AddMemberName("Settings");
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Sample.ViewModels.MainViewModel":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Sample.ViewModels.MainViewModel), GetXamlTypeByName("Charmed.ViewModelBase"));
                xamlSystemBaseType = userType;
                break;

            case "Charmed.ViewModelBase":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.ViewModelBase), GetXamlTypeByName("Object"));
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Sample.ViewModels.FeedItemViewModel":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Sample.ViewModels.FeedItemViewModel), GetXamlTypeByName("Charmed.ViewModelBase<Charmed.Sample.Models.FeedItem>"));
                xamlSystemBaseType = userType;
                break;

            case "Charmed.ViewModelBase<Charmed.Sample.Models.FeedItem>":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.ViewModelBase<global::Charmed.Sample.Models.FeedItem>), GetXamlTypeByName("Charmed.ViewModelBase"));
                AddToMapOfTypeToStandardName(typeof(global::Charmed.ViewModelBase<global::Charmed.Sample.Models.FeedItem>), "Charmed.ViewModelBase<Charmed.Sample.Models.FeedItem>");
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Sample.ViewModels.SettingsViewModel":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Sample.ViewModels.SettingsViewModel), GetXamlTypeByName("Charmed.ViewModelBase"));
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Sample.Win8.Common.LayoutAwarePage":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Sample.Win8.Common.LayoutAwarePage), GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_6_LayoutAwarePage;
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Converters.BoolToVisibilityConverter":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Converters.BoolToVisibilityConverter), GetXamlTypeByName("Object"));
                userType.Activator = Activate_7_BoolToVisibilityConverter;
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Converters.InverseBoolToVisibilityConverter":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Converters.InverseBoolToVisibilityConverter), GetXamlTypeByName("Object"));
                userType.Activator = Activate_8_InverseBoolToVisibilityConverter;
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Helpers.WebViewHelper":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Helpers.WebViewHelper), GetXamlTypeByName("Object"));
                userType.Activator = Activate_9_WebViewHelper;
                userType.AddMemberName("HtmlContent");
                AddToMapOfTypeToStandardName(typeof(global::System.String), "String");
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Helpers.ButtonHelper":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Helpers.ButtonHelper), GetXamlTypeByName("Object"));
                userType.AddMemberName("MethodName");
                AddToMapOfTypeToStandardName(typeof(global::System.String), "String");
                userType.AddMemberName("Parameter");
                AddToMapOfTypeToStandardName(typeof(global::System.Object), "Object");
                userType.AddMemberName("MethodContext");
                AddToMapOfTypeToStandardName(typeof(global::System.Object), "Object");
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Sample.Views.FeedItemPage":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Sample.Views.FeedItemPage), GetXamlTypeByName("Charmed.Sample.Win8.Common.LayoutAwarePage"));
                userType.Activator = Activate_11_FeedItemPage;
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Helpers.ListViewHelper":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Helpers.ListViewHelper), GetXamlTypeByName("Object"));
                userType.AddMemberName("ItemClickMethodName");
                AddToMapOfTypeToStandardName(typeof(global::System.String), "String");
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Sample.Views.MainPage":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Sample.Views.MainPage), GetXamlTypeByName("Charmed.Sample.Win8.Common.LayoutAwarePage"));
                userType.Activator = Activate_13_MainPage;
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Helpers.TextBoxHelper":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Helpers.TextBoxHelper), GetXamlTypeByName("Object"));
                userType.AddMemberName("BindableText");
                AddToMapOfTypeToStandardName(typeof(global::System.String), "String");
                xamlSystemBaseType = userType;
                break;

            case "Charmed.Sample.Win8.Views.SettingsView":
                userType = new XamlUserType(this, typeName, typeof(global::Charmed.Sample.Win8.Views.SettingsView), GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_15_SettingsView;
                xamlSystemBaseType = userType;
                break;
            }
            return xamlSystemBaseType;
        }

        private global::Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;
            XamlUserType userType;
            switch (longMemberName)
            {

            case "Charmed.Sample.ViewModels.ViewModelLocator.Main":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Sample.ViewModels.ViewModelLocator");
                xamlMember = new XamlMember(this, "Main", "Charmed.Sample.ViewModels.MainViewModel");
                xamlMember.Getter = get_0_ViewModelLocator_Main;
                xamlMember.SetIsReadOnly();
                break;

            case "Charmed.Sample.ViewModels.ViewModelLocator.FeedItem":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Sample.ViewModels.ViewModelLocator");
                xamlMember = new XamlMember(this, "FeedItem", "Charmed.Sample.ViewModels.FeedItemViewModel");
                xamlMember.Getter = get_1_ViewModelLocator_FeedItem;
                xamlMember.SetIsReadOnly();
                break;

            case "Charmed.Sample.ViewModels.ViewModelLocator.Settings":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Sample.ViewModels.ViewModelLocator");
                xamlMember = new XamlMember(this, "Settings", "Charmed.Sample.ViewModels.SettingsViewModel");
                xamlMember.Getter = get_2_ViewModelLocator_Settings;
                xamlMember.SetIsReadOnly();
                break;

            case "Charmed.Helpers.WebViewHelper.HtmlContent":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Helpers.WebViewHelper");
                xamlMember = new XamlMember(this, "HtmlContent", "String");
                xamlMember.SetTargetTypeName("Windows.UI.Xaml.Controls.WebView");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_3_WebViewHelper_HtmlContent;
                xamlMember.Setter = set_3_WebViewHelper_HtmlContent;
                break;

            case "Charmed.Helpers.ButtonHelper.MethodName":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Helpers.ButtonHelper");
                xamlMember = new XamlMember(this, "MethodName", "String");
                xamlMember.SetTargetTypeName("Windows.UI.Xaml.Controls.Button");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_4_ButtonHelper_MethodName;
                xamlMember.Setter = set_4_ButtonHelper_MethodName;
                break;

            case "Charmed.Helpers.ButtonHelper.Parameter":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Helpers.ButtonHelper");
                xamlMember = new XamlMember(this, "Parameter", "Object");
                xamlMember.SetTargetTypeName("Windows.UI.Xaml.Controls.Button");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_5_ButtonHelper_Parameter;
                xamlMember.Setter = set_5_ButtonHelper_Parameter;
                break;

            case "Charmed.Helpers.ButtonHelper.MethodContext":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Helpers.ButtonHelper");
                xamlMember = new XamlMember(this, "MethodContext", "Object");
                xamlMember.SetTargetTypeName("Windows.UI.Xaml.Controls.Button");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_6_ButtonHelper_MethodContext;
                xamlMember.Setter = set_6_ButtonHelper_MethodContext;
                break;

            case "Charmed.Helpers.ListViewHelper.ItemClickMethodName":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Helpers.ListViewHelper");
                xamlMember = new XamlMember(this, "ItemClickMethodName", "String");
                xamlMember.SetTargetTypeName("Windows.UI.Xaml.DependencyObject");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_7_ListViewHelper_ItemClickMethodName;
                xamlMember.Setter = set_7_ListViewHelper_ItemClickMethodName;
                break;

            case "Charmed.Helpers.TextBoxHelper.BindableText":
                userType = (XamlUserType)GetXamlTypeByName("Charmed.Helpers.TextBoxHelper");
                xamlMember = new XamlMember(this, "BindableText", "String");
                xamlMember.SetTargetTypeName("Windows.UI.Xaml.Controls.TextBox");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_8_TextBoxHelper_BindableText;
                xamlMember.Setter = set_8_TextBoxHelper_BindableText;
                break;
            }
            return xamlMember;
        }

    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    class XamlSystemBaseType : global::Windows.UI.Xaml.Markup.IXamlType
    {
        string _fullName;
        global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public global::System.Type UnderlyingType	{ get { return _underlyingType; } }

        public virtual global::Windows.UI.Xaml.Markup.IXamlType BaseType {get { throw new global::System.NotImplementedException(); } }

        public virtual global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty { get { throw new global::System.NotImplementedException(); } }

        public virtual global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) { throw new global::System.NotImplementedException(); }

        public virtual bool IsArray { get { throw new global::System.NotImplementedException(); } }

        public virtual bool IsCollection { get { throw new global::System.NotImplementedException(); } }

        public virtual bool IsConstructible { get { throw new global::System.NotImplementedException(); } }

        public virtual bool IsDictionary { get { throw new global::System.NotImplementedException(); } }

        public virtual bool IsMarkupExtension { get { throw new global::System.NotImplementedException(); } }

        public virtual bool IsBindable { get { throw new global::System.NotImplementedException(); } }

        public virtual global::Windows.UI.Xaml.Markup.IXamlType ItemType { get { throw new global::System.NotImplementedException(); } }

        public virtual global::Windows.UI.Xaml.Markup.IXamlType KeyType { get { throw new global::System.NotImplementedException(); } }

        public virtual object ActivateInstance() { throw new global::System.NotImplementedException(); }

        public virtual void AddToMap(object instance, object key, object item) { throw new global::System.NotImplementedException(); }

        public virtual void AddToVector(object instance, object item) { throw new global::System.NotImplementedException(); }

        public virtual void RunInitializer() { throw new global::System.NotImplementedException(); }

        public virtual object CreateFromString(string input) { throw new global::System.NotImplementedException(); }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    class XamlUserType : XamlSystemBaseType
    {
        global::Windows.UI.Xaml.Markup.IXamlType _baseType;
        bool _isArray;
        bool _isMarkupExtension;
        bool _isBindable;
        string _contentPropertyName;
        string _itemTypeName;
        string _keyTypeName;
        global::System.Collections.Generic.Dictionary<string, string> _memberNames;
        global::System.Collections.Generic.Dictionary<string, object> _enumValues;
        XamlTypeInfoProvider _provider;

        public XamlUserType(XamlTypeInfoProvider provider, string fullName, global::System.Type fullType, global::Windows.UI.Xaml.Markup.IXamlType baseType) : base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        public override global::Windows.UI.Xaml.Markup.IXamlType BaseType { get { return _baseType; } }

        public override bool IsArray { get { return _isArray; } }

        public override bool IsCollection { get { return CollectionAdd != null; } }

        public override bool IsConstructible { get { return Activator != null; } }

        public override bool IsDictionary { get { return DictionaryAdd != null; } }

        public override bool IsMarkupExtension { get { return _isMarkupExtension; } }

        public override bool IsBindable { get { return _isBindable; } }

        public override global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty { get { return _provider.GetMemberByLongName(_contentPropertyName); } }

        public override global::Windows.UI.Xaml.Markup.IXamlType ItemType { get { return _provider.GetXamlTypeByName(_itemTypeName); } }

        public override global::Windows.UI.Xaml.Markup.IXamlType KeyType { get { return _provider.GetXamlTypeByName(_keyTypeName); } }

        public override global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            if (_memberNames == null) return null;
            else
            {
                string longName;
                if (_memberNames.TryGetValue(name, out longName))
                {
                    return _provider.GetMemberByLongName(longName);
                }
            }
            return null;
        }

        public override object ActivateInstance()
        {
            return Activator();
        }

        public override void AddToMap(object instance, object key, object item)
        {
            DictionaryAdd(instance, key, item);
        }

        public override void AddToVector(object instance, object item)
        {
            CollectionAdd(instance, item);
        }

        public override void RunInitializer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);
        }

        public override object CreateFromString(string input)
        {
                if (_enumValues != null)
            {
				int value = 0;
				string[] valueParts = input.Split( new char[] { ',' } );
				foreach( string valueString in valueParts )
				{
					int nextPart = 0;
					try
					{
					    object enumValue;
					    if (_enumValues.TryGetValue(valueString.Trim(), out enumValue))
						{
							nextPart = global::System.Convert.ToInt32(enumValue);
						}
						else
						{
						    try
						    {
						        nextPart = global::System.Convert.ToInt32(valueString.Trim());
						    }
						    catch (global::System.FormatException)
						    {
						        foreach (string key in _enumValues.Keys)
						        {
						            if (string.Compare(valueString.Trim(), key, global::System.StringComparison.OrdinalIgnoreCase) == 0)
						            {
						                if (_enumValues.TryGetValue(key.Trim(), out enumValue))
						                {
						                    nextPart = global::System.Convert.ToInt32(enumValue);
						                    break;
						                }

						            }
						        }
						    }

						}
						value |= nextPart;
					}
					catch (global::System.FormatException)
					{
						throw new global::System.ArgumentException(input, this.FullName);
					}
				}
				return value;
            }
            else
                throw new global::System.ArgumentException(input, this.FullName);
        }

        public Activator Activator
        {
            get; set;
        }

        public AddToCollection CollectionAdd
        {
            get; set;
        }

        public AddToDictionary DictionaryAdd
        {
            get; set;
        }

        public void SetContentPropertyName(string contentPropertyName)
        {
            _contentPropertyName = contentPropertyName;
        }

        public void SetIsArray()
        {
            _isArray = true;
        }

        public void SetIsMarkupExtension()
        {
            _isMarkupExtension = true;
        }

        public void SetIsBindable()
        {
            _isBindable = true;
        }

        public void SetItemTypeName(string itemTypeName)
        {
            _itemTypeName = itemTypeName;
        }

        public void SetKeyTypeName(string keyTypeName)
        {
            _keyTypeName = keyTypeName;
        }

        public void AddMemberName(string shortName)
        {
            if (_memberNames == null)
            {
                _memberNames = new global::System.Collections.Generic.Dictionary<string, string>();
            }
            _memberNames.Add( shortName, FullName + "." + shortName);
        }

        public void AddEnumValue(string name, object value)
        {
            if (_enumValues == null)
            {
                _enumValues = new global::System.Collections.Generic.Dictionary<string, object>();
            }
            _enumValues.Add( name, value);
        }

    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    class XamlMember : global::Windows.UI.Xaml.Markup.IXamlMember
    {
        XamlTypeInfoProvider _provider;
        string _name;
        bool _isAttachable;
        bool _isDependencyProperty;
        bool _isReadOnly;
        string _typeName;
        string _targetTypeName;

        public XamlMember(XamlTypeInfoProvider provider, string name, string typeName )
        {
            _name = name;
            _typeName = typeName;
            _provider = provider;
        }

        public string Name { get { return _name; } }

        public global::Windows.UI.Xaml.Markup.IXamlType Type { get { return _provider.GetXamlTypeByName(_typeName); } }

        public void SetTargetTypeName(string targetTypeName)
        {
            _targetTypeName = targetTypeName;
        }
        public global::Windows.UI.Xaml.Markup.IXamlType TargetType { get { return _provider.GetXamlTypeByName(_targetTypeName); } }

        public void SetIsAttachable()
        {
            _isAttachable = true;
        }
        public bool IsAttachable { get { return _isAttachable; } }

        public void SetIsDependencyProperty()
        {
            _isDependencyProperty = true;
        }
        public bool IsDependencyProperty { get { return _isDependencyProperty; } }

        public void SetIsReadOnly()
        {
            _isReadOnly = true;
        }
        public bool IsReadOnly { get { return _isReadOnly; } }

        public Getter Getter
        {
            get; set;
        }
        public object GetValue(object instance)
        {
            if (Getter != null) return Getter(instance);
			else throw new global::System.InvalidOperationException("GetValue");
        }

        public Setter Setter
        {
            get; set;
        }
        public void SetValue(object instance, object value)
        {
            if (Setter != null) Setter(instance, value);
			else throw new global::System.InvalidOperationException("SetValue");
        }

    }

}

#pragma warning restore 114
