/*
 * Fetches each URL stored under the Feeds roaming setting with one shared HttpClient. Each
 * response is parsed as RSS or Atom by SyndicationFeed and mapped to FeedData and FeedItem models.
 * Feeds are fetched one after another, so the result keeps the setting's order, minus the
 * failures.
 */
using Charmed.Sample.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.ServiceModel.Syndication;
using System.Threading.Tasks;
using System.Xml;
using Windows.Storage;

namespace Charmed.Sample.Services
{
    public class RssFeedService : IRssFeedService
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Reads each feed of the Feeds setting, RSS or Atom, in the setting's order; one that can't be fetched or read is skipped.
        /// </summary>
        public async Task<List<FeedData>> GetFeedsAsync()
        {
            var feeds = new List<FeedData>();
            // A setting that is unset, or not stored as a string array, reads as no feeds and
            // gives an empty list.
            foreach (string url in ApplicationData.Current.RoamingSettings.Values[Constants.FeedsKey] as string[] ?? new string[0])
            {
                // Only network, XML, bad-URL and invalid-operation errors are swallowed; any other
                // exception ends the whole call.
                try
                {
                    using (XmlReader reader = XmlReader.Create(await client.GetStreamAsync(url)))
                    {
                        feeds.Add(ToFeedData(SyndicationFeed.Load(reader)));
                    }
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is XmlException || ex is InvalidOperationException || ex is UriFormatException) { }
            }
            return feeds;
        }

        private static FeedData ToFeedData(SyndicationFeed feed)
        {
            // A missing title, description, author or link becomes null. Content that is not text
            // falls back to the summary. An item with no link hashes to Id 0.
            return new FeedData
            {
                Title = feed.Title?.Text,
                Description = feed.Description?.Text,
                Items = feed.Items.Select(item => new FeedItem
                {
                    Title = item.Title?.Text,
                    Author = item.Authors.Select(author => author.Name ?? author.Email).FirstOrDefault(),
                    PublishedDate = item.PublishDate,
                    Content = (item.Content as TextSyndicationContent)?.Text ?? item.Summary?.Text,
                    Link = item.Links.Select(link => link.Uri.ToString()).FirstOrDefault()
                }).ToList()
            };
        }
    }
}
