using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyTimeToStartGameListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyTimeToStartGameListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTimeToStartGameListener> value;
}
