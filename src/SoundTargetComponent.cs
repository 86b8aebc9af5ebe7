/*
 * The sound entity whose volume a fade entity drives.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Sound]
public sealed class SoundTargetComponent : IComponent
{
    public SoundEntity value;
}
