using System;
using System.Collections.Generic;

/// <summary>
/// A location's settings: multiplierBoostSpeedEnergy scales the energy the cars make there once
/// the session time is over; a race there lasts initSessionTime seconds of session and its finish
/// is distanceRace ahead of the player's start; layers are its background.
/// </summary>
[Serializable]
public class LocationData {
    public float multiplierBoostSpeedEnergy;
    public float initSessionTime;
    public float distanceRace;
    public List<LocationLayerDef> layers;
}
