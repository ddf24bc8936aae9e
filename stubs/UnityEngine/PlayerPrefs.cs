// Stand-in for UnityEngine.PlayerPrefs: string values by key, kept in PlayerPrefs.json under
// Application.persistentDataPath and written at each set.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class PlayerPrefs
    {
        public static string GetString(string key, string defaultValue)
        {
            string value;
            return Read().TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Dictionary<string, string> prefs = Read();
            prefs[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath(), JsonSerializer.Serialize(prefs));
        }

        /// <summary>
        /// Each get and set reads and parses the whole file again, whereas Unity keeps the values
        /// in memory.
        /// </summary>
        static Dictionary<string, string> Read()
        {
            string path = FilePath();
            return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();
        }

        static string FilePath()
        {
            return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
        }
    }
}
