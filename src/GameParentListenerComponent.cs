using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGameParentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GameParentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGameParentListener> value;
}
