/*
 * Keeps each layer's strip of chunks filled to 50 units beyond the cars on both sides. Each frame
 * it finds the lowest and highest car x. For each layer it then takes the rightmost chunk and asks
 * LocationService for chunks to its right until the edge is at least 50 past the front car. It
 * repeats this with the leftmost chunk and the rear car. The dictionary is scratch state, rebuilt
 * for each side.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.VisualDebugging.Unity;
using UnityEngine;

public sealed class CreateChunksSystem : IExecuteSystem
{
    /// <summary>
    /// Distance in x past the outermost cars up to which chunks must exist.
    /// </summary>
    const float CULLING_DISTANCE = 50;

    readonly IGroup<CarEntity> cars;
    readonly IGroup<LocationEntity> chunks;
    readonly LocationService locationService;
    /// <summary>
    /// Scratch map from layer entity to its outermost chunk; cleared before each pass, so nothing
    /// carries over between frames.
    /// </summary>
    readonly Dictionary<LocationEntity, LocationEntity> edgeChunksByLayer;

    public CreateChunksSystem(Contexts contexts, Services services)
    {
        cars = contexts.car.GetGroup( CarMatcher.AllOf( CarMatcher.Car, CarMatcher.Position ) );
        chunks = contexts.location.GetGroup( LocationMatcher.AllOf( LocationMatcher.Chunk, LocationMatcher.Size, LocationMatcher.Position ) );
        locationService = services.LocationService;
        edgeChunksByLayer = new Dictionary<LocationEntity, LocationEntity>();
    }

    public void Execute()
    {
        // Starting at opposite extremes lets the first car set both bounds.
        var minCarsPos = float.MaxValue;
        var maxCarsPos = float.MinValue;

        if ( cars.count > 0 )
        {
            foreach ( var car in cars )
            {
                if ( car.position.value.x < minCarsPos )
                {
                    minCarsPos = car.position.value.x;
                }

                if ( car.position.value.x > maxCarsPos )
                {
                    maxCarsPos = car.position.value.x;
                }
            }
        }
        else
        {
            // With no cars, both edges are measured from x = 0.
            minCarsPos = maxCarsPos = 0;
        }

        edgeChunksByLayer.Clear();

        // Only layers that already have a chunk get an entry, so a layer with no chunks gets no
        // new ones here.
        foreach ( var chunk in chunks )
        {
            if ( edgeChunksByLayer.TryGetValue( chunk.chunk.layerEntity, out var edgeChunk ) )
            {
                if ( chunk.position.value.x > edgeChunk.position.value.x )
                {
                    edgeChunksByLayer[chunk.chunk.layerEntity] = chunk;
                }
            }
            else
            {
                edgeChunksByLayer[chunk.chunk.layerEntity] = chunk;
            }
        }

        foreach ( var item in edgeChunksByLayer )
        {
            // The loop test uses the edge chunk's x position. New chunks are placed from the spawn
            // point computed below.
            var edgeChunkRightCoord = item.Value.position.value.x;
            // The spawn point starts half the edge chunk's width to the right of it. It is
            // measured from the relative offset for screen-space layers and from the world
            // position otherwise.
            var edgeChunkPos = Vector3.right * item.Value.size.value.x * .5f;
            if ( item.Key.layer.definition.isScreenSpace )
            {
                edgeChunkPos += item.Value.relativePosition.value;
            }
            else
            {
                edgeChunkPos += item.Value.position.value;
            }

            // Example: front car at x = 100, edge chunk at 140, new chunk width 20. 40 < 50 adds
            // one chunk and moves the edge to 160; 60 ends the loop.
            while ( (edgeChunkRightCoord - maxCarsPos) < CULLING_DISTANCE )
            {
                LocationEntity chunkEntity;
                if ( item.Key.layer.definition.isScreenSpace )
                {
                    chunkEntity = locationService.CreateScreenSpaceChunk( item.Key, edgeChunkPos, LocationService.Side.Right );
                    // The next spawn point moves on by the width of the chunk the service
                    // returned, so mixed widths follow one after another.
                    edgeChunkPos += Vector3.right * chunkEntity.size.value.x;
                }
                else
                {
                    chunkEntity = locationService.CreateWorldChunk( item.Key, edgeChunkPos, LocationService.Side.Right );
                    edgeChunkPos += Vector3.right * chunkEntity.size.value.x;
                }

                edgeChunkRightCoord += chunkEntity.size.value.x;
            }
        }

        // Second pass mirrors the first for the left side: leftmost chunk per layer, measured
        // against the rear car, with chunks added leftward.
        edgeChunksByLayer.Clear();

        foreach ( var chunk in chunks )
        {
            if ( edgeChunksByLayer.TryGetValue( chunk.chunk.layerEntity, out var edgeChunk ) )
            {
                if ( chunk.position.value.x < edgeChunk.position.value.x )
                {
                    edgeChunksByLayer[chunk.chunk.layerEntity] = chunk;
                }
            }
            else
            {
                edgeChunksByLayer[chunk.chunk.layerEntity] = chunk;
            }
        }

        foreach ( var item in edgeChunksByLayer )
        {
            var edgeChunkLeftCoord = item.Value.position.value.x;
            var edgeChunkPos = Vector3.left * item.Value.size.value.x * .5f;
            if ( item.Key.layer.definition.isScreenSpace )
            {
                edgeChunkPos += item.Value.relativePosition.value;
            }
            else
            {
                edgeChunkPos += item.Value.position.value;
            }

            // Adds chunks while the left edge is less than 50 units behind the rear car. Example:
            // rear car at 0, edge at -30, width 20; one chunk takes the edge to -50, and -50 is
            // not above -50, so the loop stops.
            while ( (edgeChunkLeftCoord - minCarsPos) > -CULLING_DISTANCE )
            {
                LocationEntity chunkEntity;
                if ( item.Key.layer.definition.isScreenSpace )
                {
                    chunkEntity = locationService.CreateScreenSpaceChunk( item.Key, edgeChunkPos, LocationService.Side.Left );
                    edgeChunkPos += Vector3.left * chunkEntity.size.value.x;
                }
                else
                {
                    chunkEntity = locationService.CreateWorldChunk( item.Key, edgeChunkPos, LocationService.Side.Left );
                    edgeChunkPos += Vector3.left * chunkEntity.size.value.x;
                }

                edgeChunkLeftCoord -= chunkEntity.size.value.x;
            }
        }
    }
}
