using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// UI component with a shop button's data; changes raise any-target events.
/// </summary>
[Ui, Event(EventTarget.Any)]
public sealed class ShopButtonComponent : IComponent {
    public ShopButtonData value;
}
