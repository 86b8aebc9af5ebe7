// Stand-in for the Unity engine: UnityEngine.Resources. Load reads <folder of the running program>/Resources/
// <path>.json (see ResourceLoader for the file format) and keeps each loaded asset, so a path gives the same
// object every time. A path with no file gives a blank placeholder GameObject when a GameObject is asked for,
// and null otherwise.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class Resources
    {
        private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        internal static string Root
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Resources"); }
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = Normalize(path);
            if (!loaded.TryGetValue(key, out Object asset) || asset == null)
            {
                string file = Path.Combine(Root, key + ".json");
                if (!File.Exists(file))
                {
                    if (systemTypeInstance != typeof(GameObject))
                    {
                        return null;
                    }
                    asset = new GameObject(Path.GetFileName(key), false);
                    loaded[key] = asset;
                    return asset;
                }
                asset = ResourceLoader.LoadFile(file, key, systemTypeInstance, loaded);
                if ((object)asset == null)
                {
                    return null;
                }
            }
            return AsType(asset, systemTypeInstance);
        }

        internal static Object AsType(Object asset, Type type)
        {
            if (type.IsInstanceOfType(asset))
            {
                return asset;
            }
            if (asset is GameObject go)
            {
                return go.GetComponentOfType(type);
            }
            return null;
        }

        private static string Normalize(string path)
        {
            return path.Replace('\\', '/').Trim().TrimStart('/');
        }

        internal static void Clear()
        {
            loaded.Clear();
        }
    }
}
