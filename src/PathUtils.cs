using System.IO;
using UnityEngine;

public static class PathUtils
{
    const string WWW_FILE_PREFIX = "file://";

    public static string AppendPathComponent(string path, string component)
    {
        return Path.Combine(path, component);
    }

    /// <summary>
    /// Adds the extension after a dot, e.g. "splash" and "png" give "splash.png".
    /// </summary>
    public static string AppendPathExtension(string path, string extension)
    {
        return path + "." + extension;
    }

    public static string AppendWwwFilePrefix(string path)
    {
        return WWW_FILE_PREFIX + path;
    }

    public static string GetDataRoot()
    {
        return Application.persistentDataPath;
    }
}
