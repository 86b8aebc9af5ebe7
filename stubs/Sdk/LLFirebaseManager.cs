// Stand-in for the studio's Firebase SDK wrapper (LLFirebaseManager): it sends nothing; each call is logged with its
// arguments through Debug.Log.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class LLFirebaseManager
{
    public static void SetUserConsent(bool consent)
    {
        Debug.Log("LLFirebaseManager.SetUserConsent(" + consent + ")");
    }

    public static void Initialize()
    {
        Debug.Log("LLFirebaseManager.Initialize()");
    }

    public static void LogEvent(string name, Dictionary<string, object> parameters)
    {
        string logged = parameters == null
            ? "null"
            : "{" + string.Join(", ", parameters.Select(parameter => parameter.Key + ": " + parameter.Value)) + "}";
        Debug.Log("LLFirebaseManager.LogEvent(\"" + name + "\", " + logged + ")");
    }

    public static void SetUserProperty(string name, string value)
    {
        Debug.Log("LLFirebaseManager.SetUserProperty(\"" + name + "\", \"" + value + "\")");
    }

    public static void SetCurrentScreen(string screenName, string screenClass)
    {
        Debug.Log("LLFirebaseManager.SetCurrentScreen(\"" + screenName + "\", \"" + screenClass + "\")");
    }
}
