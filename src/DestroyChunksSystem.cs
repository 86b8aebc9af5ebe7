/*
 * Flags chunks as destroyed at cleanup once they fall more than 120 units behind the rearmost
 * positioned car entity.
 */
using Entitas;
using UnityEngine;
using static DataGenerated;

public sealed class DestroyChunksSystem : ICleanupSystem
{
    const float CULLING_DISTANCE = 120;
    readonly IGroup<LocationEntity> chunksWithPosition;
    readonly IGroup<CarEntity> positionables;

    public DestroyChunksSystem(Contexts contexts, Services services)
    {
        chunksWithPosition = contexts.location.GetGroup( LocationMatcher.AllOf( LocationMatcher.Chunk, LocationMatcher.Position ) );
        positionables = contexts.car.GetGroup( CarMatcher.Position );
    }

    public void Cleanup()
    {
        // With no positioned cars, minX stays float.MaxValue, so every positioned chunk is
        // flagged.
        var minX = float.MaxValue;
        
        foreach ( var car in positionables )
        {
            if (minX > car.position.value.x)
            {
                minX = car.position.value.x;
            }
        }

        foreach ( var chunk in chunksWithPosition )
        {
            // Only chunks behind the rear car are removed. For example, with the rear car at 200,
            // chunks with x below 80 go.
            if ( chunk.position.value.x < minX - CULLING_DISTANCE )
            {
                chunk.isDestroyed = true;
            }
        }
    }
}
