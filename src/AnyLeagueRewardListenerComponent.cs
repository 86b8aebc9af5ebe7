using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyLeagueRewardListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLeagueRewardListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyLeagueRewardListener> value;
}
