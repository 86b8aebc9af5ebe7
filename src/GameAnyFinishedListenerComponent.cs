using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGameAnyFinishedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameAnyFinishedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameAnyFinishedListener> value;
}
