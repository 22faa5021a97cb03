/*
 * Walks through the Feeds flyout of the Settings charm. Opening it lists the saved feeds, and
 * adding a URL typed into a bound text box saves it to roaming settings and reloads the main
 * page's feeds. Removing a feed takes it off the list, and adding blank text leaves the list
 * unchanged.
 */
using Callisto.Controls;
using Charmed.Helpers;
using Charmed.Sample.Models;
using Charmed.Sample.ViewModels;
using Charmed.Sample.Win8.Views;
using Windows.Storage;
using Windows.UI.ApplicationSettings;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace Charmed.Sample.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FeedsAreAddedAndRemovedInTheSettingsCharm()
        {
            string atom = TestHost.Url + "atom.xml", rss = TestHost.Url + "rss.xml";
            var main = (MainViewModel)TestHost.Launch(string.Empty, atom).DataContext;

            SettingsPane.GetForCurrentView().Pick("Feeds");
            var settings = (SettingsViewModel)Assert.IsType<SettingsView>(SettingsFlyout.Shown.Content).DataContext;
            Assert.Equal(new[] { atom }, settings.Feeds);

            // The text box's binding to NewFeed, both ways, as the view's markup would have it.
            var textBox = new TextBox();
            TextBoxHelper.SetBindableText(textBox, settings.NewFeed);
            textBox.Type(rss);
            // Copies the typed text back to NewFeed by hand, as a two-way binding would.
            settings.NewFeed = TextBoxHelper.GetBindableText(textBox);
            var add = new Button { DataContext = settings };
            ButtonHelper.SetMethodName(add, "Add");
            add.Tap();

            Assert.Equal(new[] { atom, rss }, ApplicationData.Current.RoamingSettings.Values[Constants.FeedsKey]);
            Assert.Equal(string.Empty, settings.NewFeed);
            // The main view model reloads after the add, so the test waits before reading titles;
            // the Atom feed comes first, as it does in the setting.
            TestHost.WaitLoaded(main);
            Assert.Equal(new[] { "Charmed Journal", "Charmed News" }, main.Feeds.ConvertAll(feed => feed.Title));

            var remove = new Button { DataContext = rss };
            ButtonHelper.SetMethodName(remove, "Remove");
            ButtonHelper.SetParameter(remove, rss);
            // The button's DataContext is the feed string itself, as in a list item, so
            // MethodContext sends the call to the settings view model while Parameter supplies the
            // feed to remove.
            ButtonHelper.SetMethodContext(remove, settings);
            remove.Tap();
            Assert.Equal(new[] { atom }, settings.Feeds);

            settings.NewFeed = "  ";
            add.Tap();
            Assert.Equal(new[] { atom }, settings.Feeds);
            TestHost.WaitLoaded(main);
        }
    }
}
