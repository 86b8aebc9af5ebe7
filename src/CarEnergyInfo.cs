using System;

/// <summary>
/// A car's energy cap and how much energy it makes per second.
/// </summary>
[Serializable]
public class CarEnergyInfo {
    public uint max;
    public float speed;
}
