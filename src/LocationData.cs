using System;

/// <summary>
/// A location's settings: multiplierBoostSpeedEnergy scales the energy the cars make there.
/// </summary>
[Serializable]
public class LocationData {
    public float multiplierBoostSpeedEnergy;
}
