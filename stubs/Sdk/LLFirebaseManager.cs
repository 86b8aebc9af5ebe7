// Stand-in for the studio's Firebase SDK wrapper (LLFirebaseManager): it sends nothing; each call is logged with its
// arguments through Debug.Log.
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
}
