/*
 * Car component holding a factor that multiplies incoming damage.
 */
using Entitas;

[Car]
public sealed class CarDamageResistanceComponent : IComponent
{
    public float value;
}
