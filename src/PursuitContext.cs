/*
 * Builds the Pursuit context from the lookup tables and treats the Wave flag as unique, reading,
 * adding or destroying its one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class PursuitContext : Context<PursuitEntity> {

    public PursuitContext() : base(PursuitComponentsLookup.TotalComponents, 0, new ContextInfo("Pursuit", PursuitComponentsLookup.componentNames, PursuitComponentsLookup.componentTypes), (entity) => new SafeAERC(entity), () => new PursuitEntity()) { }
    
    /// <summary>
    /// Null when no entity has Wave; GetSingleEntity throws if several do.
    /// </summary>
    public PursuitEntity waveEntity { get { return GetGroup(PursuitMatcher.Wave).GetSingleEntity(); } }

    public bool isWave {
        get { return waveEntity != null; }
        set {
            var entity = waveEntity;
            // Does nothing if already in the requested state; false destroys the whole entity, not
            // just the flag.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isWave = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
