/*
 * Entitas component holding an entity's list of stats destroyed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class StatsDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IStatsDestroyedListener> value;
}
