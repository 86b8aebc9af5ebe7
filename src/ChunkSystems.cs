/*
 * Feature that runs the chunk systems in this order: fill ahead of cars, scroll, cull far chunks,
 * destroy all on teardown.
 */
using Entitas;

public sealed class ChunkSystems : Feature
{
    public ChunkSystems(Contexts contexts, Services services)
    {
        Add( new CreateChunksSystem( contexts, services ) );
        Add( new ChunksMoveSystem( contexts, services ) );
        Add( new DestroyChunksSystem( contexts, services ) );
        Add( new TearDownChunksSystem( contexts, services ) );
    }
}
