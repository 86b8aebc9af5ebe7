using System;

/// <summary>
/// A camera shake: duration in seconds, strength, vibrato and randomness, as DOTween.Shake takes
/// them.
/// </summary>
[Serializable]
public class ShakeInfo
{
    public float duration;
    public float strength;
    public int vibrato;
    public float randomness;
}
