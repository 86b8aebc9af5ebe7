using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Location context. Unique: at most one entity of the context holds it.
/// </summary>
[Location, Unique]
public sealed class LocationComponent : IComponent
{
    public LocationType type;
}
