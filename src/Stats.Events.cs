/// This file is generated in Tools - Toolbox - Entitas
using Entitas;



/// <summary>
/// Only destroy and integer changes of stats entities are dispatched by this feature.
/// </summary>
public sealed class StatsEventSystems : Feature {
    public StatsEventSystems (Contexts contexts) {
        Add(new StatsDestroyedEventSystem(contexts));
        Add(new StatsIntegerEventSystem(contexts));

    }
}
