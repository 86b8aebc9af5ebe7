/*
 * Entitas component holding an entity's list of shop price listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShopPriceListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShopPriceListener> value;
}
