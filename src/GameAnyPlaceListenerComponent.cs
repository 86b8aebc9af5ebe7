using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGameAnyPlaceListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameAnyPlaceListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameAnyPlaceListener> value;
}
