using Charmed.Sample.Models;
using System.Linq;
using Windows.Storage;

namespace Charmed.Sample.ViewModels
{
    public class SettingsViewModel : ViewModelBase
    {
        private readonly MainViewModel main;
        private string newFeed = string.Empty;

        public SettingsViewModel(MainViewModel main)
        {
            this.main = main;
        }

        /// <summary>
        /// The feed URLs of the Feeds setting.
        /// </summary>
        public string[] Feeds
        {
            get { return ApplicationData.Current.RoamingSettings.Values[Constants.FeedsKey] as string[] ?? new string[0]; }
        }

        /// <summary>
        /// The text of the feed to add.
        /// </summary>
        public string NewFeed
        {
            get { return newFeed; }
            set { SetProperty(ref newFeed, value); }
        }

        public void Add()
        {
            if (string.IsNullOrWhiteSpace(NewFeed)) return;
            Save(Feeds.Append(NewFeed).ToArray());
            NewFeed = string.Empty;
        }

        public void Remove(string feed)
        {
            Save(Feeds.Where(f => f != feed).ToArray());
        }

        /// <summary>
        /// Saves the Feeds setting, and has the main page reload its feeds.
        /// </summary>
        private void Save(string[] feeds)
        {
            ApplicationData.Current.RoamingSettings.Values[Constants.FeedsKey] = feeds;
            OnPropertyChanged("Feeds");
            main.LoadFeeds();
        }
    }
}
