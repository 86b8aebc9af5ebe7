/// <summary>
/// Card feature kinds with implicit values 0 to 10 in declaration order, so inserting or reordering
/// members changes their numbers.
/// </summary>
public enum CardFeatureType
{
    Acceleration,
    Armor,
    Cooldown,
    Damage,
    Delay,
    Duration,
    Range,
    Repair,
    Slowdown,
    DamageRedirect,
    DamagePerSecond
}
