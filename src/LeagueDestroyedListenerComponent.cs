using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ILeagueDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class LeagueDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILeagueDestroyedListener> value;
}
