/*
 * Wraps Unity's frame delta, fixed step and game time, plus UTC Unix seconds.
 */
using System;
using UnityEngine;

public sealed class TimeService : ITimeService
{
    public float DeltaTime() => Time.deltaTime;

    public float FixedTime() => Time.fixedDeltaTime;

    public float GameTime() => Time.time;

    public long Timestamp() => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
}
