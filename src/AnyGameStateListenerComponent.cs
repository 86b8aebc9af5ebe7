using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyGameStateListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyGameStateListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyGameStateListener> value;
}
