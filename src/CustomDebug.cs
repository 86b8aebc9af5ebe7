using UnityEngine;

/// <summary>
/// Log output of the studio's helpers, sent to the engine's console.
/// </summary>
public static class CustomDebug
{
    public static void Log(string message)
    {
        Debug.Log(message);
    }

    public static void LogError(string message)
    {
        Debug.LogError(message);
    }
}
