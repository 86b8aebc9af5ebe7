using UnityEngine;

/// <summary>
/// Makes the background pieces (chunks) of a location layer, next to the layer's edge piece.
/// </summary>
public sealed class LocationService : Service
{
    /// <summary>
    /// The side of the edge on which the new piece goes.
    /// </summary>
    public enum Side
    {
        Left,
        Right
    }

    private readonly LocationContext locationContext;
    private readonly CameraContext cameraContext;

    public LocationService(Contexts contexts) : base(contexts)
    {
        locationContext = contexts.location;
        cameraContext = contexts.camera;
    }

    /// <summary>
    /// A piece placed in the world, with its near side on the edge.
    /// </summary>
    public LocationEntity CreateWorldChunk(LocationEntity layer, Vector3 edgePosition, Side side)
    {
        var chunk = CreateChunk(layer);
        chunk.AddPosition(edgePosition + GetCenterOffset(chunk, side));
        return chunk;
    }

    /// <summary>
    /// A piece placed relative to the camera, with its near side on the edge; it follows the camera
    /// as ChunksMoveSystem places it.
    /// </summary>
    public LocationEntity CreateScreenSpaceChunk(LocationEntity layer, Vector3 edgePosition, Side side)
    {
        var chunk = CreateChunk(layer);
        chunk.AddRelativePosition(edgePosition + GetCenterOffset(chunk, side));
        chunk.AddPosition(cameraContext.cameraEntity.position.value + chunk.relativePosition.value);
        return chunk;
    }

    /// <summary>
    /// One of the layer's pieces, picked at random.
    /// </summary>
    private LocationEntity CreateChunk(LocationEntity layer)
    {
        var chunks = layer.layer.definition.chunks;
        var chunkDef = chunks[Random.Range(0, chunks.Count)];

        var chunk = locationContext.CreateEntity();
        chunk.AddChunk(layer);
        chunk.AddSize(chunkDef.size);
        chunk.AddParent(GameController.Instance.Game, false);
        chunk.AddAsset(chunkDef.asset);
        return chunk;
    }

    /// <summary>
    /// Positions are the pieces' centres, half a piece away from the edge.
    /// </summary>
    private static Vector3 GetCenterOffset(LocationEntity chunk, Side side)
    {
        return (side == Side.Right ? Vector3.right : Vector3.left) * chunk.size.value.x * .5f;
    }
}
