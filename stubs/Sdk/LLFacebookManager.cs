// Stand-in for the studio's Facebook SDK wrapper (LLFacebookManager): it sends nothing; each call is logged with its
// arguments through Debug.Log.
using UnityEngine;

public static class LLFacebookManager
{
    public static void SetUserConsent(bool consent)
    {
        Debug.Log("LLFacebookManager.SetUserConsent(" + consent + ")");
    }

    public static void Initialize()
    {
        Debug.Log("LLFacebookManager.Initialize()");
    }
}
