using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyStartOpenChestListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyStartOpenChestListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyStartOpenChestListener> value;
}
