/*
 * Entitas component holding an entity's list of stats integer listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class StatsIntegerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IStatsIntegerListener> value;
}
