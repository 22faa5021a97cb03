/*
 * Checks that the app, used as the XAML metadata provider, resolves types by name and by Type: it
 * activates the main page, reads the locator's Main member, sets the button helper's attached
 * MethodName and finds the Callisto settings flyout.
 */
using Callisto.Controls;
using Charmed.Helpers;
using Charmed.Sample.ViewModels;
using Charmed.Sample.Views;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;
using Xunit;

namespace Charmed.Sample.Tests
{
    public class AppTests
    {
        [Fact]
        public void AppResolvesTheGeneratedTypesMembersAndCallistoTypes()
        {
            IXamlMetadataProvider app = TestHost.App;
            var page = Assert.IsType<MainPage>(app.GetXamlType("Charmed.Sample.Views.MainPage").ActivateInstance());

            object main = app.GetXamlType(typeof(ViewModelLocator)).GetMember("Main").GetValue(new ViewModelLocator());
            Assert.IsType<MainViewModel>(main);
            // The page's DataContext is the very instance the locator's Main returns.
            Assert.Same(page.DataContext, main);

            var button = new Button();
            app.GetXamlType("Charmed.Helpers.ButtonHelper").GetMember("MethodName").SetValue(button, "Pin");
            Assert.Equal("Pin", ButtonHelper.GetMethodName(button));

            Assert.Equal(typeof(SettingsFlyout), app.GetXamlType("Callisto.Controls.SettingsFlyout").UnderlyingType);
            Assert.IsType<SettingsFlyout>(app.GetXamlType(typeof(SettingsFlyout)).ActivateInstance());
            // An unknown type name gives null rather than throwing.
            Assert.Null(app.GetXamlType("Charmed.Sample.Views.NoSuchPage"));
        }
    }
}
