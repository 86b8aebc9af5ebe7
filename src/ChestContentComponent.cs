using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context.
/// </summary>
[Meta, Event(EventTarget.Any)]
public sealed class ChestContentComponent : IComponent
{
    public System.Collections.Generic.List<BaseChestContentCardResult> value;
}
