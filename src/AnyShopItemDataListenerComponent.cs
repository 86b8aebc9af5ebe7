using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyShopItemDataListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyShopItemDataListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShopItemDataListener> value;
}
