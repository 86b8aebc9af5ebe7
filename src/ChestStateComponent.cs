using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context.
/// </summary>
[Meta, Event(EventTarget.Any)]
public sealed class ChestStateComponent : IComponent
{
    public ChestStateType chestStateType;
}
