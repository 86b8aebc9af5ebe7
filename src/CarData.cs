/*
 * Groups a car's settings under four inspector tabs and keeps its league-unlock flag in prefs,
 * with a serialized value as the default.
 */
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// Car definition asset; the league unlock is per-player and lives in prefs keyed by type.
/// </summary>
[CreateAssetMenu(fileName = "car_type", menuName = "Data/Cars/Car/Car Data")]
public sealed class CarData : SerializedScriptableObject {
    public CarType type;

    [EnumToggleButtons] public CarClassType classType;

    const string UNLOCKED_BY_LEAGUE_PREFIX = "car_unlocked_by_league_";
    public bool IsUnlockedByLeague {
        // The key joins the prefix and the type's enum name; isUnlockedByLeague goes to GetBool as
        // its default value.
        get => Services.sharedInstance.PrefsService.GetBool(UNLOCKED_BY_LEAGUE_PREFIX + type, isUnlockedByLeague);
        // Writes only to prefs; the serialized isUnlockedByLeague keeps its asset value.
        set => Services.sharedInstance.PrefsService.SetBool(UNLOCKED_BY_LEAGUE_PREFIX + type, value);
    }

    [TabGroup("Car", "Physics", false, 0), HideLabel]
    public CarPhysicsInfo Physics;
    [TabGroup("Car", "Energy", false, 0), HideLabel]
    public CarEnergyInfo Energy;
    [TabGroup("Car", "Health", false, 0), HideLabel]
    public CarHealthInfo Health;
    [TabGroup("Car", "Visual", false, 0), HideLabel]
    public CarVisualInfo Visual;

    [SerializeField]
    bool isUnlockedByLeague;
}
