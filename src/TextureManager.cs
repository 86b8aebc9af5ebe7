using System.IO;
using UnityEngine;

public static class TextureManager
{
    const string WWW_FILE_PREFIX = "file://";

    /// <summary>
    /// Makes a texture of the size written in the header of a PNG file; the path may carry the
    /// "file://" prefix. The pixels themselves are not decoded.
    /// </summary>
    public static Texture2D LoadTexture(string path, bool markNonReadable)
    {
        if (path.StartsWith(WWW_FILE_PREFIX))
        {
            path = path.Substring(WWW_FILE_PREFIX.Length);
        }
        // A PNG file starts with its 8-byte signature and the IHDR chunk, whose data begins with
        // the big-endian width and height at bytes 16 and 20.
        byte[] header = new byte[24];
        using (var file = File.OpenRead(path))
        {
            file.Read(header, 0, header.Length);
        }
        return new Texture2D(ReadBigEndian(header, 16), ReadBigEndian(header, 20));
    }

    public static void UnloadTexture(Texture2D texture)
    {
        Object.Destroy(texture);
    }

    static int ReadBigEndian(byte[] bytes, int offset)
    {
        return bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3];
    }
}
