/*
 * The item page; it uses the one FeedItemViewModel that every ViewModelLocator hands out.
 */
using Charmed.Sample.ViewModels;
using Charmed.Sample.Win8.Common;

namespace Charmed.Sample.Views
{
    public sealed class FeedItemPage : LayoutAwarePage
    {
        public FeedItemPage()
        {
            DataContext = new ViewModelLocator().FeedItem;
        }
    }
}
