/*
 * Holds string constants; as const values they are copied into each caller at build time, so
 * changing one needs callers rebuilt.
 */
namespace Charmed.Sample.Models
{
    public static class Constants
    {
        public const string PinnedFeedItemsKey = "PinnedFeedItems.json";
        /// <summary>
        /// Has one {0} slot for string.Format, so a value 5 gives Charmed.Sample.5.
        /// </summary>
        public const string SecondaryIdFormat = "Charmed.Sample.{0}";
        public const string SecondaryUriFormat = "/Views/SplashPage.xaml?{0}";
        public const string FeedsKey = "Feeds";
        public const string AppName = "Charmed Reader";
    }
}
