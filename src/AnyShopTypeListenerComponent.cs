using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyShopTypeListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyShopTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShopTypeListener> value;
}
