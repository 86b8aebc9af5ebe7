using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGameAnyPlayerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameAnyPlayerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameAnyPlayerListener> value;
}
