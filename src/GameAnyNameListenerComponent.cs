using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGameAnyNameListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameAnyNameListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameAnyNameListener> value;
}
