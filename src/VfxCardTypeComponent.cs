using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Ui context.
/// </summary>
[Ui, Event(EventTarget.Any)]
public sealed class VfxCardTypeComponent : IComponent
{
    public VfxCardType value;
}
