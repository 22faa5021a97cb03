using Charmed.Sample.Models;
using Charmed.Sample.Services;
using System.Collections.Generic;

namespace Charmed.Sample.ViewModels
{
    public class MainViewModel : ViewModelBase
    {
        private readonly IRssFeedService rssFeedService;
        private List<FeedData> feeds;

        public MainViewModel(IRssFeedService rssFeedService)
        {
            this.rssFeedService = rssFeedService;
        }

        public List<FeedData> Feeds
        {
            get { return feeds; }
            set { SetProperty(ref feeds, value); }
        }

        public override void LoadState(object navigationParameter, Dictionary<string, object> pageState)
        {
            LoadFeeds();
        }

        /// <summary>
        /// Loads the feeds of the Feeds setting; busy until they are loaded.
        /// </summary>
        public async void LoadFeeds()
        {
            IsBusy = true;
            Feeds = await rssFeedService.GetFeedsAsync();
            IsBusy = false;
        }

        /// <summary>
        /// The main page's list calls this with the clicked item.
        /// </summary>
        public void ViewFeedItem(FeedItem feedItem)
        {
            Navigator.Navigate<FeedItemViewModel>(feedItem);
        }
    }
}
