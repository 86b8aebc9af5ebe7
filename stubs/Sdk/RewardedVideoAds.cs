// Stand-in for the rewarded-video ads SDK, which the game reaches through its AdsService. No ad network is
// reached: no video is available, unless a test's own call sets isVideoAvailable (the video is then watched to
// its end). Each request is logged through Debug.Log.
using UnityEngine;

public static class RewardedVideoAds
{
    // Test-only: whether a video can be shown; off by default.
    public static bool isVideoAvailable;

    public static bool Show()
    {
        Debug.Log("RewardedVideoAds.Show() -> " + (isVideoAvailable ? "watched" : "no video available"));
        return isVideoAvailable;
    }
}
