/*
 * Wraps Unity's PlayerPrefs with typed getters and setters for the save systems.
 */
using System.Globalization;
using UnityEngine;

/// <summary>
/// Typed access to PlayerPrefs. Bools are stored as the ints 1 and 0, longs as invariant-culture
/// strings, since PlayerPrefs holds neither.
/// </summary>
public sealed class PrefsService
{
    public int GetInt(string key, int defaultValue) => PlayerPrefs.GetInt(key, defaultValue);

    public void SetInt(string key, int value) => PlayerPrefs.SetInt(key, value);

    /// <summary>
    /// Any stored int other than 0 reads as true.
    /// </summary>
    public bool GetBool(string key, bool defaultValue) => PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0;

    public void SetBool(string key, bool value) => PlayerPrefs.SetInt(key, value ? 1 : 0);

    public long GetLong(string key, long defaultValue)
    {
        // A missing key gives the default without any parsing.
        if (!PlayerPrefs.HasKey(key))
            return defaultValue;

        // A stored string that is not a whole number within long range makes long.Parse throw.
        return long.Parse(PlayerPrefs.GetString(key), CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The invariant culture writes the digits so that GetLong reads them back whatever the device
    /// locale.
    /// </summary>
    public void SetLong(string key, long value) => PlayerPrefs.SetString(key, value.ToString(CultureInfo.InvariantCulture));

    public string GetString(string key, string defaultValue) => PlayerPrefs.GetString(key, defaultValue);

    public void SetString(string key, string value) => PlayerPrefs.SetString(key, value);

    public bool HasKey(string key) => PlayerPrefs.HasKey(key);

    public void DeleteKey(string key) => PlayerPrefs.DeleteKey(key);
}
