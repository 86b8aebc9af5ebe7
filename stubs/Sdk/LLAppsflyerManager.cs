// Stand-in for the studio's AppsFlyer SDK wrapper (LLAppsflyerManager): it sends nothing; each call is logged with its
// arguments through Debug.Log.
using UnityEngine;

public static class LLAppsflyerManager
{
    public static void SetUserConsent(bool consent)
    {
        Debug.Log("LLAppsflyerManager.SetUserConsent(" + consent + ")");
    }

    public static void Initialize()
    {
        Debug.Log("LLAppsflyerManager.Initialize()");
    }

    public static void TrackEvent(string name, string value)
    {
        Debug.Log("LLAppsflyerManager.TrackEvent(\"" + name + "\", \"" + value + "\")");
    }
}
