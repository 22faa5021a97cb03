/*
 * Checks feed loading: the main page keeps only the feeds that load, RssFeedService gives no feeds
 * when the roaming feeds setting is absent, and an RSS item and an Atom entry with the same
 * content give equal fields. Feeds come from the local HTTP server that TestHost runs over the
 * test's feeds folder.
 */
using Charmed.Sample.Models;
using Charmed.Sample.Services;
using Charmed.Sample.ViewModels;
using Charmed.Sample.Views;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using Xunit;

namespace Charmed.Sample.Tests
{
    public class FeedTests
    {
        [Fact]
        public void MainPageShowsTheServedFeedAndSkipsOnesThatAreNotThere()
        {
            // A URL that answers 404 and a string that is not a URL are both skipped, leaving the
            // one served feed.
            var page = Assert.IsType<MainPage>(TestHost.Launch(string.Empty, TestHost.Url + "missing.xml", "not a url", TestHost.Url + "rss.xml"));

            FeedData feed = Assert.Single(Assert.IsType<MainViewModel>(page.DataContext).Feeds);
            Assert.Equal("Charmed News", feed.Title);
            Assert.Equal(new[] { "Hello, Charmed", "Pin an item", "Feeds in the Settings charm" }, feed.Items.Select(item => item.Title));
        }

        [Fact]
        public async Task NoFeedsSettingGivesNoFeeds()
        {
            // Removing the key, rather than setting an empty list, tests the case where the
            // setting is absent.
            ApplicationData.Current.RoamingSettings.Values.Remove(Constants.FeedsKey);

            Assert.Empty(await new RssFeedService().GetFeedsAsync());
        }

        [Fact]
        public async Task RssItemAndAtomEntryGiveTheSameFields()
        {
            ApplicationData.Current.RoamingSettings.Values[Constants.FeedsKey] = new[] { TestHost.Url + "rss.xml", TestHost.Url + "atom.xml" };

            var feeds = await new RssFeedService().GetFeedsAsync();

            Assert.Equal(new[] { "News of the reader, in RSS 2.0", "Notes of the reader, in Atom 1.0" }, feeds.Select(feed => feed.Description));
            FeedItem rss = feeds[0].Items[0], atom = feeds[1].Items[0];
            // Both fixtures hold the same item, so each format must yield the same title, author,
            // date and HTML content.
            var expected = ("Hello, Charmed", "Ann", new DateTimeOffset(2026, 12, 7, 9, 0, 0, TimeSpan.Zero), "<p>The reader <b>starts</b>.</p>");
            Assert.Equal(expected, (rss.Title, rss.Author, rss.PublishedDate, rss.Content));
            Assert.Equal(expected, (atom.Title, atom.Author, atom.PublishedDate, atom.Content));
            Assert.Equal((564160378, "http://127.0.0.1/news/hello"), (rss.Id, rss.Link));
            Assert.Equal((1306723478, "http://127.0.0.1/journal/hello"), (atom.Id, atom.Link));
        }
    }
}
