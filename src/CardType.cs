/// <summary>
/// Card kinds; None is 0, the default of an unset field, and the other eighteen members follow in
/// order as 1 to 18.
/// </summary>
public enum CardType
{
    None,
    Turbo,
    Rocket,
    AbsorbingShield,
    Shield,
    Shock,
    Mine,
    RocketSwarm,
    TurboSlam,
    Slowdown,
    Spikes,
    Regeneration,
    Flash,
    Flamethrower,
    Drone,
    SelfDestruction,
    Emp,
    SmartRocket,
    HealingShield
}
