/*
 * Entitas component holding an entity's list of shop any-selected listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShopAnySelectedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShopAnySelectedListener> value;
}
