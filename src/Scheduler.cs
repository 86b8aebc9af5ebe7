using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs a method after a delay in seconds, on the frame loop.
/// </summary>
public sealed class Scheduler : SingletonMonoBehaviour<Scheduler>
{
    /// <summary>
    /// With ignoreTimeScale the delay counts real time, otherwise scaled game time.
    /// </summary>
    public void CallMethodWithDelay(object owner, Action method, float delay, bool ignoreTimeScale)
    {
        StartCoroutine(CallAfterDelay(method, delay, ignoreTimeScale));
    }

    IEnumerator CallAfterDelay(Action method, float delay, bool ignoreTimeScale)
    {
        for (float elapsed = 0f; elapsed < delay; elapsed += ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime)
        {
            yield return null;
        }
        method();
    }
}
