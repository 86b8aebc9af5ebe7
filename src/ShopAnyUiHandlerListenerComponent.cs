/*
 * Entitas component holding an entity's list of shop any-UI-handler listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShopAnyUiHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShopAnyUiHandlerListener> value;
}
