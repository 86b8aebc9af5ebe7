using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGameDestroyedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameDestroyedListener> value;
}
