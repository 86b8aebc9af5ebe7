/// <summary>
/// Masks of the physics layers: Ground is layer 8, Car layer 9 and Wheel layer 10.
/// </summary>
public static class LayerManager
{
    public static readonly int GroundMask = 1 << 8;
    public static readonly int CarMask = 1 << 9;
    public static readonly int Wheel = 1 << 10;
}
