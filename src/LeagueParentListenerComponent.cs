using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ILeagueParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class LeagueParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILeagueParentListener> value;
}
