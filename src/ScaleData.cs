using System;

/// <summary>
/// The scale animation of an announcer.
/// </summary>
[Serializable]
public class ScaleData
{
}
