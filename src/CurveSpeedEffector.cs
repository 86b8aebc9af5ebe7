using UnityEngine;

/// <summary>
/// A speed change over time given by a curve: the speed at time t is curve(t / timeScale) * speedScale.
/// </summary>
public sealed class CurveSpeedEffector : ISpeedEffector
{
    public readonly AnimationCurve curve;
    public readonly float speedScale;
    public readonly float timeScale;

    public CurveSpeedEffector(AnimationCurve curve, float speedScale, float timeScale)
    {
        this.curve = curve;
        this.speedScale = speedScale;
        this.timeScale = timeScale;
    }
}
