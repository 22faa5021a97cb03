using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.Storage;

namespace Charmed
{
    /// <summary>
    /// Keeps an object as JSON in a file of the app's local folder, and reads it back.
    /// </summary>
    public static class JsonStorage
    {
        public static async Task SaveAsync<T>(string fileName, T value)
        {
            StorageFile file = await ApplicationData.Current.LocalFolder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);
            await FileIO.WriteTextAsync(file, JsonSerializer.Serialize(value));
        }

        /// <summary>
        /// A file that isn't there reads as nothing.
        /// </summary>
        public static async Task<T> LoadAsync<T>(string fileName)
        {
            StorageFile file;
            try
            {
                file = await ApplicationData.Current.LocalFolder.GetFileAsync(fileName);
            }
            catch (FileNotFoundException)
            {
                return default(T);
            }
            return JsonSerializer.Deserialize<T>(await FileIO.ReadTextAsync(file));
        }
    }
}
