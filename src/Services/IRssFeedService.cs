/*
 * Declares one async operation that yields a list of feed data.
 */
using Charmed.Sample.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Charmed.Sample.Services
{
    public interface IRssFeedService
    {
        Task<List<FeedData>> GetFeedsAsync();
        
    }
}
