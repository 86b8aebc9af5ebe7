using Entitas;

/// <summary>
/// Told when PurchaseResult is added to or replaced on the Shop entity that holds this listener.
/// </summary>
public interface IPurchaseResultListener
{
    void OnPurchaseResult(ShopEntity entity, PurchaseResultComponent.Type value);
}
