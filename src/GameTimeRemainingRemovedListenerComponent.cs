using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGameTimeRemainingRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameTimeRemainingRemovedListener> value;
}
