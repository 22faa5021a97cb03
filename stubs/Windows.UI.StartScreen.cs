// Stand-in for Windows.UI.StartScreen: the Start screen is the host's. It grants every request, as a user
// who accepts, and keeps the tiles that exist in tiles.json in the app-data folder, so they outlast a run.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.Storage;

namespace Windows.UI.StartScreen
{
    public sealed class SecondaryTile
    {
        private static readonly string path = Path.Combine(ApplicationData.Current.LocalFolder.Path, "tiles.json");

        public SecondaryTile() { }

        public SecondaryTile(string tileId)
        {
            TileId = tileId;
        }

        public string TileId { get; set; }

        public string DisplayName { get; set; }

        public string Arguments { get; set; }

        public static bool Exists(string tileId)
        {
            return FindAll().Any(tile => tile.TileId == tileId);
        }

        public static Task<IReadOnlyList<SecondaryTile>> FindAllAsync()
        {
            return Task.FromResult<IReadOnlyList<SecondaryTile>>(FindAll());
        }

        public Task<bool> RequestCreateAsync()
        {
            Save(FindAll().Where(tile => tile.TileId != TileId).Append(this));
            return Task.FromResult(true);
        }

        public Task<bool> RequestDeleteAsync()
        {
            Save(FindAll().Where(tile => tile.TileId != TileId));
            return Task.FromResult(true);
        }

        private static List<SecondaryTile> FindAll()
        {
            return File.Exists(path) ? JsonSerializer.Deserialize<List<SecondaryTile>>(File.ReadAllText(path)) : new List<SecondaryTile>();
        }

        private static void Save(IEnumerable<SecondaryTile> tiles)
        {
            File.WriteAllText(path, JsonSerializer.Serialize(tiles.ToList()));
        }
    }
}
