/*
 * Entitas component holding an entity's list of shop time-remaining removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShopTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShopTimeRemainingRemovedListener> value;
}
