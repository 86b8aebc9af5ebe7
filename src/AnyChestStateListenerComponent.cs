using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyChestStateListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyChestStateListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyChestStateListener> value;
}
