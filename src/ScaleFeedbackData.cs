using System;

/// <summary>
/// A scale to tween to and the time the tween takes, in seconds.
/// </summary>
[Serializable]
public class ScaleFeedbackData
{
    public float scale = 1f;
    public float duration = 0.1f;
}
