/*
 * Drives the feed item page from end to end: a list click opens an item's page, the WebView helper
 * shows HTML, and the pin and unpin buttons create and delete a secondary tile. A launch with a
 * pinned item's id reopens that item, and the two converters map between bools and Visibility.
 * Most tests launch on the served rss.xml feed through TestHost first.
 */
using Charmed.Converters;
using Charmed.Helpers;
using Charmed.Sample.Models;
using Charmed.Sample.ViewModels;
using Charmed.Sample.Views;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.StartScreen;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace Charmed.Sample.Tests
{
    public class FeedItemTests
    {
        [Fact]
        public void ClickingTheSecondItemOpensItsPage()
        {
            var main = (MainViewModel)TestHost.Launch(string.Empty, TestHost.Url + "rss.xml").DataContext;
            var list = new ListViewBase { DataContext = main };
            // Sets the attached ItemClickMethodName through the app's metadata, as markup would,
            // so that a click reaches ViewFeedItem on the list's DataContext with the clicked
            // item.
            TestHost.App.GetXamlType("Charmed.Helpers.ListViewHelper").GetMember("ItemClickMethodName").SetValue(list, "ViewFeedItem");

            list.ClickItem(main.Feeds[0].Items[1]);

            var page = Assert.IsType<FeedItemPage>(TestHost.ShownPage());
            // The page's view model holds the clicked item itself, not a copy.
            Assert.Same(main.Feeds[0].Items[1], ((FeedItemViewModel)page.DataContext).FeedItem);
        }

        [Fact]
        public void HtmlContentShowsInTheWebView()
        {
            var webView = new WebView();
            WebViewHelper.SetHtmlContent(webView, "<p>one</p>");
            Assert.Equal("<p>one</p>", webView.Html);
            // The second set checks that a changed value reaches the WebView again, since SetValue
            // calls the changed callback only when the value differs.
            WebViewHelper.SetHtmlContent(webView, "<p>two</p>");
            Assert.Equal("<p>two</p>", webView.Html);
        }

        [Fact]
        public async Task PinAndUnpinThroughTheButtons()
        {
            FeedItemViewModel viewModel = OpenSecondItem();
            FeedItem item = viewModel.FeedItem;
            var pin = new Button { DataContext = viewModel };
            var unpin = new Button { DataContext = viewModel };
            ButtonHelper.SetMethodName(pin, "Pin");
            ButtonHelper.SetMethodName(unpin, "Unpin");

            pin.Tap();
            SecondaryTile tile = Assert.Single(await SecondaryTile.FindAllAsync());
            // The tile id is the app prefix plus the item's Id, and its arguments are the Id
            // alone, which is what a launch from that tile passes to the app.
            Assert.Equal(("Charmed.Sample." + item.Id, item.Id.ToString()), (tile.TileId, tile.Arguments));
            Assert.Equal(item.Link, Assert.Single(await FeedItemViewModel.LoadPinnedFeedItemsAsync()).Link);
            // Once pinned, the Unpin button shows and the Pin button is collapsed; after unpinning
            // the pair flips.
            Assert.Equal((Visibility.Visible, Visibility.Collapsed), PinButtonsVisibility(viewModel));

            unpin.Tap();
            Assert.Empty(await SecondaryTile.FindAllAsync());
            Assert.Empty(await FeedItemViewModel.LoadPinnedFeedItemsAsync());
            Assert.Equal((Visibility.Collapsed, Visibility.Visible), PinButtonsVisibility(viewModel));
        }

        [Fact]
        public async Task LaunchingWithAPinnedIdOpensThatItem()
        {
            FeedItemViewModel viewModel = OpenSecondItem();
            FeedItem item = viewModel.FeedItem;
            // Pins through the view model directly; the finally block unpins so that the tile does
            // not stay in tiles.json for the other tests, which share the same app data.
            await viewModel.Pin();
            try
            {
                var page = Assert.IsType<FeedItemPage>(TestHost.Launch(item.Id.ToString(), TestHost.Url + "rss.xml"));
                FeedItemViewModel shown = (FeedItemViewModel)page.DataContext;
                // The launch rebuilds the item from the reloaded feed, so it is another object
                // with the same title and link, and it reads as pinned.
                Assert.NotSame(item, shown.FeedItem);
                Assert.Equal((item.Title, item.Link, true), (shown.FeedItem.Title, shown.FeedItem.Link, shown.IsFeedItemPinned));
                // An id with no pinned tile and arguments that are not a number both fall back to
                // the main page.
                Assert.IsType<MainPage>(TestHost.Launch("12345", TestHost.Url + "rss.xml"));
                Assert.IsType<MainPage>(TestHost.Launch("not an id", TestHost.Url + "rss.xml"));
            }
            finally
            {
                await viewModel.Unpin();
            }
        }

        [Fact]
        public void ConvertersMapBoolsAndVisibilityBothWays()
        {
            var converter = new BoolToVisibilityConverter();
            var inverse = new InverseBoolToVisibilityConverter();
            var values = new object[] { true, false, "yes" };
            // Only a boxed true maps to Visible; anything else, even a string, counts as false,
            // and the inverse converter flips the result.
            Assert.Equal(new object[] { Visibility.Visible, Visibility.Collapsed, Visibility.Collapsed }, values.Select(v => converter.Convert(v, null, null, null)));
            Assert.Equal(new object[] { Visibility.Collapsed, Visibility.Visible, Visibility.Visible }, values.Select(v => inverse.Convert(v, null, null, null)));
            var visibilities = new object[] { Visibility.Visible, Visibility.Collapsed, "yes" };
            // Going back, only Visible gives true, and any other value, including a string, counts
            // as Collapsed.
            Assert.Equal(new object[] { true, false, false }, visibilities.Select(v => converter.ConvertBack(v, null, null, null)));
            Assert.Equal(new object[] { false, true, true }, visibilities.Select(v => inverse.ConvertBack(v, null, null, null)));
        }

        /// <summary>
        /// Launches, calls ViewFeedItem on the first feed's second item directly and returns the
        /// shown page's view model.
        /// </summary>
        private static FeedItemViewModel OpenSecondItem()
        {
            var main = (MainViewModel)TestHost.Launch(string.Empty, TestHost.Url + "rss.xml").DataContext;
            main.ViewFeedItem(main.Feeds[0].Items[1]);
            return (FeedItemViewModel)TestHost.ShownPage().DataContext;
        }

        /// <summary>
        /// What the page shows of its Unpin and Pin buttons, through the converters its markup binds them with.
        /// </summary>
        private static (object, object) PinButtonsVisibility(FeedItemViewModel viewModel)
        {
            return (new BoolToVisibilityConverter().Convert(viewModel.IsFeedItemPinned, typeof(Visibility), null, null),
                new InverseBoolToVisibilityConverter().Convert(viewModel.IsFeedItemPinned, typeof(Visibility), null, null));
        }
    }
}
