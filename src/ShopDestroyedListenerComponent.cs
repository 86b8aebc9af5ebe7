/*
 * Entitas component holding an entity's list of shop destroyed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShopDestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShopDestroyedListener> value;
}
