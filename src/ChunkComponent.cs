/*
 * Location component that ties a chunk to its layer entity, indexed so chunks can be found by
 * layer.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Location]
public sealed class ChunkComponent : IComponent
{
    [EntityIndex]
    public LocationEntity layerEntity;
}
