using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Shop component holding one of three purchase outcomes, raising a self event.
/// </summary>
[Shop, Event(EventTarget.Self)]
public sealed class PurchaseResultComponent : IComponent {
    public Type value;

    public enum Type {
        Success,
        Fail,
        ProductNotLoaded
    }
}
