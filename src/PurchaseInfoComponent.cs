/*
 * Shop component holding the callback info of a purchase.
 */
using Entitas;

[Shop]
public sealed class PurchaseInfoComponent : IComponent {
    public PurchaseCallbackInfo value;
}
