/*
 * One fetched feed, with its title, description and items, as RssFeedService fills them.
 */
using System.Collections.Generic;

namespace Charmed.Sample.Models
{
    public class FeedData
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public List<FeedItem> Items { get; set; }
    }
}
