/*
 * The category used by the group systems to decide which sounds a change reaches.
 */
using Entitas;

[Sound]
public sealed class SoundCategoryComponent : IComponent
{
    public SoundCategoryType value;
}
