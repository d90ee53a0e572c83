// Stand-in for Plugin.Settings (not served by NuGet here): the members the app calls, over a real
// key/value store kept in one JSON file, so that what one start saves the next start reads.
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;
using System.Globalization;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue, string fileName = null);
        bool AddOrUpdateValue(string key, string value, string fileName = null);
        bool AddOrUpdateValue(string key, int value, string fileName = null);
        void Remove(string key, string fileName = null);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        /// <summary>
        /// The settings file; SYTANO_AYARLAR names another one.
        /// </summary>
        public static string FilePath { get; set; } = Environment.GetEnvironmentVariable("SYTANO_AYARLAR")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "SytaNo", "ayarlar.json");

        public static ISettings Current { get; } = new FileSettings();
    }

    /// <summary>
    /// One store for every fileName: the app never names a file of its own.
    /// </summary>
    class FileSettings : ISettings
    {
        readonly object _lock = new object();

        public string GetValueOrDefault(string key, string defaultValue, string fileName = null)
        {
            lock (_lock)
                return Read().TryGetValue(key, out var value) ? value : defaultValue;
        }

        public bool AddOrUpdateValue(string key, string value, string fileName = null)
        {
            lock (_lock)
            {
                var values = Read();
                values[key] = value;
                Write(values);
                return true;
            }
        }

        public bool AddOrUpdateValue(string key, int value, string fileName = null)
        {
            return AddOrUpdateValue(key, value.ToString(CultureInfo.InvariantCulture), fileName);
        }

        public void Remove(string key, string fileName = null)
        {
            lock (_lock)
            {
                var values = Read();
                if (values.Remove(key))
                    Write(values);
            }
        }

        static Dictionary<string, string> Read()
        {
            return File.Exists(CrossSettings.FilePath)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(CrossSettings.FilePath)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        static void Write(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(CrossSettings.FilePath)));
            File.WriteAllText(CrossSettings.FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
        }
    }
}
