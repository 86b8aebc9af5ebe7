using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGameTimeRemainingListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameTimeRemainingListener> value;
}
