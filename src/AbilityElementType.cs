/// <summary>
/// Ability element prefabs, the key of AssetPaths.abilityElements.
/// </summary>
public enum AbilityElementType
{
    Drone,
    Rocket,
    RocketSwarm,
    ShockBullet,
    SmartRocket,
    Spikes
}
