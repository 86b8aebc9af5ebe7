using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Shop type on UI buttons and screens; changes raise any-target events.
/// </summary>
[Ui, Event(EventTarget.Any)]
public sealed class ShopTypeComponent : IComponent {
    public ShopType value;
}
