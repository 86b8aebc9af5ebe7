/*
 * On teardown, flags every chunk in the location context as destroyed, including chunks the cull
 * distance never reached.
 */
using Entitas;

public sealed class TearDownChunksSystem : ITearDownSystem
{
    readonly IGroup<LocationEntity> allChunks;

    public TearDownChunksSystem( Contexts contexts, Services services )
    {
        allChunks = contexts.location.GetGroup( LocationMatcher.Chunk );
    }

    public void TearDown()
    {
        foreach ( var chunk in allChunks )
        {
            chunk.isDestroyed = true;
        }
    }
}
