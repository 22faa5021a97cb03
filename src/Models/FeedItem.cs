using System;

namespace Charmed.Sample.Models
{
    public class FeedItem
    {
        /// <summary>
        /// The same for the same link in every run; pinned tiles are keyed on it.
        /// </summary>
        public int Id
        {
            get
            {
                int id = 0;
                foreach (char c in Link ?? string.Empty) id = unchecked(id * 31 + c);
                return id & int.MaxValue;
            }
        }

        public string Title { get; set; }

        public string Author { get; set; }

        public DateTimeOffset PublishedDate { get; set; }

        /// <summary>
        /// The item's HTML.
        /// </summary>
        public string Content { get; set; }

        public string Link { get; set; }
    }
}
