using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyTimeToStartGameRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyTimeToStartGameRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTimeToStartGameRemovedListener> value;
}
