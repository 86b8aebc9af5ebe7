using UnityEngine;

/// <summary>
/// A speed change over time given by a curve: the speed at time t is curve(t / timeScale) * speedScale,
/// until t / timeScale passes the curve's last key.
/// </summary>
public sealed class CurveSpeedEffector : ISpeedEffector
{
    public readonly AnimationCurve curve;
    public readonly float speedScale;
    public readonly float timeScale;

    float time;

    public CurveSpeedEffector(AnimationCurve curve, float speedScale, float timeScale)
    {
        this.curve = curve;
        this.speedScale = speedScale;
        this.timeScale = timeScale;
    }

    public bool Advance(float deltaTime, out float speedFactor)
    {
        time += deltaTime;
        float curveTime = time / timeScale;
        speedFactor = curve.Evaluate(curveTime) * speedScale;
        return curveTime <= curve[curve.length - 1].time;
    }
}
