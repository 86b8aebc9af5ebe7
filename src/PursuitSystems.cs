/*
 * Groups the pursuit wave systems in run order: wave creation, its timer and completion handling
 * first, then wave switching, bot provider updates and the first cop spawn.
 */
using Entitas;

public class PursuitSystems : Feature {
    
    public PursuitSystems(Contexts contexts, Services services) {
        Add(new PursuitWaveCreateSystem(contexts, services));
        Add(new PursuitWaveReduceTimeSystem(contexts, services));
        Add(new PursuitFinishedSystem(contexts, services));

        Add(new PursuitWaveSwitchSystem(contexts, services));
        Add(new PursuitBotProvidersUpdateSystem(contexts, services));
        Add(new PursuitFirstCopCreateSystem(contexts, services));

        Add(new PursuitPlayerDamageResistSystem(contexts, services));
    }
}
