using Charmed.Sample.ViewModels;
using Charmed.Sample.Win8;
using System;
using System.Threading;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Charmed.Sample.Launch
{
    /// <summary>
    /// Plays Windows' part: launches the app with the command line's argument, as a tile does,
    /// waits until the shown page's view model has loaded, and prints what the page shows.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            new App().Launch(args.Length > 0 ? args[0] : string.Empty);
            var page = (Page)((Frame)Window.Current.Content).Content;
            var viewModel = (ViewModelBase)page.DataContext;
            while (viewModel.IsBusy) Thread.Sleep(50);
            Console.WriteLine(page.GetType().FullName);

            var main = viewModel as MainViewModel;
            if (main != null)
            {
                foreach (var feed in main.Feeds)
                {
                    Console.WriteLine("\n{0}: {1}", feed.Title, feed.Description);
                    foreach (var item in feed.Items) Console.WriteLine("  [{0}] {1}, by {2}, {3:u}", item.Id, item.Title, item.Author, item.PublishedDate);
                }
            }
            var feedItem = viewModel as FeedItemViewModel;
            if (feedItem != null)
            {
                Console.WriteLine("{0}\nPinned: {1}\n{2}", feedItem.FeedItem.Title, feedItem.IsFeedItemPinned, feedItem.FeedItem.Content);
            }
        }
    }
}
