using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyLeagueLinkRankListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyLeagueLinkRankListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyLeagueLinkRankListener> value;
}
