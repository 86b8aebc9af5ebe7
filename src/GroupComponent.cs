/*
 * Car component that marks which side a car belongs to: allies or cops.
 */
using Entitas;

[Car]
public sealed class GroupComponent : IComponent
{
    public Type value;

    public enum Type
    {
        Allies,
        Cops
    }
}
