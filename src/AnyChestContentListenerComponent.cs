using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyChestContentListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyChestContentListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyChestContentListener> value;
}
