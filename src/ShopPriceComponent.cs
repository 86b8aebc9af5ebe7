using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Price string from the store, raising a self event when set.
/// </summary>
[Shop, Event(EventTarget.Self)]
public sealed class ShopPriceComponent : IComponent {
    public string value;
}
