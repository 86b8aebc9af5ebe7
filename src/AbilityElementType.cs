/// <summary>
/// Ability element prefabs, the key of AssetPaths.abilityElements.
/// </summary>
public enum AbilityElementType
{
    Drone,
    ShockBullet,
    SmartRocket,
    Spikes
}
