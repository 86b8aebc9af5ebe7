/// <summary>
/// Ability effect prefabs, the key of AssetPaths.abilityVFX.
/// </summary>
public enum AbilityVFXType
{
    AbsorbingShield,
    AbsorbingShieldDestroy,
    CarShadow,
    Flamethrower,
    HealingShield,
    HealingShieldDestroy,
    RocketAimEnemy,
    RocketAimPlayer,
    RocketBang,
    RocketSwarmBang,
    Shield,
    ShieldDestroy,
    ShockHit,
    ShockTarget,
    SmartRocketTrail,
    TurboFlame,
    TurboSlam,
    TurboSlamTrail,
    TurboTrail
}
