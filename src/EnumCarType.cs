/// <summary>
/// Car enums: CarClassType with None as the default, CarType's twelve models numbered 0 to 11 in
/// declaration order, and CarVfxType effect kinds with explicit values.
/// </summary>
public enum CarClassType
{
    None,
    Damage,
    Speed,
    Defense
}

public enum CarType
{
    MonsterTruck,
    Hummer,
    FoodTruck,
    HotRod,
    Beetle,
    Tron,
    FireTruck,
    Police,
    Campervan,
    Delorean,
    SchoolBus,
    Trailer
}

/// <summary>
/// Values are explicit and not in declaration order: ExplosionParts is 4 and ExplosionNoParts is 5,
/// while HangarWheelDust is 3, and no member is 0.
/// </summary>
public enum CarVfxType
{
    Explosion = 1,
    ExplosionParts = 4,
    ExplosionNoParts = 5,
    
    PoliceFlasher = 2,
    
    HangarWheelDust = 3
}
