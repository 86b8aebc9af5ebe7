// Stand-in for the Unity engine: finds a class by the name a data file gives it ("$type": "ClassName"): a full
// name, or a plain class name searched in the loaded assemblies (the game's global namespace first, then
// UnityEngine.*, then any other namespace).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class TypeResolver
    {
        private static readonly Dictionary<string, Type> cache = new Dictionary<string, Type>();
        private static bool referencesLoaded;

        internal static Type Find(string name)
        {
            lock (cache)
            {
                if (cache.TryGetValue(name, out Type cached))
                {
                    return cached;
                }
            }
            Type found = Search(name);
            if (found == null && !referencesLoaded)
            {
                referencesLoaded = true;
                LoadReferencedAssemblies();
                found = Search(name);
            }
            if (found != null)
            {
                lock (cache)
                {
                    cache[name] = found;
                }
            }
            return found;
        }

        private static Type Search(string name)
        {
            if (name.Contains(","))
            {
                Type byQualifiedName = Type.GetType(name, false);
                if (byQualifiedName != null)
                {
                    return byQualifiedName;
                }
                name = name.Substring(0, name.IndexOf(',')).Trim();
            }
            Type best = null;
            int bestRank = int.MaxValue;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type type in types)
                {
                    if (type == null)
                    {
                        continue;
                    }
                    int rank;
                    if (type.FullName == name)
                    {
                        rank = 0;
                    }
                    else if (type.Name == name && !type.IsNested)
                    {
                        rank = type.Namespace == null ? 1 : type.Namespace.StartsWith("UnityEngine", StringComparison.Ordinal) ? 2 : 3;
                    }
                    else
                    {
                        continue;
                    }
                    if (rank < bestRank)
                    {
                        best = type;
                        bestRank = rank;
                    }
                }
            }
            return best;
        }

        private static void LoadReferencedAssemblies()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry == null)
            {
                return;
            }
            foreach (AssemblyName reference in entry.GetReferencedAssemblies())
            {
                try
                {
                    Assembly.Load(reference);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
