/*
 * Entitas component holding an entity's list of shop time-remaining listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShopTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShopTimeRemainingListener> value;
}
