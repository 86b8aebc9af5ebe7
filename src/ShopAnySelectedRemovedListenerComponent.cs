/*
 * Entitas component holding an entity's list of shop any-selected removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShopAnySelectedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShopAnySelectedRemovedListener> value;
}
