// Stand-in for Windows.Storage, part of the Windows host: the app's data lives in the real folder
// named by the environment variable CHARMED_APPDATA, so what the app saves is still there at its next start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Windows.Storage
{
    public sealed class ApplicationData
    {
        private ApplicationData(string path)
        {
            Directory.CreateDirectory(path);
            LocalFolder = new StorageFolder(path);
            RoamingSettings = new ApplicationDataContainer(System.IO.Path.Combine(path, "settings.json"));
        }

        public static ApplicationData Current { get; } = new ApplicationData(Environment.GetEnvironmentVariable("CHARMED_APPDATA"));

        public StorageFolder LocalFolder { get; }

        public ApplicationDataContainer RoamingSettings { get; }
    }

    public sealed class ApplicationDataContainer
    {
        internal ApplicationDataContainer(string path)
        {
            Values = new ApplicationDataContainerSettings(path);
        }

        public ApplicationDataContainerSettings Values { get; }
    }

    /// <summary>
    /// The settings, kept in a JSON file as { key: [type name, value] }, so that each reads back as its type.
    /// </summary>
    public sealed class ApplicationDataContainerSettings
    {
        private readonly string path;

        internal ApplicationDataContainerSettings(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// A key that isn't set reads as null.
        /// </summary>
        public object this[string key]
        {
            get
            {
                JsonElement[] setting;
                return Load().TryGetValue(key, out setting) ? setting[1].Deserialize(Type.GetType(setting[0].GetString())) : null;
            }
            set
            {
                var settings = Load();
                settings[key] = new[] { JsonSerializer.SerializeToElement(value.GetType().FullName), JsonSerializer.SerializeToElement(value) };
                Save(settings);
            }
        }

        public bool Remove(string key)
        {
            var settings = Load();
            bool removed = settings.Remove(key);
            Save(settings);
            return removed;
        }

        private Dictionary<string, JsonElement[]> Load()
        {
            return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement[]>>(File.ReadAllText(path)) : new Dictionary<string, JsonElement[]>();
        }

        private void Save(Dictionary<string, JsonElement[]> settings)
        {
            File.WriteAllText(path, JsonSerializer.Serialize(settings));
        }
    }

    public enum CreationCollisionOption
    {
        ReplaceExisting = 1
    }

    public sealed class StorageFolder
    {
        internal StorageFolder(string path)
        {
            Path = path;
        }

        public string Path { get; }

        /// <summary>
        /// Ignores its options argument and always empties the file, as ReplaceExisting does in
        /// Windows.
        /// </summary>
        public Task<StorageFile> CreateFileAsync(string desiredName, CreationCollisionOption options)
        {
            var file = new StorageFile(System.IO.Path.Combine(Path, desiredName));
            File.WriteAllText(file.Path, string.Empty);
            return Task.FromResult(file);
        }

        public Task<StorageFile> GetFileAsync(string name)
        {
            var file = new StorageFile(System.IO.Path.Combine(Path, name));
            // This stub throws during the call, while in Windows the error comes from the returned
            // task. JsonStorage wraps both the call and the await, so it catches the error either
            // way.
            if (!File.Exists(file.Path)) throw new FileNotFoundException(name);
            return Task.FromResult(file);
        }
    }

    public sealed class StorageFile
    {
        internal StorageFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public static class FileIO
    {
        /// <summary>
        /// Reads and writes synchronously and returns a completed task, unlike Windows' FileIO,
        /// which completes later.
        /// </summary>
        public static Task<string> ReadTextAsync(StorageFile file)
        {
            return Task.FromResult(File.ReadAllText(file.Path));
        }

        public static Task WriteTextAsync(StorageFile file, string contents)
        {
            File.WriteAllText(file.Path, contents);
            return Task.CompletedTask;
        }
    }
}
