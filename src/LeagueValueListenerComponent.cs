using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ILeagueValueListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class LeagueValueListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILeagueValueListener> value;
}
