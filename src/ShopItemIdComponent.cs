using Entitas;

/// <summary>
/// Store product id of a shop entity, used for price lookups and purchases.
/// </summary>
[Shop]
public sealed class ShopItemIdComponent : IComponent {
    public string value;
}
