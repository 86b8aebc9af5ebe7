using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Meta context.
/// </summary>
[Meta, Event(EventTarget.Self)]
public sealed class ChestHangarStateComponent : IComponent
{
    public ChestSerialized.State state;
}
