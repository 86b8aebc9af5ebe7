/*
 * IsAvalaiblePopUp always reports false, and ShowPopUp has an empty body, so calling it has no
 * effect.
 */
using DarkTonic.MasterAudio;

using UnityEngine;

public static class LLRatePopupManager
{
    public static bool IsAvalaiblePopUp
    {
        get
        {
            bool res = false;
            return res;
        }
    }

    public static void ShowPopUp()
    {
    }
}
