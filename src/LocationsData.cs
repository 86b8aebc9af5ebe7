/*
 * An asset, made from the Data menu, that maps each location type to its settings.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(fileName = "LocationsData", menuName = "Data/Locations/Locations Data")]
public sealed class LocationsData : SerializedScriptableObject {
    public Dictionary<LocationType, LocationData> locations;
}
