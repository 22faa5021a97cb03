using Charmed.Sample.Services;

namespace Charmed.Sample.ViewModels
{
    /// <summary>
    /// Hands the pages their view models; every locator hands out the same ones.
    /// </summary>
    public class ViewModelLocator
    {
        private static readonly MainViewModel main = new MainViewModel(new RssFeedService());
        private static readonly FeedItemViewModel feedItem = new FeedItemViewModel();
        private static readonly SettingsViewModel settings = new SettingsViewModel(main);

        public MainViewModel Main { get { return main; } }

        public FeedItemViewModel FeedItem { get { return feedItem; } }

        public SettingsViewModel Settings { get { return settings; } }
    }
}
