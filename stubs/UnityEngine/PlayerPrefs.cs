// Stand-in for the Unity engine: UnityEngine.PlayerPrefs, kept in a JSON file. The file is the value of the
// environment variable UNITY_PLAYERPREFS_PATH when set (tests use their own), else
// <Application.persistentDataPath>/PlayerPrefs.json. Every change is written to the file at once.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        public const string PathVariable = "UNITY_PLAYERPREFS_PATH";

        private sealed class Store
        {
            public Dictionary<string, int> ints = new Dictionary<string, int>();
            public Dictionary<string, string> strings = new Dictionary<string, string>();
        }

        private static Store store;
        private static string storePath;

        private static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable(PathVariable);
                return string.IsNullOrEmpty(path) ? Path.Combine(Application.persistentDataPath, "PlayerPrefs.json") : path;
            }
        }

        private static Store Current
        {
            get
            {
                string path = FilePath;
                // Changing UNITY_PLAYERPREFS_PATH between calls drops the values held in memory
                // and loads the other file, or starts empty if it is missing or holds JSON null;
                // Unity's store location is fixed by the platform.
                if (store == null || storePath != path)
                {
                    storePath = path;
                    store = File.Exists(path) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(path)) ?? new Store() : new Store();
                }
                return store;
            }
        }

        // Drops the values held in memory; the next access reads the file again (EngineLoop.Reset).
        internal static void Forget()
        {
            store = null;
            storePath = null;
        }

        public static void SetInt(string key, int value)
        {
            Store s = Current;
            RemoveKey(s, key);
            s.ints[key] = value;
            Save();
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Current.ints.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Store s = Current;
            RemoveKey(s, key);
            s.strings[key] = value;
            Save();
        }

        public static string GetString(string key)
        {
            return GetString(key, "");
        }

        public static string GetString(string key, string defaultValue)
        {
            return Current.strings.TryGetValue(key, out string value) ? value : defaultValue;
        }

        public static bool HasKey(string key)
        {
            Store s = Current;
            return s.ints.ContainsKey(key) || s.strings.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            RemoveKey(Current, key);
            Save();
        }

        private static void Save()
        {
            Store s = Current;
            string directory = Path.GetDirectoryName(Path.GetFullPath(storePath));
            Directory.CreateDirectory(directory);
            File.WriteAllText(storePath, JsonConvert.SerializeObject(s, Formatting.Indented));
        }

        private static void RemoveKey(Store s, string key)
        {
            s.ints.Remove(key);
            s.strings.Remove(key);
        }
    }
}
