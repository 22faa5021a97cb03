/*
 * Backs the item page. LoadState takes the FeedItem passed by navigation and checks Start for its
 * secondary tile. Pin and Unpin create or delete that tile and keep the pinned items in a JSON
 * file, which App reads at launch to match a tile's argument to its item.
 */
using Charmed.Sample.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.UI.StartScreen;

namespace Charmed.Sample.ViewModels
{
    public class FeedItemViewModel : ViewModelBase<FeedItem>
    {
        private FeedItem feedItem;
        private bool isFeedItemPinned;

        public FeedItem FeedItem
        {
            get { return feedItem; }
            set { SetProperty(ref feedItem, value); }
        }

        /// <summary>
        /// Whether the item's secondary tile exists on Start.
        /// </summary>
        public bool IsFeedItemPinned
        {
            get { return isFeedItemPinned; }
            set { SetProperty(ref isFeedItemPinned, value); }
        }

        private string TileId
        {
            // The id derives from the item's Link hash, so FeedItem must be set first; with
            // FeedItem null this throws.
            get { return string.Format(Constants.SecondaryIdFormat, FeedItem.Id); }
        }

        /// <summary>
        /// The items pinned to Start; a pinned tile launches the app with its item's id.
        /// </summary>
        public static async Task<List<FeedItem>> LoadPinnedFeedItemsAsync()
        {
            return await JsonStorage.LoadAsync<List<FeedItem>>(Constants.PinnedFeedItemsKey) ?? new List<FeedItem>();
        }

        protected override void LoadState(FeedItem navigationParameter, Dictionary<string, object> pageState)
        {
            FeedItem = navigationParameter;
            IsFeedItemPinned = SecondaryTile.Exists(TileId);
        }

        public async Task Pin()
        {
            var tile = new SecondaryTile(TileId) { DisplayName = FeedItem.Title, Arguments = FeedItem.Id.ToString() };
            // When the user declines the tile, the method returns here, and the stored list and
            // IsFeedItemPinned stay unchanged.
            if (!await tile.RequestCreateAsync()) return;
            List<FeedItem> pinned = await LoadPinnedFeedItemsAsync();
            // This adds without checking for an entry with the same Id; Unpin removes every entry
            // that has it.
            pinned.Add(FeedItem);
            await JsonStorage.SaveAsync(Constants.PinnedFeedItemsKey, pinned);
            IsFeedItemPinned = true;
        }

        public async Task Unpin()
        {
            // The delete request's result is not checked, so the item leaves the stored list and
            // IsFeedItemPinned becomes false either way.
            await new SecondaryTile(TileId).RequestDeleteAsync();
            List<FeedItem> pinned = await LoadPinnedFeedItemsAsync();
            pinned.RemoveAll(item => item.Id == FeedItem.Id);
            await JsonStorage.SaveAsync(Constants.PinnedFeedItemsKey, pinned);
            IsFeedItemPinned = false;
        }
    }
}
