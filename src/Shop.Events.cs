/// This file is generated in Tools - Toolbox - Entitas
using Entitas;



/// <summary>
/// Gathers the shop event systems into one Entitas Feature, each built from the shared Contexts and
/// run in the order added here.
/// </summary>
public sealed class ShopEventSystems : Feature {
    public ShopEventSystems (Contexts contexts) {
        Add(new AnyBankCellEventSystem(contexts));
        Add(new ShopDestroyedEventSystem(contexts));
        Add(new PurchaseResultEventSystem(contexts));
        Add(new AnyRibbonEventSystem(contexts));
        // The selected and selected-removed systems sit next to each other, so one runs straight
        // after the other.
        Add(new ShopAnySelectedEventSystem(contexts));
        Add(new ShopAnySelectedRemovedEventSystem(contexts));
        Add(new AnyShopItemDataEventSystem(contexts));
        Add(new ShopPriceEventSystem(contexts));
        Add(new ShopTimeRemainingEventSystem(contexts));
        Add(new ShopTimeRemainingRemovedEventSystem(contexts));
        Add(new ShopAnyUiHandlerEventSystem(contexts));

    }
}
